/*
 * Handles the warehouse steps for transport forecasts (TR_TransportFromMst rows), each keyed by a
 * courier tracking number: canvass intake, check-in at a foreign warehouse, rejection as a bad
 * item, and counting attached photos. Each public method looks up the forecasts matching the
 * number in one or more code columns, checks their status flags, then edits the rows and writes
 * Log_OrderLog entries. Check-in queues its edits and logs on one transaction scope and commits
 * them together, while intake and rejection write each edit and log directly. Rejection also
 * inserts a TR_Job_LogisticsTrack row whose JSON payload describes the exception. Results come
 * back through RuesltParam's BoolOut, ErrMsg and IntOut.
 */
using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Param.Common;
using Beyond.Entity.Api;
using Beyond.Business.Log;
using Beyond.Param.Enum;
using Beyond.Entity.TaoBaoTMApi;
using BeyondV3.Utility;
using Beyond.Business.TransportNew;
using QUADARIO.EntityDto.Common;
using Beyond.Business;
using Beyond.Param;

namespace Beyond.Business.API
{
    /// <summary>
    /// 揽货转运相关API
    /// </summary>
    public class WareHouseApiTM : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region 揽货入库API
        /// <summary>
        /// 根据物流单号揽货入库
        /// </summary>
        /// <param name="returnCanvassFrom">揽货入库参数</param>
        /// <returns>返回揽收结果</returns>
        public RuesltParam AddDeliveryCodeToCanvassOrder(ReturnCanvassFrom returnCanvassFrom)
        {
            #region 揽货入库
            // Holds the master ID of the created or matched forecast, which becomes the log's
            // RelateID.
            long returnValue = 0;

            //定义揽货对象
            RuesltParam ec = new RuesltParam();

            //根据淘宝物流单号查询TR_TransportFromMst
            List<TR_TransportFromMst> list;
            // DeliveryCode must be non-null because ToUpper is called on it. A code that starts
            // with "LP" in any letter case is looked up by TaobaoLogisticsID, and any other code
            // by OSDeliveryCodeEx. For example, "lp123" goes to the first query and "SF123" to the
            // second.
            if (returnCanvassFrom.DeliveryCode.ToUpper().IndexOf("LP") == 0)
                list = this.GetList<TR_TransportFromMst>(t => t.TaobaoLogisticsID == returnCanvassFrom.DeliveryCode);
            else
                list = this.GetList<TR_TransportFromMst>(t => t.OSDeliveryCodeEx == returnCanvassFrom.DeliveryCode);

            // Soft-deleted rows are filtered out in memory after the query returns.
            list = list.Where(a => a.DeleteUser == 0).ToList();

            // One log entry is built across both branches and inserted once at the end. Paths that
            // return early write no log.
            Log_OrderLog orderLog = new Log_OrderLog();
            orderLog.Remarks = "";

            //如果平台上不存在该运单 则新增一条记录 标记为先揽收
            if (list.Count == 0)
            {
                //定义转运单
                TR_TransportFromMst transportFromMst = TR_TransportFromExBLL.GetInstance().InitialTransportFromMst();

                transportFromMst.OSDeliveryID = returnCanvassFrom.DeliveryID;
                // The new forecast is given a fresh GUID. Its other defaults come from
                // InitialTransportFromMst.
                transportFromMst.TransportFormMstGuid = Guid.NewGuid();
                // OrderForm is assigned only when the request names a source. "ATP" maps to
                // OrderFrom.ATP and any other non-empty text maps to Forward. An empty value
                // leaves whatever InitialTransportFromMst set.
                if (!string.IsNullOrEmpty(returnCanvassFrom.OrderForm))
                {
                    transportFromMst.TransportFormName = returnCanvassFrom.OrderForm;
                    if (returnCanvassFrom.OrderForm == "ATP")
                        transportFromMst.OrderForm = (int)Beyond.Entity.Forward.Common.OrderFrom.ATP;
                    else
                        transportFromMst.OrderForm = (int)Beyond.Entity.Forward.Common.OrderFrom.Forward;
                }
                transportFromMst.CreateTime = DateTime.Now;
                transportFromMst.CanvassTime = DateTime.Now;
                transportFromMst.UserCode = "";
                transportFromMst.WangWangID = "";
                transportFromMst.CanvassOrderID = returnCanvassFrom.CanvassOrderID;
                transportFromMst.FeeType = 0;
                transportFromMst.StatusFlag = (short)TrStatusFlag.THEORIST;
                transportFromMst.WarehouseID = returnCanvassFrom.WarehouseID;
                transportFromMst.OSDeliveryID = returnCanvassFrom.DeliveryID;
                // The same code is stored in both lookup columns, so later searches find the row
                // whichever branch they take.
                transportFromMst.TaobaoLogisticsID = returnCanvassFrom.DeliveryCode;
                transportFromMst.OSDeliveryCodeEx = returnCanvassFrom.DeliveryCode;
                transportFromMst.UserRemark = "";
                transportFromMst.CreateUser = returnCanvassFrom.OpUserID;
                transportFromMst.EventTime = StaticConst.DATEBEGIN;

                // AddReturnID returns the new row's ID, and success means that ID is positive.
                returnValue = AddReturnID(transportFromMst);
                ec.BoolOut = (returnValue > 0);

                orderLog.Remarks = "无预报先揽收";
                orderLog.RelateID = returnValue;
                orderLog.RelateType = (short)OperateNodeEnum.TRANSPORT;
            }
            else
            {

                // From here on, every status check reads only list[0], the first non-deleted
                // match. A seller cancellation request (REQREFUSE) blocks intake whatever
                // CanvassFlag holds.
                if (list[0].StatusFlag.Value == (short)TrStatusFlag.REQREFUSE)
                {
                    ec.ErrMsg = "卖家已申请取消发货,不能揽收";
                    return ec;
                }

                // With CanvassFlag 0, a REFUSE status stops the call with a confirmation prompt.
                // Any other CanvassFlag skips this check, so a repeated call can go ahead.
                if (returnCanvassFrom.CanvassFlag == 0)
                {
                    if (list[0].StatusFlag.Value == (short)TrStatusFlag.REFUSE)
                    {
                        ec.ErrMsg = "该物流单状态为拒绝转运,请确认是否仍要揽收？";
                        return ec;
                    }
                }

                // Only ATP or Forward forecasts must pass customer-service review, which is
                // recorded in bllPass.
                if (list.Exists(a => a.OrderForm == (int)Beyond.Entity.Forward.Common.OrderFrom.ATP || a.OrderForm == (int)Beyond.Entity.Forward.Common.OrderFrom.Forward))
                {

                    List<TR_TransportFromMst> lists = list.Where(a => a.OrderForm == (int)Beyond.Entity.Forward.Common.OrderFrom.ATP || a.OrderForm == (int)Beyond.Entity.Forward.Common.OrderFrom.Forward).ToList();
                    bool isExist = false;

                    string optDeliveryCode = "";
                    int msgFlag = 0;
                    // The first reviewed row that has not passed ends the scan. bllPass 0 gives
                    // msgFlag 1 (not yet reviewed), and any value other than 0 or 1 gives msgFlag
                    // 5 (refused). Rows with bllPass 1 are skipped, so intake continues only if
                    // all of them pass.
                    foreach (TR_TransportFromMst trTransportFromMst in lists)
                    {
                        if (trTransportFromMst.bllPass == 0)
                        {
                            optDeliveryCode = trTransportFromMst.OSDeliveryCode;
                            isExist = true;
                            msgFlag = 1;
                            break;
                        }
                        else if (trTransportFromMst.bllPass != 1)
                        {
                            optDeliveryCode = trTransportFromMst.OSDeliveryCode;
                            isExist = true;
                            msgFlag = 5;
                            break;
                        }
                    }

                    if (isExist)
                    {
                        ec.BoolOut = false;
                        if (msgFlag == 1)
                            ec.ErrMsg = "物流单号" + optDeliveryCode + " 未经客服审核,暂不能揽收";
                        if (msgFlag == 5)
                            ec.ErrMsg = "物流单号" + optDeliveryCode + " 经客服审核为拒绝接单,拒绝揽收";
                        return ec;
                    }
                }


                //解决重复上传图片的问题
                List<string> strInfo = new List<string>();
                // Rows are grouped by the key OSDeliveryCode_TradeOrderID_ProductIDS. The first
                // row with a key is kept and each later row with the same key is soft-deleted by
                // setting DeleteUser to 1. isSaved records that at least one row changed.
                bool isSaved = false;
                foreach (var item in list)
                {
                    //这里判断一个客户连续两次上传同一个号码图片相同
                    if (!strInfo.Contains(item.OSDeliveryCode + "_" + item.TradeOrderID + "_" + item.ProductIDS))
                    {
                        strInfo.Add(item.OSDeliveryCode + "_" + item.TradeOrderID + "_" + item.ProductIDS);
                    }
                    else
                    {
                        item.DeleteUser = 1;
                        this.Edit(item, a => a.TransportFormMstID == item.TransportFormMstID);

                        isSaved = true;
                    }
                }
                if (isSaved)
                {
                    // The reload matches either code column, unlike the first lookup, and again
                    // drops soft-deleted rows so list[0] points to a surviving forecast.
                    list = this.GetList<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == returnCanvassFrom.DeliveryCode || a.TaobaoLogisticsID == returnCanvassFrom.DeliveryCode).Where(a => a.DeleteUser == 0).ToList();
                }
                // A nonzero CanvassOrderID means the forecast is already attached to a canvass
                // order.
                if (list[0].CanvassOrderID != 0)
                {
                    ec.ErrMsg = "该商家物流号已经添加到其他揽货单，请不要重复添加";
                    return ec;
                }

                // FirstReturn must have a value. When it is false, any ReturnFlag other than NONE
                // means a returned parcel, and intake is refused.
                if (!list[0].FirstReturn.Value)
                {
                    if (list[0].ReturnFlag != (short)TrReturnFlag.NONE)
                    {
                        ec.ErrMsg = "退件拒收，不能揽收";
                        return ec;
                    }
                }

                returnValue = list[0].TransportFormMstID.Value;

                // A new entity carries only the values to apply: canvass order, time, warehouse,
                // status THEORIST, delivery ID and a cleared ReturnFlag.
                TR_TransportFromMst mst = new TR_TransportFromMst();

                mst.CanvassOrderID = returnCanvassFrom.CanvassOrderID;
                mst.CanvassTime = DateTime.Now;
                mst.WarehouseID = returnCanvassFrom.WarehouseID;
                mst.StatusFlag = (short)TrStatusFlag.THEORIST;
                mst.OSDeliveryID = returnCanvassFrom.DeliveryID;
                mst.ReturnFlag = 0;


                // The edit targets every non-deleted row that shares the first row's
                // OSDeliveryCodeEx, so all forecasts under that code join the canvass order
                // together. Success means at least one row changed.
                ec.BoolOut = this.Edit(mst, t =>
                    t.OSDeliveryCodeEx == list[0].OSDeliveryCodeEx
                    && t.DeleteUser == 0) > 0;

                orderLog.RelateID = returnValue;
                orderLog.RelateType = (short)OperateNodeEnum.TRANSPORT;

            }
            // These log fields are shared by both branches. The entry is inserted whether or not
            // the add or edit reported success.
            orderLog.ActionType = 1;
            orderLog.CreateUserID = returnCanvassFrom.OpUserID;
            orderLog.Descriptions = "揽收入库";
            orderLog.OrderCode = returnCanvassFrom.DeliveryCode;
            orderLog.Remarks = "";
            Log_OrderLogBLL orderNormalLogBLL = new Log_OrderLogBLL();
            orderNormalLogBLL.Insert(orderLog);
            return ec;
            #endregion
        }

        #endregion

        #region 转运入库API

        /// <summary>
        /// 通过物流单号入库：同一物流单号的预报全部标记为已入库（StatusFlag 10），记录重量、体积、照片和入库人，
        /// 并为每个预报写入库日志；拒绝转运或冻结（StatusFlag 小于0）的预报不能入库
        /// </summary>
        /// <param name="returnTransportFromMstEx">入库参数（FromMst）和仓库名称</param>
        public RuesltParam WareHouseInByDeliveryCode(ReturnTransportFromMstEx returnTransportFromMstEx)
        {
            RuesltParam ec = new RuesltParam();
            ReturnTransportFromMst fromMst = returnTransportFromMstEx.FromMst;
            // A null code is treated as empty, and surrounding spaces are trimmed before the blank
            // check.
            string deliveryCode = (fromMst.DeliveryCode ?? "").Trim();
            if (deliveryCode == "")
            {
                ec.ErrMsg = "参数不能为空";
                return ec;
            }
            // The code may match any of three columns, and only non-deleted forecasts are taken.
            var list = this.GetList<TR_TransportFromMst>(a => (a.OSDeliveryCodeEx == deliveryCode || a.TaobaoLogisticsID == deliveryCode || a.OSDeliveryCode == deliveryCode) && a.DeleteUser == 0);
            if (list.Count == 0)
            {
                ec.ErrMsg = "预报信息不存在";
                return ec;
            }
            // One frozen or refused forecast (negative StatusFlag) blocks check-in for every
            // forecast under the code.
            if (list.Exists(a => a.StatusFlag < 0))
            {
                ec.ErrMsg = "订单已拒绝转运或冻结，不能入库";
                return ec;
            }
            // Nothing is written inside the loop. Each edit and log is queued on ts and applied
            // together by Update below.
            Hqew.DMSFrame.Entity.TransactionScopeEntity ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            foreach (TR_TransportFromMst temp in list)
            {
                TR_TransportFromMst transportFromMst = new TR_TransportFromMst();
                transportFromMst.StatusFlag = 10;
                transportFromMst.ForeignWarehouseInUser = fromMst.OpUserID;
                transportFromMst.ForeignWarehouseInTime = DateTime.Now;
                transportFromMst.OSDeliveryID = fromMst.DeliveryID;
                transportFromMst.Weight = fromMst.Weight;
                transportFromMst.HasBatteryOper = fromMst.HasBatteryOper;
                // The foreign warehouse is recorded only for a positive WarehouseID. Otherwise
                // that field is left unassigned on the update entity.
                if (fromMst.WarehouseID > 0)
                    transportFromMst.ForeignWarehouseID = fromMst.WarehouseID;
                ts.EditTS(transportFromMst, a => a.TransportFormMstID == temp.TransportFormMstID);

                TR_TransportFromDtl transportFromDtl = new TR_TransportFromDtl();
                transportFromDtl.DeliveryPhoto = fromMst.DeliveryPhoto;
                transportFromDtl.Volume = fromMst.Volume;
                transportFromDtl.TooLong = fromMst.TooLong;
                transportFromDtl.TooWeight = fromMst.TooWeight;
                // Photo, volume and over-length or over-weight flags go to the detail row, matched
                // by the same master ID.
                ts.EditTS(transportFromDtl, a => a.TransportFormMstID == temp.TransportFormMstID);

                Log_OrderLog orderLogs = new Log_OrderLog();
                orderLogs.ActionType = 1;
                orderLogs.CreateUserID = fromMst.OpUserID;
                orderLogs.Descriptions = returnTransportFromMstEx.WarehouseName + "入库";
                orderLogs.OrderCode = temp.OSDeliveryCode;
                orderLogs.RelateID = temp.TransportFormMstID;
                orderLogs.RelateType = (short)OperateNodeEnum.TRANSPORT;
                // The request remarks and the forecast's TransportFormName are joined with no
                // separator.
                orderLogs.Remarks = fromMst.Remarks + temp.TransportFormName;
                orderLogs.CreateTime = DateTime.Now;
                orderLogs.StatusFlag = 1;
                ts.AddTS(orderLogs);
            }
            string errMsg = "";
            // Update fills errMsg when the batch fails, and that text is passed back in ErrMsg.
            ec.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            ec.ErrMsg = errMsg;
            // IntOut reports how many forecasts were checked in. For example, three matches that
            // commit give 3, and a failed commit gives 0.
            ec.IntOut = ec.BoolOut ? list.Count : 0;
            return ec;
        }

        #endregion

        #region 转运出库API

        /// <summary>
        /// 通过物流单号坏件出库 BulkWarehouse
        /// </summary>
        /// <param name="returnTransportFromMst">转运参数</param>
        public RuesltParam WareHouseInBadByDeliveryCode(ReturnTransportFromMst returnTransportFromMst)
        {
            RuesltParam ec = new RuesltParam();

            // DeliveryCode must be non-null because it is trimmed. The lookup matches
            // OSDeliveryCodeEx or TaobaoLogisticsID and applies no DeleteUser filter.
            var ListTransportFromMst = this.GetList<TR_TransportFromMst>(
                            a => a.OSDeliveryCodeEx == returnTransportFromMst.DeliveryCode.Trim()
                            || a.TaobaoLogisticsID == returnTransportFromMst.DeliveryCode.Trim());

            // When nothing matches, the method returns null rather than a RuesltParam, so callers
            // must handle null.
            if (ListTransportFromMst.Count > 0)
            {
                TR_TransportFromMst transportFromMst = new TR_TransportFromMst();
                TR_TransportFromDtl transportFromDtl = new TR_TransportFromDtl();

                // ReturnFlag and StatusFlag are both set to CBAD on every row that matches either
                // code column.
                transportFromMst.ReturnFlag = (short)TrReturnFlag.CBAD;
                transportFromMst.StatusFlag = (short)TrStatusFlag.CBAD;
                transportFromMst.ForeignWarehouseInUser = returnTransportFromMst.OpUserID;
                transportFromMst.ForeignWarehouseInTime = DateTime.Now;
                transportFromMst.OSDeliveryID = returnTransportFromMst.DeliveryID;

                transportFromDtl.DeliveryPhoto = returnTransportFromMst.DeliveryPhoto;

                // When the master update changes no rows, BoolOut stays false and no detail edit,
                // log or job is written. Only the first match's detail row receives the photo.
                if (this.Edit(transportFromMst, a => a.OSDeliveryCodeEx == returnTransportFromMst.DeliveryCode.Trim() || a.TaobaoLogisticsID == returnTransportFromMst.DeliveryCode.Trim()) > 0)
                {
                    transportFromDtl.TransportFormMstID = ListTransportFromMst[0].TransportFormMstID;
                    this.Edit(transportFromDtl, a => a.TransportFormMstID == ListTransportFromMst[0].TransportFormMstID);

                    // The log description is the exception flag's description text followed by
                    // "拒绝转运".
                    string descriptions = Beyond.Param.Enum.EnumNotTrFlag.GetDesc(returnTransportFromMst.ExceptionFlag) + "拒绝转运";

                    string remark = "";
                    #region 记录订单日志

                    // Each matched forecast gets its own log entry, inserted straight away rather
                    // than in a transaction.
                    foreach (TR_TransportFromMst temp in ListTransportFromMst)
                    {
                        Log_OrderLog orderLogs = new Log_OrderLog();
                        orderLogs.ActionType = 1;
                        orderLogs.CreateUserID = returnTransportFromMst.OpUserID;
                        orderLogs.Descriptions = descriptions;
                        orderLogs.OrderCode = temp.OSDeliveryCode;
                        orderLogs.RelateID = temp.TransportFormMstID;
                        orderLogs.RelateType = (short)OperateNodeEnum.TRANSPORT;
                        orderLogs.Remarks = returnTransportFromMst.Remarks + temp.TransportFormName;
                        Log_OrderLogBLL orderLogBLL = new Log_OrderLogBLL();
                        orderLogBLL.Insert(orderLogs);

                        string logisticsJsonString = JsonHelper.ObjectToJSON(temp);

                        int forOut = 0;
                        bool nodeFlag = false;
                        switch (returnTransportFromMst.ExceptionFlag)
                        {
                            case (int)NotTrFlag.ADDRESS_ERROR:
                                forOut = 35;
                                break;
                            case (int)NotTrFlag.AIRPORT_DENIED:
                                forOut = 10;
                                break;
                            case (int)NotTrFlag.CANCEL_BY_SELLER:
                                forOut = 15;
                                break;
                            case (int)NotTrFlag.CUSTOMS_DECLARATION_ERROR:
                                forOut = 40;
                                break;
                            case (int)NotTrFlag.DAMAGED_NO_CHANGE:
                                forOut = 5;
                                break;
                            case (int)NotTrFlag.DEMAND_REFUND:
                                forOut = 45;
                                break;
                            case (int)NotTrFlag.OTHER:
                                forOut = 105;
                                break;
                            case (int)NotTrFlag.OVERWEIGHT:
                                forOut = 110;
                                break;
                            case (int)NotTrFlag.PACKAGE_TORN:
                                forOut = 115;
                                break;
                            case (int)NotTrFlag.CANVASSING_ERROR:
                                forOut = 120;
                                nodeFlag = true;//库内异常
                                break;
                            case (int)NotTrFlag.CHANGE_ERROR:
                                forOut = 125;
                                nodeFlag = true;
                                break;
                            case (int)NotTrFlag.HIGHT_OUT:
                                forOut = 130;
                                nodeFlag = true;
                                break;
                            case (int)NotTrFlag.WEIGHT_OUT:
                                forOut = 135;
                                nodeFlag = true;
                                break;
                        }
                        // The remark depends only on the request's Remarks and on whether the flag
                        // is one of the four in-warehouse cases. It therefore comes out the same
                        // on every pass, and the last value feeds the queued job. For example,
                        // Remarks "x" with CANVASSING_ERROR gives "x，库内异常。".
                        string InWarehouseMsg = "入库失败";
                        if (nodeFlag) { InWarehouseMsg = "库内异常"; }

                        remark = returnTransportFromMst.Remarks + "，" + InWarehouseMsg + "。";
                    }

                    #region 将订单信息加入入队列
                    // The job payload is built from the first matched forecast only. Its
                    // TradeOrderID and ForeignWarehouseID must have values, because .Value is
                    // read.
                    TMlLogisticJob mlLogisticJob = new TMlLogisticJob();
                    mlLogisticJob.TraderOrderID = ListTransportFromMst[0].TradeOrderID.ToString();
                    mlLogisticJob.TaobaoLogisticsId = ListTransportFromMst[0].TaobaoLogisticsID;
                    mlLogisticJob.LogisticsRemark = remark;
                    mlLogisticJob.RelateID = ListTransportFromMst[0].TradeOrderID.Value;
                    mlLogisticJob.EventTarget = ListTransportFromMst[0].TransportFormName; //来源方
                    mlLogisticJob.WarehouseID = ListTransportFromMst[0].ForeignWarehouseID.Value;

                    int Type = 0;
                    string logisticsCode = "";
                    // The flag picks both the outgoing logisticsCode and the job's ActionType: 5
                    // for the problem-parcel group and 15 for the in-warehouse group.
                    // ADDRESS_ERROR, DEMAND_REFUND and any other flag not listed leave
                    // logisticsCode empty and Type 0.
                    switch (returnTransportFromMst.ExceptionFlag)
                    {
                        //问题件类型
                        case (int)NotTrFlag.AIRPORT_DENIED:
                            logisticsCode = "PACKAGE_DAMAGED";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.DAMAGED_NO_CHANGE:
                            logisticsCode = "PACKAGE_TOOLARGE";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.CANCEL_BY_SELLER:
                            logisticsCode = "PACKAGE_TOOLARGE";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.OTHER:
                            logisticsCode = "PACKAGE_MISMATCH";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.OVERWEIGHT:
                            logisticsCode = "PACKAGE_DANGER";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.CUSTOMS_DECLARATION_ERROR:
                            logisticsCode = "FREIGHT_COLLECT";
                            Type = 5;
                            break;
                        case (int)NotTrFlag.PACKAGE_TORN:
                            logisticsCode = "OTHER_REASON";
                            Type = 5;
                            break;

                        //异常件
                        case (int)NotTrFlag.CANVASSING_ERROR:
                            logisticsCode = "SECURITY";
                            Type = 15;
                            break;
                        case (int)NotTrFlag.CHANGE_ERROR:
                            logisticsCode = "LOST";
                            Type = 15;
                            break;
                        case (int)NotTrFlag.HIGHT_OUT:
                            logisticsCode = "DAMAGED";
                            Type = 15;
                            break;
                        case (int)NotTrFlag.WEIGHT_OUT:
                            logisticsCode = "OTHER";
                            Type = 15;
                            break;
                    }


                    // The detail holds exactly one order, describing the first matched forecast.
                    List<logisticsOrder> list = new List<logisticsOrder>();
                    logisticsOrder order = new logisticsOrder();
                    order.logisticsCode = logisticsCode; //异常类型
                    order.taobaoLogisticsId = ListTransportFromMst[0].TaobaoLogisticsID;
                    order.logisticsRemark = remark;
                    order.logisticsErrorImgUrl = returnTransportFromMst.DeliveryPhoto;
                    order.mailNo = ListTransportFromMst[0].OSDeliveryCode;
                    // The occurrence time uses the local clock in 24-hour "yyyy-MM-dd HH:mm:ss"
                    // form.
                    order.occurTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    list.Add(order);
                    logisticsDetail detail = new logisticsDetail();
                    detail.logisticsOrders = list;
                    mlLogisticJob.LogisticsDetail = detail;

                    //压入队列
                    TR_Job_LogisticsTrack logisticsTrack = new TR_Job_LogisticsTrack();
                    logisticsTrack.ActionType = Type;
                    logisticsTrack.RelateID = ListTransportFromMst[0].TransportFormMstID;
                    // The whole job, including the nested detail, is serialized to JSON and stored
                    // as the queued row's RelateObject.
                    logisticsTrack.RelateObject = BeyondV3.Utility.JsonHelper.ObjectToJSON(mlLogisticJob);
                    logisticsTrack.TaobaoLogisticsID = ListTransportFromMst[0].TaobaoLogisticsID;
                    logisticsTrack.TradeOrderID = ListTransportFromMst[0].TradeOrderID.Value;
                    logisticsTrack.CreateUser = returnTransportFromMst.OpUserID;
                    // OrderForm is converted to short through Utils.StrToShort before it is stored
                    // on the job.
                    logisticsTrack.OrderFrom = Utils.StrToShort(ListTransportFromMst[0].OrderForm);
                    TR_Job_LogisticsTrackBLL.GetInstance().Insert(logisticsTrack);
                    #endregion
                    #endregion
                    // Success is reported once the master update, the logs and the queued job have
                    // all been written.
                    ec.BoolOut = true;
                }
                return ec;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// 获取图片个数
        /// </summary>
        /// <param name="oSDeliveryCode"></param>
        /// <returns>订单图片数量</returns>
        public int GetPhotoNum(string oSDeliveryCode)
        {
            // Counts non-deleted photos that belong to non-deleted forecasts whose OSDeliveryCode
            // equals the argument and whose StatusFlag is 0 or higher. The count is aliased
            // OrderForm so it maps onto a TR_TransportFromMst property. A null argument becomes an
            // empty string, and each single quote is doubled so the value stays inside the SQL
            // string literal.
            string SQLText = "select count(1) AS OrderForm from TR_TransportFromMst ttfm inner join Tst_Photograph pg on ttfm.TransportFormMstID =pg.TransportFormMstID and pg.DeleteUser =0\r\n" +
    "where ttfm.OSDeliveryCode ='" + (oSDeliveryCode ?? "").Replace("'", "''") + "' and ttfm.DeleteUser =0 and ttfm.StatusFlag >=0;";

            // The query runs through the Dapper helper and yields at most one mapped row that
            // carries the count.
            TR_TransportFromMst pg = Beyond.Business.Dapper.DbHelper.Get<TR_TransportFromMst>(SQLText);

            // A null result gives 0. Otherwise the count is read back from the OrderForm property
            // and cast to int.
            return pg != null ? (int)pg.OrderForm : 0;

        }
    }

}
