/*
 * Handles transit-warehouse batches and outbound scanning. It looks up batches and their active
 * package counts, checks a scanned code before outbound, completes a batch, removes a package from
 * a batch, and marks a package as returned. GetTransportCodes turns an order code or delivery code
 * into a received parcel, taking several fields from its order when there is one, and ScanCheck
 * builds on it. Batch membership lives in Tr_TransitWarehouseBatchRelation rows. Only rows with
 * CancelStatus 0 are counted or cancelled, and cancelling sets the flag to 1 instead of deleting
 * the row. Methods that change state write an order log through InsertOrderLog only after the
 * update reports a changed row.
 */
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
            // A null or non-positive ID returns null without a query, because a lifted comparison
            // with null is false.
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
            // A null batch id gives 0; otherwise only relations with CancelStatus 0 are counted,
            // so cancelled packages drop out.
            if (BathID == null)
            {
                return 0;
            }
            else
            {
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
            if (Transportparam == null)
            {
                res = "单号不存在或未入库";
                return res;
            }
            else
            {
                // Passing needs a positive LogisticsTransferMstID that also matches an existing
                // Tst_LogisticsTransferMst row; a zero, null or unmatched id gives the same
                // failure text.
                if (Transportparam.LogisticsTransferMstID > 0)
                {
                    var t = GetCount<Tst_LogisticsTransferMst>(new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == Transportparam.LogisticsTransferMstID));
                    if (t > 0)
                    {
                        res = "校验通过^" + Transportparam.TransportFormID;
                    }
                    else
                        res = "未扫描出库，请录入出库总单$" + Transportparam.TransportFormID;
                }
                else
                    res = "未扫描出库，请录入出库总单$" + Transportparam.TransportFormID;
            }
            var errorMsg = res.Contains("校验通过") ? "校验通过" : "校验未通过";
            // Both pass and fail are logged against the order id; the not-found case has already
            // returned and is not logged.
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
            // Shared log writer. RelateType defaults to 1, and Descriptions defaults to the
            // hand-off text when a caller passes none.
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
            // Adds a tracking entry under the order code, then an order log with the same text.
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
            // Only an empty string orderNo falls back to transportOrderCode.
            mailLog.OrderCode = (orderNo == "") ? transportOrderCode : orderNo;
            mailLog.RelateID = transportOrderID;
            mailLog.RelateType = (short)1;
            mailLog.Remarks = "";
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog);
        }

        /// <summary>
        /// 根据单号(转运单号或国外快递单号)取得已入库的包裹信息,不存在或未入库返回null
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <returns></returns>
        public TransportOrderParm GetTransportCodes(string OrderCode)
        {
            if (string.IsNullOrEmpty(OrderCode)) return null;
            // Matches either the order code or the delivery code. A parcel without
            // ForeignWarehouseInTime counts as not received and gives null.
            var fromMst = Get<TR_TransportFromMst>(a => a.TransportOrderCode == OrderCode || a.OSDeliveryCode == OrderCode);
            if (fromMst == null || fromMst.ForeignWarehouseInTime == null) return null;
            // When the parcel has a positive TransportOrderID and the order is found, PayFlag,
            // CarryPort, StatusFlag and LogisticsTransferMstID come from the order; ReturnFlag
            // always comes from the parcel.
            var orderMst = fromMst.TransportOrderID > 0 ? Get<TR_TransportOrderMst>(a => a.TransportOrderID == fromMst.TransportOrderID) : null;
            return new TransportOrderParm
            {
                TransportFormID = fromMst.TransportFormMstID,
                TransportOrderID = fromMst.TransportOrderID,
                OrderNo = fromMst.OSDeliveryCode,
                TransportOrderCode = fromMst.TransportOrderCode,
                PayFlag = orderMst == null ? fromMst.PayFlag : orderMst.PayFlag,
                CarryPort = orderMst == null ? fromMst.CarryPort : orderMst.CarryPort,
                StatusFlag = orderMst == null ? fromMst.StatusFlag : orderMst.StatusFlag,
                ReturnFlag = fromMst.ReturnFlag,
                LogisticsTransferMstID = orderMst == null ? fromMst.LogisticsTransferMstID : orderMst.LogisticsTransferMstID
            };
        }

        /// <summary>
        /// 获取发端未完成(StatusFlag=0)的批次,批次号可模糊查询
        /// </summary>
        /// <param name="CarryPort">发端ID</param>
        /// <param name="BathName">批次号</param>
        /// <param name="WarehouseID">仓库ID</param>
        /// <param name="BathType">批次类型</param>
        /// <returns></returns>
        public System.Collections.Generic.List<Tr_TransitWarehouseBatch> GetBathList(int CarryPort, string BathName, string WarehouseID, int BathType)
        {
            int warehouseId = 0;
            // A non-numeric or empty WarehouseID parses to 0, which leaves the warehouse filter
            // out.
            int.TryParse(WarehouseID, out warehouseId);
            WhereClip<Tr_TransitWarehouseBatch> where = new WhereClip<Tr_TransitWarehouseBatch>(a => a.SelfhouseId == CarryPort && a.BatchType == BathType && a.StatusFlag == 0 && a.DeleteUser == 0);
            if (warehouseId > 0)
                where.And(a => a.WarehouseId == warehouseId);
            if (!string.IsNullOrEmpty(BathName))
                where.And(a => a.BatchNo.Like("%" + BathName + "%"));
            return GetList(0, null, where);
        }

        /// <summary>
        /// 完成批次
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="BathID"></param>
        /// <param name="BathType"></param>
        /// <returns></returns>
        public ApiOutParam FinishBath(int userId, int BathID, int BathType)
        {
            ApiOutParam res = new ApiOutParam();
            var batch = GetEntity(BathID);
            // A deleted batch, or one of a different type, is reported as not existing.
            if (batch == null || batch.DeleteUser != 0 || batch.BatchType != BathType)
            {
                res.responseErrMsg = "批次不存在";
                return res;
            }
            if (batch.StatusFlag == 1)
            {
                res.responseErrMsg = "批次已完成";
                return res;
            }
            Tr_TransitWarehouseBatch entity = new Tr_TransitWarehouseBatch();
            entity.StatusFlag = 1;
            entity.ComplateTime = DateTime.Now;
            entity.ComplateUser = userId;
            entity.UpdateTime = DateTime.Now;
            entity.UpdateUser = userId;
            // Only the completion and update fields are set on the entity passed to Edit, and
            // success means at least one row changed. responseCode carries the batch id and
            // responseMessage the batch number.
            res.responseSuccess = Edit(entity, a => a.Id == BathID) > 0;
            res.responseCode = BathID.ToString();
            res.responseMessage = batch.BatchNo;
            if (!res.responseSuccess) res.responseErrMsg = "批次完成失败";
            return res;
        }

        /// <summary>
        /// 将包裹从未完成的批次中取消
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="transportOrderCode"></param>
        /// <param name="CodeType">条码类型</param>
        /// <param name="BathType">批次类型</param>
        /// <returns></returns>
        public ApiOutParam CancelBath(int userId, string transportOrderCode, int CodeType, int BathType)
        {
            ApiOutParam res = new ApiOutParam();
            if (string.IsNullOrEmpty(transportOrderCode))
            {
                res.responseErrMsg = "单号不能为空";
                return res;
            }
            // Finds the active relation for this code, code type and batch type.
            var relation = Get<Tr_TransitWarehouseBatchRelation>(a => a.TransportOrderCode == transportOrderCode && a.CodeType == CodeType && a.BatchType == BathType && a.CancelStatus == 0);
            if (relation == null)
            {
                res.responseErrMsg = "该单号未加入批次";
                return res;
            }
            var batch = GetEntity(relation.TransitWarehouseBatchId);
            // A completed batch blocks cancellation; a batch record that cannot be found does not.
            if (batch != null && batch.StatusFlag == 1)
            {
                res.responseErrMsg = "批次已完成,不能取消";
                return res;
            }
            Tr_TransitWarehouseBatchRelation entity = new Tr_TransitWarehouseBatchRelation();
            entity.CancelStatus = 1;
            entity.CancelTime = DateTime.Now;
            entity.CancelUser = userId;
            // The relation is marked cancelled rather than deleted, so GetPakageCount stops
            // counting it.
            res.responseSuccess = Edit(entity, a => a.Id == relation.Id) > 0;
            res.responseCode = (relation.TransitWarehouseBatchId ?? 0).ToString();
            res.responseMessage = relation.BatchNo;
            if (res.responseSuccess)
                InsertOrderLog(userId, transportOrderCode, relation.TransportOrderId, "批次号：" + relation.BatchNo, "包裹取消批次");
            else
                res.responseErrMsg = "取消失败";
            return res;
        }

        /// <summary>
        /// 退运弃件状态更改：已申请退件(或仓库扣件)的包裹改为成功退件
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public ApiOutParam UpdateReturnInfo(int userId, string transportOrderCode)
        {
            ApiOutParam res = new ApiOutParam();
            // An empty code is treated as not found; otherwise the code may match either the order
            // code or the delivery code.
            var fromMst = string.IsNullOrEmpty(transportOrderCode) ? null : Get<TR_TransportFromMst>(a => a.TransportOrderCode == transportOrderCode || a.OSDeliveryCode == transportOrderCode);
            if (fromMst == null)
            {
                res.responseErrMsg = "单号不存在";
                return res;
            }
            // Only ReturnFlag Create or Returning can move to Returned; any other value, including
            // Returned itself, is rejected.
            if (fromMst.ReturnFlag != Beyond.Param.Common.EnumTransportFromReturnFlag.Create && fromMst.ReturnFlag != Beyond.Param.Common.EnumTransportFromReturnFlag.Returning)
            {
                res.responseErrMsg = "该包裹未申请退件";
                return res;
            }
            TR_TransportFromMst entity = new TR_TransportFromMst();
            entity.ReturnFlag = (short)Beyond.Param.Common.EnumTransportFromReturnFlag.Returned;
            res.responseSuccess = Edit(entity, a => a.TransportFormMstID == fromMst.TransportFormMstID) > 0;
            res.responseCode = fromMst.TransportOrderCode;
            // The log is written only when the update changed a row, and it uses the parcel's
            // order code rather than the code passed in.
            if (res.responseSuccess)
                InsertOrderLog(userId, fromMst.TransportOrderCode, fromMst.TransportOrderID, "退运弃件", "包裹成功退件");
            else
                res.responseErrMsg = "更新失败";
            return res;
        }
    }
}
