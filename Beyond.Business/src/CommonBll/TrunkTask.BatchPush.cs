/*
 * Pushes trunk data for each transfer master in _logisticsMstId to an ACS endpoint read from
 * configuration. Each master's bags and their waybill numbers are sent in one JSON POST. One
 * OppPushAcsData row per bag is stored with the result, and failures are collected and returned as
 * one error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.Enum;
using Beyond.Param.Response.Acs;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

namespace Beyond.Business.CommonBll
{
    public partial class TrunkTask
    {
        /// <summary>
        /// 干线数据推送ACS香港仓：逐个出货总单把袋号及袋内运单号推送一次，
        /// 每袋记一条干线(OppPushAcsData)推送记录，StatusFlag 1 推送成功、0 推送失败
        /// </summary>
        private ResultMessage DoBatchTask()
        {
            // Without the trunkUrl entry under AcsHkgNoA, nothing is sent or recorded.
            var host = Cache.CacheManager.GetKeyValueCommon("AcsHkgNoA", "trunkUrl");
            if (host == null || string.IsNullOrEmpty(host.Value)) return new ResultMessage(ResultType.Error, "[ACS干线推送]未配置推送地址");

            // One code, accurate to milliseconds, is shared by every master pushed in this run.
            var taskCode = DateTime.Now.ToString("yyyyMMddHHmmssfff");//本次批量任务单号
            var errList = new List<string>();
            // IDs of zero or below are skipped without an error entry.
            foreach (var mstId in _logisticsMstId.Where(a => a > 0))
            {
                var mst = Get<Tst_LogisticsTransferMst>(new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == mstId));
                if (mst == null)
                {
                    errList.Add(mstId + ":总单不存在");
                    continue;
                }
                var bags = GetList<Tst_LogisticsTransferDtl>(0, null, new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == mstId));
                var froms = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.LogisticsTransferMstID == mstId && a.DeleteUser == 0));
                var rows = bags.Select(b => new OppPushAcsData
                {
                    TaskCode = taskCode,
                    TotalCode = mst.LogisticsTransferMstCode,
                    BagCode = b.LogisticsTransferDtlCode,
                    OrderCode = string.Join(",", froms.Where(f => f.LogisticsTransferDtlID == b.LogisticsTransferDtlID && !string.IsNullOrEmpty(f.TransportOrderCode)).Select(f => f.TransportOrderCode).Distinct()),
                    InterDeliveryCode = mst.InterDeliveryCode,
                    SendTime = DateTime.Now,
                    DataType = (byte)AcsDataTypeEnum.Trunk
                }).ToList();
                // A master with no bags is neither posted nor recorded.
                if (rows.Count == 0)
                {
                    errList.Add(mst.LogisticsTransferMstCode + ":总单下没有袋子");
                    continue;
                }

                var json = JsonConvert.SerializeObject(new
                {
                    taskCode,
                    totalCode = mst.LogisticsTransferMstCode,
                    interDeliveryCode = mst.InterDeliveryCode,
                    flightNumber = mst.FlightNumber,
                    etd = mst.Etd,
                    eta = mst.Eta,
                    bags = rows.Select(a => new { bagCode = a.BagCode, orderCodes = a.OrderCode })
                });
                var result = new Common.HttpHelperAgent5().DoPost(host.Value, json, "application/json");
                var acsResponse = string.IsNullOrEmpty(result) ? null : JsonConvert.DeserializeObject<AcsResponse>(result);
                // Success requires a parsed response whose flag equals "Success", ignoring case;
                // an empty body counts as failure.
                var success = acsResponse != null && string.Equals(acsResponse.flag, ResultType.Success.ToString(), StringComparison.CurrentCultureIgnoreCase);
                rows.ForEach(a => a.StatusFlag = (short)(success ? 1 : 0));
                // Bag rows are stored whether the push succeeded or not, with the status set just
                // above.
                AddList(rows);
                if (!success) errList.Add(mst.LogisticsTransferMstCode + ":" + (acsResponse == null ? "响应为空" : acsResponse.message));
            }
            // Errors from all masters are joined with ';'. A single failure makes the whole result
            // an error, even though the other masters were still pushed.
            return errList.Count == 0 ? new ResultMessage(ResultType.Success, "成功") : new ResultMessage(ResultType.Error, string.Join(";", errList));
        }
    }
}
