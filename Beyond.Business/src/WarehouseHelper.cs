/*
 * Builds arrays of DictionaryEntry key/value options from the cached logistics companies and
 * transport channels, plus a few database lookups through the BaseBLL GetList. The static wrappers
 * create a fresh WarehouseHelper per call so they can reach the instance methods. Channels belong
 * to a warehouse through ChannelWarehouseBind, a comma-separated list of warehouse ids. Each
 * option source chooses its own key (id or code) and filters, so the arrays are not
 * interchangeable.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using System.Web;
using System.Web.SessionState;
using System.Runtime.Remoting.Messaging;
using System.Linq;
using Beyond.Business.Cache;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Entity.DBEntity;

namespace Beyond.Business
{
  /// <summary>
  /// 库房全局类
  /// </summary>
  public partial class WarehouseHelper : BaseBLL
  {

    /// <summary>
    /// 根据仓库ID获取仓库名称
    /// </summary>
    /// <param name="wID"></param>
    /// <returns></returns>
    public static string GetWarehouseName(int wID)
    {
        // Returns the address name of the Tst_VirtualAddress with that id, or an empty string when
        // none is found.
        var warehouseBll = new Tst_VirtualAddressBLL();
        var warehouse = warehouseBll.GetEntity(wID);
        if (warehouse != null)
        {
            return warehouse.AddressName;
        }
        return string.Empty;
    }

    /// <summary>
    /// This is a public static mutable dictionary shared by every caller. Only ids "4" and "6" are
    /// known, so GetAddServiceName silently drops any other id.
    /// </summary>
    public static Dictionary<string, string> AddServiceDict = new Dictionary<string, string> { { "4", "货物清点" }, { "6", "加固" } };

    #region 通用的渠道、产品绑定方法
    /// <summary>
    /// 获取渠道选项,包括物流商和渠道的组合
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetMergeListChannels(int warehouseID)
    {
      // A new instance is created because GetMergeListChannelsBase is an instance method. No state
      // is kept between calls.
      var helper = new WarehouseHelper();
      return helper.GetMergeListChannelsBase(warehouseID);
    }

    /// <summary>
    /// 获取产品选项,包括物流商和渠道的组合
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetMergeListProducts(int warehouseID)
    {
      var helper = new WarehouseHelper();
      return helper.GetMergeListProductsBase(warehouseID);
    }

    /// <summary>
    /// 获取渠道选项,包括物流商和渠道的组合
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetMergeListChannelsByProduct(int productId)
    {
        var helper = new WarehouseHelper();
        return helper.GetMergeListChannelsByProductBase(productId);
    }

    /// <summary>
    /// 获取出口渠道选项,包括物流商和渠道的组合
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetOutListChannels(int warehouseID)
    {
      var helper = new WarehouseHelper();
      return helper.GetOutListChannelsBase(warehouseID);
    }

    /// <summary>
    /// 获取面单模板选项
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetDSTemplateInfo()
    {
      var helper = new WarehouseHelper();
      return helper.GetDS_TemplateInfo();
    }

    #endregion

    #region 通用物流商、渠道绑定方法
    /// <summary>
    /// 获取物流商选项
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetChannel()
    {
        // Keys are LogisticsID, with null becoming 0, and values are ChannelCode. GetOutChannel
        // uses the same filter but puts LogisticsName in the value.
        return CacheManager.GetAllLogisticsCompany().Where(a => (a.ChannelFlag == true && a.DeleteUser == 0 && a.StatusFlag == 1)).Select(a => new System.Collections.DictionaryEntry(a.LogisticsID ?? 0, a.ChannelCode)).ToArray();
    }

        /// <summary>
        /// 获取物流商选项
        /// </summary>
        /// <returns></returns>
        public static System.Collections.DictionaryEntry[] GetOutChannel()
        {
            return CacheManager.GetAllLogisticsCompany().Where(a => (a.ChannelFlag == true && a.DeleteUser == 0 && a.StatusFlag == 1)).Select(a => new System.Collections.DictionaryEntry((a.LogisticsID ?? 0), a.LogisticsName)).ToArray();
        }

        /// <summary>
        ///使用缓存获物流商
        /// </summary>
        /// <returns></returns>
        public static System.Collections.DictionaryEntry[] GetOutChannelAll()
        {
            // Same filter and pair as GetOutChannel, but ordered by SortOrder.
            return CacheManager.GetAllLogisticsCompany().Where(a => (a.ChannelFlag == true && a.DeleteUser == 0 && a.StatusFlag == 1)).OrderBy(a => a.SortOrder).Select(a => new System.Collections.DictionaryEntry((a.LogisticsID ?? 0), a.LogisticsName)).ToArray();
        }
        /// <summary>
        ///使用缓存获物流商名称
        /// </summary>
        /// <returns></returns>
        public static string GetOutChannelAllByID(int id)
        {
            string name = string.Empty;
            System.Collections.DictionaryEntry[] list = GetOutChannelAll();
            foreach (var item in list)
            {
                // Keys are compared as strings, so id 12 matches the boxed key 12. An id of 0
                // matches a company whose LogisticsID is null, since those become 0. With no match
                // the result is "".
                if (item.Key.ToString() == id.ToString())
                {
                    name = item.Value.ToString();
                    break;
                }
            }
            return name;
        }

    /// <summary>
    /// 获取渠道选项
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetAllChannel()
    {
        // Only leaf channels (HasChildChannel false, hasChannel true) with a non-empty code are
        // listed, keyed by code.
        return CacheManager.GetAllTransportChannel().Where(a => a.DeleteUser == 0 && a.StatusFlag == 1&& a.HasChildChannel==false && a.hasChannel==true).Where(a=>!string.IsNullOrEmpty(a.ChannelCode)).Select(a => new System.Collections.DictionaryEntry(a.ChannelCode, a.ChannelName)).ToArray();
    }

    #endregion

    /// <summary>
    /// 将订单的物流附加服务由字母转换为中文
    /// </summary>
    /// <param name="servicesIds"></param>
    /// <returns></returns>
    public static string GetAddServiceName(string[] servicesIds, string[] finishedServicesIds)
    {
      string result = string.Empty;
      // Null or empty input gives "" before the finished list is looked at.
      if (servicesIds == null || servicesIds.Length < 1)
      {
        return result;
      }
      // A null finished list means nothing is finished yet.
      finishedServicesIds =  finishedServicesIds ?? new string[0];
      foreach (string id in servicesIds)
      {
        // Example: ids ["4","6","9"] with finished ["6"] adds only the name for "4" plus a comma.
        // "9" is not in the dictionary, and the Trim below removes the trailing comma.
        if (AddServiceDict.ContainsKey(id) && !finishedServicesIds.Contains(id))
        {
          result += AddServiceDict[id] + ",";
        }
      }
      return result.Trim(',');
    }

    /// <summary>
    /// 获取物流附加服务名称
    /// </summary>
    /// <param name="servicesIds"></param>
    /// <returns></returns>
    public static string GetAddServiceName(string[] servicesIds)
    {
      // With an empty finished list, every known id is named.
      return GetAddServiceName(servicesIds, new string[0]);
    }

    /// <summary>
    /// 根据物流商Id获取物流商名称
    /// </summary>
    /// <param name="id">渠道id</param>
    /// <returns></returns>
    public static string GetLogisticsCompanyNameById(int? id)
    {
        // Null, 0 and negative ids return "" without reading the cache.
        if (!id.HasValue || id < 1)
        {
            return "";
        }

        var logisticsCompany =
            CacheManager.GetAllLogisticsCompany().FirstOrDefault(a => a.LogisticsID == id);

        return logisticsCompany == null ? "" : logisticsCompany.LogisticsName;
    }

    /// <summary>
    /// 获取稿端渠道选项
    /// </summary>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetOutChannelForWF()
    {
        // This filters on SellFlag instead of ChannelFlag and does not check StatusFlag, so it can
        // list companies that the other methods exclude.
        return CacheManager.GetAllLogisticsCompany().Where(a => (a.SellFlag == true && a.DeleteUser == 0) ).OrderBy(a=>a.SortOrder).Select(a => new System.Collections.DictionaryEntry((a.LogisticsID ?? 0), a.LogisticsName)).ToArray();
    }

    /// <summary>
    /// 物流商的出库口岸目的地(Sys_PortExpress)：ID-名称
    /// </summary>
    /// <param name="logisticsID"></param>
    /// <returns></returns>
    public static System.Collections.DictionaryEntry[] GetOutFinllyForWF(int logisticsID)
    {
      // Keys are Sys_PortExpress ID (null becomes 0) and values are Name, limited to undeleted
      // rows of that logistics company.
      return new WarehouseHelper().GetList<Sys_PortExpress>(0, null, a => a.LogisticsID == logisticsID && a.DeleteUser == 0)
          .Select(a => new System.Collections.DictionaryEntry(a.ID ?? 0, a.Name)).ToArray();
    }

    public static System.Collections.DictionaryEntry[] GetDLLProductCode(string channelCode)
    {
      var temp = new WarehouseHelper();
      return temp.GetDLLProductCodeBind(channelCode);
    }

    #region 渠道、产品绑定(实例部分)
    /// <summary>
    /// 仓库可用的启用渠道(缓存),ChannelWarehouseBind为逗号分隔的仓库ID
    /// </summary>
    private List<Tst_TransportChannel> GetWarehouseChannels(int warehouseID)
    {
      // Both sides are wrapped in commas so ids match whole. Example: bind "3,11" with warehouse 1
      // checks whether ",3,11," contains ",1,", which is false.
      return CacheManager.GetAllTransportChannel(true).Where(a => a.DeleteUser == 0 && a.StatusFlag == 1
          && ("," + a.ChannelWarehouseBind + ",").Contains("," + warehouseID + ",")).ToList();
    }

    /// <summary>
    /// 仓库的渠道选项(末级渠道):键为渠道代码,值为渠道名称
    /// </summary>
    public System.Collections.DictionaryEntry[] GetMergeListChannelsBase(int warehouseID)
    {
      return GetWarehouseChannels(warehouseID).Where(a => a.HasChildChannel == false && a.hasChannel == true && !string.IsNullOrEmpty(a.ChannelCode))
          .Select(a => new System.Collections.DictionaryEntry(a.ChannelCode, a.ChannelName)).ToArray();
    }

    /// <summary>
    /// 仓库的产品选项(有产品代码的渠道):键为渠道ID,值为渠道名称
    /// </summary>
    public System.Collections.DictionaryEntry[] GetMergeListProductsBase(int warehouseID)
    {
      // This is keyed by ChannelID, not code. Unlike the channel list, it has no leaf filter, so
      // any bound channel that has a product code appears.
      return GetWarehouseChannels(warehouseID).Where(a => !string.IsNullOrEmpty(a.ProductCode))
          .Select(a => new System.Collections.DictionaryEntry(a.ChannelID ?? 0, a.ChannelName)).ToArray();
    }

    /// <summary>
    /// 产品下的渠道选项:键为渠道代码,值为渠道名称
    /// </summary>
    public System.Collections.DictionaryEntry[] GetMergeListChannelsByProductBase(int productId)
    {
      // Returns the direct children of productId, matched on ParentChannelID, that are enabled,
      // undeleted and have a code.
      return CacheManager.GetAllTransportChannel(true).Where(a => a.DeleteUser == 0 && a.StatusFlag == 1 && a.ParentChannelID == productId && !string.IsNullOrEmpty(a.ChannelCode))
          .Select(a => new System.Collections.DictionaryEntry(a.ChannelCode, a.ChannelName)).ToArray();
    }

    /// <summary>
    /// 仓库的出口渠道选项:物流商与渠道代码相同的渠道,键为渠道代码,值为"物流商-渠道名称"
    /// </summary>
    public System.Collections.DictionaryEntry[] GetOutListChannelsBase(int warehouseID)
    {
      // The company list is built once, so each channel is matched in memory against the first
      // company with the same ChannelCode. Channels with no such company are dropped, and kept
      // ones read like "CompanyName-ChannelName".
      var companies = CacheManager.GetAllLogisticsCompany(true).Where(a => a.ChannelFlag == true && a.DeleteUser == 0 && a.StatusFlag == 1 && !string.IsNullOrEmpty(a.ChannelCode)).ToList();
      return GetWarehouseChannels(warehouseID).Where(a => !string.IsNullOrEmpty(a.ChannelCode))
          .Select(a => new { Channel = a, Company = companies.FirstOrDefault(c => c.ChannelCode == a.ChannelCode) })
          .Where(a => a.Company != null)
          .Select(a => new System.Collections.DictionaryEntry(a.Channel.ChannelCode, a.Company.LogisticsName + "-" + a.Channel.ChannelName)).ToArray();
    }

    /// <summary>
    /// 面单模板选项(未删除):键为模板ID,值为模板名称
    /// </summary>
    public System.Collections.DictionaryEntry[] GetDS_TemplateInfo()
    {
      return GetList<DS_TemplateInfo>(0, null, a => a.DeleteUser == 0)
          .Select(a => new System.Collections.DictionaryEntry(a.Id ?? 0, a.TemplateName)).ToArray();
    }

    /// <summary>
    /// 渠道及其下级渠道的产品代码:键和值都是产品代码
    /// </summary>
    public System.Collections.DictionaryEntry[] GetDLLProductCodeBind(string channelCode)
    {
      var all = CacheManager.GetAllTransportChannel(true);
      var channel = all.FirstOrDefault(a => a.ChannelCode == channelCode && a.DeleteUser == 0);
      // An unknown or deleted channel code yields an empty array rather than null.
      if (channel == null) return new System.Collections.DictionaryEntry[0];
      // This covers the channel itself and its direct children only. Distinct makes a product code
      // shared by several of them appear once.
      return all.Where(a => (a.ChannelID == channel.ChannelID || a.ParentChannelID == channel.ChannelID) && a.DeleteUser == 0 && !string.IsNullOrEmpty(a.ProductCode))
          .Select(a => a.ProductCode).Distinct()
          .Select(a => new System.Collections.DictionaryEntry(a, a)).ToArray();
    }
    #endregion
  }
}
