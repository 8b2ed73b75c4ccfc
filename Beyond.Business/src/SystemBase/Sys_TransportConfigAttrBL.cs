/*
 * Reads transport settings for one channel from Sys_TransportConfigAttr and folds them into a
 * LogisticsTransferConfigAttr. GetAttrs fetches rows for the requested keys whose warehouse and
 * product either match the given ids or are the 0 wildcard. GetLogisticsTransferAttrs then picks,
 * per key, the most specific row. A separate call runs a stored procedure to get a channel's EMS
 * batch number, and the int-argument overload of that call always throws.
 */
using System.Collections.Generic;
using System.Linq;
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.SystemBase
{
    public class Sys_TransportConfigAttrBL : BaseBLL
    {
        /// <summary>
        /// 获取渠道EMS批次号
        /// </summary>
        /// <param name="channelCode">渠道编码</param>
        /// <returns></returns>
        public int? GetEmsBatchNo(string channelCode)
        {
            // An empty channel code returns 0 without touching the database. Otherwise the result
            // is typed int?, so callers must be ready for null as well as a number.
            if (string.IsNullOrEmpty(channelCode))
                return 0;
            const string sql = "EXEC dbo.sp_GetEMSBatchNo @ChannelCode,2";
            var result = DbHelper.Get<int?>(sql, new
            {
                ChannelCode = channelCode
            });
            return result;
        }

        /// <summary>
        /// 获取渠道EMS批次号
        /// </summary>
        /// <param name="sLogisticsID"></param>
        /// <returns></returns>
        [System.Obsolete("暂停使用方法")]
        public int GetEmsBatchNo(int? sLogisticsID)
        {
            // The Obsolete attribute only produces a compiler warning, so any call that binds to
            // this overload fails at run time.
            throw new System.Exception("暂停使用方法");
        }

        public LogisticsTransferConfigAttr GetLogisticsTransferAttrs(string sChannelCode, int sWarehouseId, int sProductId)
        {
            // Each of these eight keys is read into a property below. Adding a setting means
            // extending both this list and the initializer.
            const string attrKeys = "IsEnabledWeight,IsEnabledEmsBatchNo,IsEnabledPrintLabel,PrintLabelName,IsVerifyProvince,BagLimitWeight,BatchLimitWeight,DefaultContainer";
            var lstAttr = GetAttrs(attrKeys.Split(','), sChannelCode, sWarehouseId, sProductId);
            // Callers get null, not an object full of false and empty defaults, when the channel
            // code is empty or no row matches.
            if (lstAttr == null || !lstAttr.Any()) return null;
            // Rows may match both the warehouse 0 / product 0 wildcard and the specific ids.
            // Rows with more specific ids are ordered first, so FirstOrDefault prefers them over wildcard ones.
            lstAttr = lstAttr.OrderByDescending(a => (a.WarehouseId != 0 ? 1 : 0) + (a.ProductId != 0 ? 1 : 0)).ToList();
            // Example: for warehouse 5 and product 7, rows (5,7), (5,0), (0,7) and (0,0) score 2,
            // 1, 1 and 0. The stable sort keeps the tied (5,0) and (0,7) in query order, so that
            // order decides between them.
            var printLabelAttr = lstAttr.FirstOrDefault(a => a.AttrKey == "PrintLabelName");
            var bagLimitWeightAttr = lstAttr.FirstOrDefault(a => a.AttrKey == "BagLimitWeight");
            var batchLimitWeightAttr = lstAttr.FirstOrDefault(a => a.AttrKey == "BatchLimitWeight");
            var defaultContainerAttr = lstAttr.FirstOrDefault(a => a.AttrKey == "DefaultContainer");
            // A flag is true only when the most specific matching row holds exactly "1". Values such as
            // "true" or " 1" read as false. The text settings fall back to an empty string when
            // their row is missing.
            var logisticsTransferAttr = new LogisticsTransferConfigAttr
            {
                IsVerifyProvince = lstAttr.FirstOrDefault(a => a.AttrKey == "IsVerifyProvince")?.AttrValue == "1",
                IsEnabledEmsBatchNo = lstAttr.FirstOrDefault(a => a.AttrKey == "IsEnabledEmsBatchNo")?.AttrValue == "1",
                IsEnabledWeight = lstAttr.FirstOrDefault(a => a.AttrKey == "IsEnabledWeight")?.AttrValue == "1",
                IsEnabledPrintLabel = lstAttr.FirstOrDefault(a => a.AttrKey == "IsEnabledPrintLabel")?.AttrValue == "1",
                PrintLabelName = printLabelAttr == null ? "" : printLabelAttr.AttrValue,
                BagLimitWeight = bagLimitWeightAttr == null ? string.Empty : bagLimitWeightAttr.AttrValue,
                BatchLimitWeight = batchLimitWeightAttr == null ? string.Empty : batchLimitWeightAttr.AttrValue,
                DefaultContainer = defaultContainerAttr == null ? string.Empty : defaultContainerAttr.AttrValue
            };
            return logisticsTransferAttr;
        }

        public List<Sys_TransportConfigAttr> GetAttrs(IEnumerable<string> sAttrKey, string sChannelCode, int sWarehouseId, int sProductId)
        {
            // A null or empty key list or channel code returns null, and GetLogisticsTransferAttrs
            // treats that the same as no rows.
            if (sAttrKey == null || !sAttrKey.Any() || string.IsNullOrEmpty(sChannelCode))
                return null;
            // The interpolated string has no holes. Every value is a bound parameter, and Dapper
            // expands IN @AttrKeys into one parameter per key.
            string sql = $@"
SELECT  *
FROM    Sys_TransportConfigAttr
WHERE   AttrKey IN @AttrKeys
        AND ChannelCode = @ChannelCode
        AND ( WarehouseId = 0 OR WarehouseId = @WarehouseId )
        AND ( ProductId = 0 OR ProductId = @ProductId);";
            // The property names here must match the @ names in the SQL, or the parameters are not
            // bound.
            var param = new { AttrKeys = sAttrKey, ChannelCode = sChannelCode, WarehouseId = sWarehouseId, ProductId = sProductId };
            return DbHelper.GetList<Sys_TransportConfigAttr>(sql,param);
        }
    }
}
