/*
 * Pushes warehouse events to an external endpoint. DataSyncToSGSite picks one of four private
 * senders by the enum value, times the call and writes a duration log. Each sender reads its
 * target URL from the Sys_KeyValueCommon row under its own key, and returns without sending when
 * that row or its value is missing. Otherwise it builds a small JSON body from the DTO and posts
 * it through HttpHelper.Post. The inbound and claim senders use the same short field names, while
 * the print and outbound senders use longer names and different DTO fields.
 */
using System;
using System.Linq;
using System.Text;
using MariaDbSqlClient;
using System.Transactions;
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Beyond.Entity.DataSync;
using System.Diagnostics;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Business.Common;
using Beyond.Common;
using Beyond.Entity;

namespace Beyond.Business.DataSync
{
    /// <summary>
    /// 数据同步到SG
    /// </summary>
    public class DataSyncToSG : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 同步到SG
        /// </summary>
        /// <param name="enums"></param>
        /// <param name="dto"></param>
        /// <returns></returns>
        public void DataSyncToSGSite(DataSyncWarehouse enums, DataSyncDTO dto)
        {
            // The timing covers the whole dispatch, including the configuration lookup and the
            // HTTP post, so the logged duration includes the remote call.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            switch (enums)
            {
                case DataSyncWarehouse.DataSyncWarehouseIn:
                    this.DataSyncWarehouseIn(dto);
                    break;

                case DataSyncWarehouse.DataSyncWarehouseClaim:
                    this.DataSyncWarehouseClaim(dto);
                    break;

                case DataSyncWarehouse.DataSyncWarehousePrint:
                    this.DataSyncWarehousePrint(dto);
                    break;

                case DataSyncWarehouse.DataSyncWarehouseOut:
                    this.DataSyncWarehouseOut(dto);
                    break;
                // An enum value with no sender sends nothing, but a timing entry is still written.
                default:
                    break;
            }

            stopwatch.Stop();
            // The log is written only if the chosen sender returns normally; an exception thrown
            // inside a sender skips it. OrderNo holds the operating user, or an empty string when
            // dto is null.
            LogMonitor.InsertLog(new TimeConsumingLogInfo()
            {
                Duration = stopwatch.ElapsedMilliseconds,
                OrderNo = dto != null ? dto.operateUser : "",
                Method = "DataSyncToSG.DataSyncToSGSite",
                Remake = "入库",
            });
        }

        /// <summary>
        /// 同步到SG入库
        /// </summary>
        /// <param name="dto"></param>
        private void DataSyncWarehouseIn (DataSyncDTO dto)
        {
            // Looking up the URL by key lets each kind of push be switched off by removing the row
            // or blanking its value, without any code change.
            var keyValueCommon = this.Get<Sys_KeyValueCommon>(new WhereClip<Sys_KeyValueCommon>(a => a.Key == "PushSGWarehouseInURL"));
            if (keyValueCommon == null)
                return;

            if (string.IsNullOrEmpty(keyValueCommon.Value))
            {
                return;
            }

            var api = keyValueCommon.Value;
            var sb = new StringBuilder();
            // The JSON is built by hand with the text fields escaped, and a null dto throws once
            // the URL is configured.
            sb.Append("{");
            // The inbound push sends OSDeliveryCode as wlh, whereas the claim push sends
            // DeliveryCode under the same name.
            sb.Append($"\"wlh\":\"{TrJsonHelper.EscapeString(dto.OSDeliveryCode)}\",");
            // Weight is interpolated without escaping and wrapped in quotes, so the receiver gets
            // it as a JSON string.
            sb.Append($"\"zl\":\"{dto.Weight}\",");
            // The unit number is turned into the code the receiver uses. For example, 1 becomes
            // "2" and 3 becomes "0".
            sb.Append($"\"zd\":\"{WeigtCodeConvert.ToSGWeightCode(dto.WeightUnit)}\",");
            // Only this sender trims WarehouseCode before escaping it, and Trim throws if
            // WarehouseCode is null.
            sb.Append($"\"ck\":\"{TrJsonHelper.EscapeString(dto.WarehouseCode.Trim())}\",");
            sb.Append($"\"cb\":\"{TrJsonHelper.EscapeString(dto.WarehouseRemark)}\",");
            sb.Append($"\"czr\":\"{TrJsonHelper.EscapeString(dto.operateUser)}\",");
            // The last field has no trailing comma, which keeps the hand-built JSON well formed.
            sb.Append($"\"yh\":\"{TrJsonHelper.EscapeString(dto.UserCode)}\"");
            sb.Append("}");

            // Post returns the response body or an exception message, and the result here is never
            // checked; a failed push is recorded in the track log by Post.
            var header = HttpHelper.Post(sb.ToString(), api);
        }

        /// <summary>
        /// 同步到SG入库(领取)
        /// </summary>
        /// <param name="dto"></param>
        private void DataSyncWarehouseClaim(DataSyncDTO dto)
        {
            var keyValueCommon = this.Get<Sys_KeyValueCommon>(new WhereClip<Sys_KeyValueCommon>(a => a.Key == "PushSGWarehouseClaimURL"));
            if (keyValueCommon == null)
                return;

            if (string.IsNullOrEmpty(keyValueCommon.Value))
            {
                return;
            }

            var api = keyValueCommon.Value;
            var sb = new StringBuilder();
            sb.Append("{");
            // The claim push differs from the inbound push only in using DeliveryCode for wlh and
            // sending WarehouseCode untrimmed.
            sb.Append($"\"wlh\":\"{TrJsonHelper.EscapeString(dto.DeliveryCode)}\",");
            sb.Append($"\"zl\":\"{dto.Weight}\",");
            sb.Append($"\"zd\":\"{WeigtCodeConvert.ToSGWeightCode(dto.WeightUnit)}\",");
            sb.Append($"\"ck\":\"{TrJsonHelper.EscapeString(dto.WarehouseCode)}\",");
            sb.Append($"\"cb\":\"{TrJsonHelper.EscapeString(dto.WarehouseRemark)}\",");
            sb.Append($"\"czr\":\"{TrJsonHelper.EscapeString(dto.operateUser)}\",");
            sb.Append($"\"yh\":\"{TrJsonHelper.EscapeString(dto.UserCode)}\"");
            sb.Append("}");

            // The returned text, which is either the response body or an error message, is not
            // used.
            var header = HttpHelper.Post(sb.ToString(), api);
        }

        /// <summary>
        /// 同步到SG打单
        /// </summary>
        /// <param name="dto"></param>
        private void DataSyncWarehousePrint(DataSyncDTO dto)
        {
            var keyValueCommon = this.Get<Sys_KeyValueCommon>(new WhereClip<Sys_KeyValueCommon>(a => a.Key == "PushSGWarehousePrintURL"));
            if (keyValueCommon == null)
                return;

            if (string.IsNullOrEmpty(keyValueCommon.Value))
            {
                return;
            }

            var api = keyValueCommon.Value;

            var sb = new StringBuilder();
            sb.Append("{");
            // The print push sends the outside delivery code, the delivery company, the operator
            // and the delivery code, with no weight or warehouse fields.
            sb.Append($"\"logisticsCode\":\"{TrJsonHelper.EscapeString(dto.OSDeliveryCode)}\",");
            sb.Append($"\"dispatchCompany\":\"{TrJsonHelper.EscapeString(dto.DeliveryCompany)}\",");
            sb.Append($"\"operateUser\":\"{TrJsonHelper.EscapeString(dto.operateUser)}\",");
            sb.Append($"\"dispatchCode\":\"{TrJsonHelper.EscapeString(dto.DeliveryCode)}\"");
            sb.Append("}");
            var header = HttpHelper.Post(sb.ToString(), api);
        }

        /// <summary>
        /// 同步到SG出库
        /// </summary>
        /// <param name="dto"></param>
        private void DataSyncWarehouseOut(DataSyncDTO dto)
        {
            var keyValueCommon = this.Get<Sys_KeyValueCommon>(new WhereClip<Sys_KeyValueCommon>(a => a.Key == "PushSGWarehouseOutURL"));
            if (keyValueCommon == null)
                return;

            if (string.IsNullOrEmpty(keyValueCommon.Value))
            {
                return;
            }

            var api = keyValueCommon.Value;
            var sb = new StringBuilder();
            sb.Append("{");
            sb.Append($"\"logisticsCode\":\"{TrJsonHelper.EscapeString(dto.OSDeliveryCode)}\",");
            // The outbound push sends LogisticCode as the batch code and PackageCode as the bag
            // code.
            sb.Append($"\"batchCode\":\"{TrJsonHelper.EscapeString(dto.LogisticCode)}\",");
            sb.Append($"\"operateUser\":\"{TrJsonHelper.EscapeString(dto.operateUser)}\",");
            sb.Append($"\"bagCode\":\"{TrJsonHelper.EscapeString(dto.PackageCode)}\"");
            sb.Append("}");
            // As with the other senders, the post result is not used.
            var header = HttpHelper.Post(sb.ToString(), api);
        }
    }
}
