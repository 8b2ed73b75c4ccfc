/*
 * Checks incoming order parameters against cached mapping tables, answers tariff queries for a
 * shipper order number, and clears those caches on request. Six static lists, shared by every
 * instance, hold the mapping tables. An empty list counts as not loaded. InitializeList fills the
 * lists, CheckingOrders reads them, and ClearCache swaps them for empty lists so the next check
 * reloads them. GetTariff reads the database directly, going from order number to transport order,
 * then to the tariff record and its detail row. Check results use 1000-series codes and tariff
 * results use 2000-series codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System.Linq.Expressions;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Entity.TransportNew;

namespace Beyond.Business.OMS
{ 
    public class OMSBLL : BaseBLL
    {
        /// <summary>
        /// Cached platform rows shared by all instances. The list is replaced as a whole, never
        /// edited in place, and Count == 0 means it must be reloaded.
        /// </summary>
        public static List<Pla_Platform> PlatformList = new List<Pla_Platform>();

        public static List<Sys_WarehouseCodeMapping> WarehouseCodeMappingList = new List<Sys_WarehouseCodeMapping>();

        public static List<ChannelMapping> ChannelMappingList = new List<ChannelMapping>();

        public static List<CategeoryMapping> CategeoryMappingList = new List<CategeoryMapping>();

        public static List<Tst_TransportChannel> TransportChannelList = new List<Tst_TransportChannel>();

        public static List<Tst_Catalog> CatalogList = new List<Tst_Catalog>();

        /// <summary>
        /// 正则表达式匹配
        /// </summary>
        /// <param name="pattern">正则表达式</param>
        /// <param name="input">要进行正则判断的字符串 </param>
        /// <returns>bool  true：正确 false：错误 </returns>
        public static bool IsMatch(string pattern, string input)
        {
            // Null or empty input returns false before a Regex is built, so a null input never
            // reaches Regex.IsMatch.
            if (input == null || input == "")
            {
                return false;
            }
            else
            {
                //实例化一个Regex类
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
                // The Regex is built fresh on each call, and anchoring is left to the pattern the
                // caller passes.
                return r.IsMatch(input);
            }
        }

        /// <summary>
        /// 验证手机号的准确性
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsMobilePhone(string input)
        {
            // Accepts an optional "86" or "+86" prefix and an optional 0, then 1, a second digit
            // from 2 to 9, and nine more digits. For example, "13812345678" and "+8613812345678"
            // match, while "11012345678" fails on the second digit.
            string patstr = "^((\\+)?86|((\\+)?86)?)0?1[23456789]\\d{9}$";
            return IsMatch(patstr, input);
        }

        /// <summary>
        /// 验证是否为汉字
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool IsChineseCh(string input)
        {
            // Allows only ideographs in the range U+4E00 to U+9FA5 plus the listed punctuation.
            // For example, "张三" passes, but "张 三" fails because a space is not in the set.
            return IsMatch("^[\\u4e00-\\u9fa5.,\\-_()·]+$", input);
        }            

        #region 私有方法

        /// <summary>
        /// Each list is reloaded when it is empty or when CacheType equals its entity name, and
        /// passing "" loads only the empty lists. Once a list is non-empty, CacheType must not be
        /// null, because Equals is then called on it. A table with no rows stays empty, so it is
        /// queried again on every call.
        /// </summary>
        private void InitializeList(string CacheType)
        {
            //判断缓存中是否有要询问的数据
            if (PlatformList.Count == 0 || CacheType.Equals("Pla_Platform"))
            {
                // Only rows with DeleteUser == 0 are cached; other rows count as deleted.
                PlatformList = GetList<Pla_Platform>(0, null, w => w.DeleteUser == 0); 
            }

            if (WarehouseCodeMappingList.Count == 0 || CacheType.Equals("Sys_WarehouseCodeMapping"))
            {
                WarehouseCodeMappingList = GetList<Sys_WarehouseCodeMapping>(0, null, w => w.DeleteUser == 0);
            }


            if (ChannelMappingList.Count == 0 || CacheType.Equals("ChannelMapping"))
            {
                // Channel and category mappings are loaded without a filter, so every row is
                // cached.
                ChannelMappingList = GetList<ChannelMapping>(0, null, w => true);
            }


            if (CategeoryMappingList.Count == 0 || CacheType.Equals("CategeoryMapping"))
            {
                CategeoryMappingList = GetList<CategeoryMapping>(0, null, w => true);
            }
             

            if (TransportChannelList.Count == 0 || CacheType.Equals("Tst_TransportChannel"))
            {
                // Channels are filtered only on DeleteUser here; whether a channel is enabled
                // (StatusFlag) is checked later in CheckingOrders.
                TransportChannelList = GetList<Tst_TransportChannel>(0, null, w =>w.DeleteUser==0 );
            }
             
             if (CatalogList.Count == 0 || CacheType.Equals("Tst_Catalog"))
            {
                CatalogList = GetList<Tst_Catalog>(0, null, w => w.DeleteUser == 0);
            }
        }
        #endregion


        #region 下单前校验订单(仓库、渠道、地址、品类、收件人)

        /// <summary>
        /// 下单前校验订单:Token、仓库映射、渠道映射(及渠道是否绑定该仓库)、收件地址、品类映射、手机号、收件人
        /// </summary>
        /// <param name="param"></param>
        /// <returns>ResponseCode 1000 校验通过,其余为不通过的原因</returns>
        public TRAPIResposne CheckingOrders(OMSParam param)
        {
            // This success response is returned only if every check below passes. The checks run
            // in a fixed order and stop at the first failure, so the code shows which check failed
            // first.
            TRAPIResposne result = new TRAPIResposne { ResponseCode = "1000", Message = "校验通过", Data = "" };
            // Builds a new failure response for each return, so the shared success object is never
            // changed.
            Func<string, string, TRAPIResposne> fail = (code, msg) => new TRAPIResposne { ResponseCode = code, Message = msg, Data = "" };

            // The token is checked before InitializeList, so a request without a token causes no
            // database load.
            if (string.IsNullOrEmpty(param.Token))
                return fail("1001", "参数不能为空[Token]");

            // Passing "" reloads only empty caches, so database changes are not seen until
            // ClearCache empties the matching list.
            InitializeList("");

            // The token is matched against the cached platforms. A platform added after the cache
            // loaded is rejected here with 1002 until the cache is cleared.
            Pla_Platform platform = PlatformList.FirstOrDefault(w => w.Token == param.Token);
            if (platform == null)
                return fail("1002", "参数不存在系统中[Token]");

            if (string.IsNullOrEmpty(param.Warehouse))
                return fail("1003", "参数不能为空[Warehouse]");
            // The warehouse mapping is looked up within the caller's platform, so the same
            // FromCode under another platform does not match. Its ToID is used in the channel
            // binding check.
            Sys_WarehouseCodeMapping warehouse = WarehouseCodeMappingList.FirstOrDefault(w => w.platformID == platform.PlatformID && w.FromCode == param.Warehouse);
            if (warehouse == null)
                return fail("1004", "仓库不存在[" + param.Warehouse + "]");

            if (string.IsNullOrEmpty(param.Product))
                return fail("1005", "参数不能为空[Product]");
            // The product name maps to a channel globally, not per platform. The first match wins.
            ChannelMapping channelMapping = ChannelMappingList.FirstOrDefault(w => w.SRCChannelname == param.Product);
            if (channelMapping == null)
                return fail("1006", "渠道不存在[" + param.Product + "]");
            // The mapped channel must also exist with StatusFlag == 1. Otherwise the request gets
            // 1007 even though the mapping exists.
            Tst_TransportChannel channel = TransportChannelList.FirstOrDefault(w => w.ChannelName == channelMapping.TRChannelname && w.StatusFlag == 1);
            if (channel == null)
                return fail("1007", "渠道未启用[" + param.Product + "]");
            // Both sides are wrapped in commas so only a whole ID matches. For example, the bind
            // list "3,15,27" becomes ",3,15,27," and contains ",15,", but ToID 1 gives ",1," and
            // does not match inside "15". A null bind list becomes ",," and matches nothing.
            if (!("," + channel.ChannelWarehouseBind + ",").Contains("," + warehouse.ToID + ","))
                return fail("1008", "仓库[" + param.Warehouse + "]不支持渠道[" + param.Product + "]");

            // The address fields are only checked for being non-empty; their values are not looked
            // up.
            if (string.IsNullOrEmpty(param.Province))
                return fail("1009", "参数不能为空[Province]");
            if (string.IsNullOrEmpty(param.City))
                return fail("1010", "参数不能为空[City]");
            if (string.IsNullOrEmpty(param.District))
                return fail("1011", "参数不能为空[District]");
            if (string.IsNullOrEmpty(param.Address))
                return fail("1012", "参数不能为空[Address]");

            // A null or empty category array fails before the loop, so the loop always checks at
            // least one category.
            if (param.CategeoryArray == null || param.CategeoryArray.Length == 0)
                return fail("1013", "参数不能为空[CategeoryArray]");
            foreach (string categeory in param.CategeoryArray)
            {
                // Each entry may be given as either the category name or its ID. The first entry
                // that does not map stops the check with 1014.
                CategeoryMapping mapping = CategeoryMappingList.FirstOrDefault(w => w.IG_NAME == categeory || w.IG_ID == categeory);
                if (mapping == null)
                    return fail("1014", "品类不存在[" + categeory + "]");
                // A category counts as enabled if its target ID, compared as a string with
                // CatalogID, is in the cached list of non-deleted catalogs.
                if (!CatalogList.Any(w => w.CatalogID.ToString() == mapping.TR_CategeoryID))
                    return fail("1015", "品类未启用[" + categeory + "]");
            }

            // A null or empty Mobile fails inside IsMatch and returns 1016.
            if (!IsMobilePhone(param.Mobile))
                return fail("1016", "手机号不正确[" + param.Mobile + "]");
            // The consignee must consist entirely of allowed Chinese characters, so a Latin name
            // or one with spaces returns 1017.
            if (string.IsNullOrEmpty(param.Consignee) || !IsChineseCh(param.Consignee))
                return fail("1017", "收件人须为中文[" + param.Consignee + "]");

            return result;
        }

        #endregion

        #region 对方查询税单信息的接口.服务端对服务端的接口调用

        /// <summary>
        /// 对方查询税单信息的接口.服务端对服务端的接口调用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TRTariffResponse GetTariff(OMSParam param)
        {
            // Starts as a success (2000) with an empty TariffDetails that is filled at the end.
            // Each failure path sets TariffDetails to null.
            TRTariffResponse result = new TRTariffResponse();

            result.Message = "查询成功";
            result.ResponseCode = "2000";
            result.TariffDetails = new TariffDetails();

            if (string.IsNullOrEmpty(param.Token))
            {
                result.Message = "参数不能为空[Token]";
                result.ResponseCode = "2001";
                result.TariffDetails = null;
                return result;
            }

            //判断token是否存在的
            int nChk = 0;

            // Unlike CheckingOrders, the token is counted in the database rather than the cache,
            // so a newly added platform is accepted here right away.
            nChk = GetCount<Pla_Platform>(w => w.Token == param.Token);

            if (nChk <= 0)
            {
                result.Message = "参数不存在系统中[Token]";
                result.ResponseCode = "2002";
                result.TariffDetails = null;
                return result;
            }

            if (string.IsNullOrEmpty(param.ShipperOrderNo))
            {
                result.Message = "参数不能为空[ShipperOrderNo]";
                result.ResponseCode = "2003";
                result.TariffDetails = null;
                return result;
            }

            //校验OrderNo是否存在
            TR_TransportFromMst fromMst = Get<TR_TransportFromMst>(w => (w.OSDeliveryCode == param.ShipperOrderNo && w.StatusFlag != -3) && w.DeleteUser == 0);

            // This placeholder is replaced on both branches below before it is read.
            TR_TransportOrderMst orderMst = new TR_TransportOrderMst();

            if (fromMst == null)
            {
                // With no inbound record, the number may instead be the transport order code, the
                // external code or the domestic delivery code of a non-deleted transport order.
                orderMst = Get<TR_TransportOrderMst>(w => (w.TransportOrderCode == param.ShipperOrderNo || w.ExternalCode == param.ShipperOrderNo || w.DomesticDeliveryCode == param.ShipperOrderNo) && w.DeleteUser == 0);

                if (orderMst == null)
                {
                    result.Message = "系统不存在单号，单号[" + param.ShipperOrderNo + "]";
                    result.ResponseCode = "2004";
                    result.TariffDetails = null;
                    return result;
                }
            }
            else
            {
                // An inbound record without a transport order code means the transport order has
                // not been created yet, so 2005 is returned.
                if (string.IsNullOrEmpty(fromMst.TransportOrderCode))
                {
                    result.Message = "系统还未生成转运单，单号[" + param.ShipperOrderNo + "]";
                    result.ResponseCode = "2005";
                    result.TariffDetails = null;
                    return result;
                }

                orderMst = Get<TR_TransportOrderMst>(w => w.TransportOrderCode == fromMst.TransportOrderCode && w.DeleteUser == 0);

                if (orderMst == null)
                {
                    result.Message = "系统还未生成转运单，单号[" + param.ShipperOrderNo + "]";
                    result.ResponseCode = "2005";
                    result.TariffDetails = null;
                    return result;
                }
            }

            //获取税单是否生成.
            if (!string.IsNullOrEmpty(orderMst.ExternalCode) || !string.IsNullOrEmpty(orderMst.DomesticDeliveryCode))
            {
                // The tariff record is matched on TF_ServerHawb against either of the two codes.
                var sMytariff = Get<ASV_Tariff>(w => w.TF_ServerHawb == orderMst.ExternalCode || w.TF_ServerHawb == orderMst.DomesticDeliveryCode);

                if (sMytariff == null)
                {
                    result.Message = "税单还未产生，单号[" + param.ShipperOrderNo + "]";
                    result.ResponseCode = "2006";
                    result.TariffDetails = null;
                    return result;

                }

                // A non-taxable tariff returns success 2000 with a zero amount, an empty currency
                // and IsTariff false, without reading the cost tables. Taxable records fall
                // through to the lookup below.
                if (!sMytariff.TF_Taxable.Value)
                {
                    result.TariffDetails = new TariffDetails() { Amount = 0, Currency = "", CustomsCharges = 0, IsTariff = false };
                    return result;
                }

            }

            //查询是否产生税单
            Tst_TransitOtherCostsMst tariffMst = Get<Tst_TransitOtherCostsMst>(w => w.TransportOrderCode == orderMst.TransportOrderCode && w.DeleteUser == 0);

            if (tariffMst == null)
            {
                result.Message = "税单还未产生，单号[" + param.ShipperOrderNo + "]";
                result.ResponseCode = "2006";
                result.TariffDetails = null; ;
                return result;
            }

            // OrderCode links the master to its detail row. Without it no detail can be found, so
            // 2007 is returned.
            if (string.IsNullOrEmpty(tariffMst.OrderCode))
            {
                result.Message = "数据异常，未产生税单明细，单号[" + param.ShipperOrderNo + "]";
                result.ResponseCode = "2007";
                result.TariffDetails = null;
                return result;
            }

            //查询是否产生税单明细
            var sMydtl = Get<Tst_TransitOtherCostsDtl>(w => w.OrderCode == tariffMst.OrderCode && w.DeleteUser == 0);

            if (sMydtl == null)
            {
                result.Message = "数据异常，未产生税单明细，单号[" + param.ShipperOrderNo + "]";
                result.ResponseCode = "2007";
                result.TariffDetails = null;
                return result;
            }

            // The amount comes from the master and the customs charges from the detail row. The
            // currency is always reported as "CNY".
            result.TariffDetails.Amount = tariffMst.OrderAmount.Value;
            result.TariffDetails.Currency = "CNY";
            result.TariffDetails.CustomsCharges = sMydtl.FormalitiesFee.Value;
            result.TariffDetails.IsTariff = true;
            return result;

        }

        #endregion

        #region 清理缓存的接口

        /// <summary>
        /// 清理缓存的接口
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string ClearCache(OMSParam param)
        {
            // Any exception is caught and returned as the response text instead of being thrown to
            // the caller.
            try
            {
                if (string.IsNullOrEmpty(param.Token))
                {
                    return "参数不能为空[Token]";
                }

                //判断token是否存在的
                int nChk = 0;
                // The token is checked against the database, so a cleared platform cache does not
                // block this call.
                nChk = GetCount<Pla_Platform>(w => w.Token == param.Token);

                if (nChk <= 0)
                {
                    return "参数不存在系统中[Token]";
                }

                // An empty PostCode clears all six caches at once.
                if (string.IsNullOrEmpty(param.PostCode))
                {
                    // Empty lists have Count == 0, so the next CheckingOrders reloads them through
                    // InitializeList.
                    PlatformList = new List<Pla_Platform>();

                    WarehouseCodeMappingList = new List<Sys_WarehouseCodeMapping>();

                    ChannelMappingList = new List<ChannelMapping>();

                    CategeoryMappingList = new List<CategeoryMapping>();

                    TransportChannelList = new List<Tst_TransportChannel>();

                    CatalogList = new List<Tst_Catalog>();

                    return "全部清理缓存清理成功";
                }

                // PostCode is compared case-sensitively with each entity name, and at most one
                // list matches.
                if (param.PostCode.Equals("Pla_Platform"))
                {
                    PlatformList = new List<Pla_Platform>();
                } 

                if (param.PostCode.Equals("Sys_WarehouseCodeMapping"))
                {
                    WarehouseCodeMappingList = new List<Sys_WarehouseCodeMapping>();
                }

                if (param.PostCode.Equals("ChannelMapping"))
                {
                    ChannelMappingList = new List<ChannelMapping>();
                }

                if (param.PostCode.Equals("CategeoryMapping"))
                {
                    CategeoryMappingList = new List<CategeoryMapping>();
                }

                if (param.PostCode.Equals("Tst_TransportChannel"))
                {
                    TransportChannelList = new List<Tst_TransportChannel>();
                } 

                if (param.PostCode.Equals("Tst_Catalog"))
                {
                    CatalogList = new List<Tst_Catalog>();
                }
                 

                // An unknown PostCode clears nothing but still returns this success text.
                return "缓存：" + param.PostCode + " 清理成功";
            }
            catch (Exception ex)
            {
                StringBuilder sbre = new StringBuilder();
                // When there is an inner exception, its message and stack trace come first,
                // followed by the outer exception's.
                if (ex.InnerException != null)
                    sbre.AppendLine("InnerMessage: " + ex.InnerException.Message + " | StackTrace: " + ex.InnerException.StackTrace);
                sbre.AppendLine("InnerMessage: " + ex.Message + " | StackTrace: " + ex.StackTrace);
                return sbre.ToString();
            }
        }
        #endregion
    }
}
