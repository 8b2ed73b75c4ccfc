using System;
using System.Linq.Expressions;
using Beyond.Entity.DBEntity;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.Api;
using Beyond.Business.API;

using System.Linq;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.SystemBase;
using Beyond.Entity;
using Newtonsoft.Json;
using Beyond.Business.TransportNew;
using QUADARIO.EntityDto;
using Beyond.Business.Dapper;

namespace Beyond.Business.TransportNew
{
    internal partial class Tr_TransitWarehouseBatchBLL : BaseBLL
    {
        /// <summary>
        /// 获取出库批次记录
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Tr_TransitWarehouseBatch GetEntity(int? ID)
        {
            // A null or non-positive ID skips the query and returns null, so callers must handle
            // null for both a missing id and a missing row.
            if (ID > 0)
                return Get<Tr_TransitWarehouseBatch>(new WhereClip<Tr_TransitWarehouseBatch>(a => a.Id == ID));
            return null;
        }
        /// <summary>
        /// 获取批次下包裹数量
        /// </summary>
        /// <param name="BathID"></param>
        /// <returns></returns>
        public int GetPakageCount(int? BathID)
        {
            // A batch with no id counts as empty rather than querying for rows whose batch id is
            // null.
            if (BathID == null)
            {
                return 0;
            }
            else
            {
                // Only relations with CancelStatus 0 are counted, so parcels cancelled out of the
                // batch are excluded.
                return GetCount<Tr_TransitWarehouseBatchRelation>(new WhereClip<Tr_TransitWarehouseBatchRelation>(a => a.TransitWarehouseBatchId == BathID&& a.CancelStatus == 0));
            }
        }
        /// <summary>
        /// 出库扫描检验
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public string ScanCheck(int userid,string OrderCode)
        {
            var res = "";
            //判断是否允许批量出库
            TransportOrderParm Transportparam = GetTransportCodes(OrderCode);
            // This branch returns before logging, so a code that is not found or not yet received
            // writes no order log.
            if (Transportparam == null)
            {
                res = "单号不存在或未入库";
                return res;
            }
            else
            {
                // The parcel passes only when it carries a transfer master id and that master row
                // still exists; a zero id or a deleted master both give the same failure text.
                if (Transportparam.LogisticsTransferMstID > 0)
                {
                    var t = GetCount<Tst_LogisticsTransferMst>(new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == Transportparam.LogisticsTransferMstID));
                    if (t > 0)
                    {
                        // The separator carries the result: "^" follows a pass and "$" follows a
                        // failure, each followed by TransportFormID, so callers can split on it.
                        res = "校验通过^" + Transportparam.TransportFormID;
                    }
                    else
                        res = "未扫描出库，请录入出库总单$" + Transportparam.TransportFormID;
                }
                else
                    res = "未扫描出库，请录入出库总单$" + Transportparam.TransportFormID;
            }
            // The log remark is derived from the text of the result, so renaming the pass message
            // would log every scan as failed.
            var errorMsg = res.Contains("校验通过") ? "校验通过" : "校验未通过";
            // Transportparam is non-null here because the null case returned earlier.
            InsertOrderLog(userid, OrderCode, Transportparam.TransportOrderID, errorMsg, "出库扫描校验", 1);
            return res;
        }
        /// <summary>
        /// 日志记录
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="transportOrderCode"></param>
        /// <param name="transportOrderID"></param>
        /// <param name="Descriptions"></param>
        /// <param name="remark"></param>
        public void InsertOrderLog(int userid, string transportOrderCode, long? transportOrderID, string remark, string Descriptions = "包裹在香港中转仓操作签出", short RelateType = (short)1)
        {
            // Descriptions defaults to the transit-warehouse sign-out text and RelateType to 1, so
            // callers that pass only a remark get a sign-out order log.
            Log_OrderLog mailLog = new Log_OrderLog();
            mailLog.ActionType = 1;
            mailLog.CreateUserID = userid;
            mailLog.Descriptions = Descriptions;
            mailLog.OrderCode = transportOrderCode;
            mailLog.RelateID = transportOrderID;
            mailLog.RelateType = RelateType;
            mailLog.Remarks = remark;
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog);
        }
        /// <summary>
        /// 小包流程
        /// </summary>
        /// <param name="transportOrderID"></param>
        /// <param name="orderNo"></param>
        /// <param name="transportOrderCode"></param>
        /// <param name="houseName"></param>
        /// <param name="userid"></param>
        /// <param name="TrackingContent"></param>
        private void StatusFlagTrackingLog(long? transportOrderID, string orderNo, string transportOrderCode, string houseName, int userid, string TrackingContent)
        {
            // Writes a customer-facing tracking entry stamped with local time, then a matching
            // order log.
            Tst_TrackingContent mscon = new Tst_TrackingContent();
            mscon.OrderCode = transportOrderCode;
            mscon.TrackingCompany = houseName;
            mscon.TrackingContent = TrackingContent;
            mscon.TrackingDate = DateTime.Now;
            mscon.TrackingTag = "";
            Add(mscon);

            Log_OrderLog mailLog = new Log_OrderLog();
            mailLog.ActionType = 1;
            mailLog.CreateUserID = userid;
            mailLog.Descriptions = TrackingContent;
            // An empty orderNo falls back to the transport order code; a null orderNo is not
            // caught by this test and is stored as null.
            mailLog.OrderCode = (orderNo == "") ? transportOrderCode : orderNo;
            mailLog.RelateID = transportOrderID;
            mailLog.RelateType = (short)1;
            mailLog.Remarks = "";
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog);
        }
    }
}
