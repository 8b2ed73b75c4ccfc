using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Entity.DBEntity;
using Beyond.Business.SystemBase;

namespace Beyond.Business.CommonWaybill.Common
{
    public partial class WaybillBaseConfig
    {
        /// <summary>
        /// 快递公司编码
        /// </summary>
        public string ExpressCompanyCode { get; set; }
        /// <summary>
        /// 产品渠道ID
        /// </summary>
        public int ProductChannelId { get; set; }
        /// <summary>
        /// 渠道编码（平台编码）
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 申报毛重
        /// </summary>
        public decimal TotalWeight { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseId { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        public string UserCode { get; set; }

        private StringBuilder _paraMsg = new StringBuilder();//错误消息内容

        /// <summary>
        /// 筛选 类型 key
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        public List<TR_AgentNumberSingleConfig> Filters(List<TR_AgentNumberSingleConfig> configs)
        {
            // A config is kept only when both checks pass. When FilterCategorys fails,
            // FilterProvinces is not called for that config.
            return configs.Where(trAgentNumberSingleConfig =>   
                FilterCategorys(trAgentNumberSingleConfig.ID) && FilterProvinces(trAgentNumberSingleConfig.ID)
            ).ToList();
        }

        /// <summary>
        /// 品类：本配置不带订单商品，只有未设品类限制的取号规则才能确认符合
        /// </summary>
        /// <param name="configId">取号配置ID</param>
        /// <returns></returns>
        public bool FilterCategorys(int? configId)
        {
            return !Beyond.Business.Cache.CacheManager.GetChannelCategoryLimit(true).Any(x => x.ConfigId == configId);
        }

        /// <summary>
        /// 城市
        /// </summary>
        /// <param name="configId"></param>
        /// <returns></returns>
        public bool FilterProvinces(int? configId)
        {
            return false;
        }

        /// <summary>
        /// 国家
        /// </summary>
        /// <param name="countryName"></param>
        /// <returns></returns>
        private int GetCountryId(string countryName)
        {
            // Looks the country up by its English name, so a localized name will not match.
            var country = new Sys_AreaBLL().GetAreaInfoByEnglishName(countryName);
            // An unknown country stops the caller with an exception instead of yielding an ID.
            if (country == null)
            {
                throw new Exception("未查询到国家！国家为：" + countryName);
            }
            // A matched area with a null AreaID gives 0, so callers must not read 0 as a real
            // area.
            return country.AreaID ?? 0;
        }

        /// <summary>
        /// 获取默认单证单证面单配置（适用于无单号CR2运单）
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public TR_AgentNumberSingleConfig GetDefaultData(List<TR_AgentNumberSingleConfig> config)
        {
            return null;
        }
    }
}
