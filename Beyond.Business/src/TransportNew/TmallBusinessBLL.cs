/*
 * Handles seller commands from the marketplace API and pushes logistics progress for two kinds of
 * records: inbound parcel rows (TR_TransportFromMst) and the transport orders
 * (TR_TransportOrderMst) they are linked to. The seller commands find a parcel by trade order ID
 * plus logistics ID, change its flags, and write an order log. When that update succeeds they also
 * update the linked transport order and log again. The tracking methods build a TMlLogisticJob
 * payload for each transport order and store it as JSON in a TR_Job_LogisticsTrack row; no message
 * is sent from this class. Callers read the RuesltParam result: BoolOut true means success, and
 * failures carry an StrOut code and/or an ErrMsg text.
 */
using System;
using Hqew.DMSFrame.DAL;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Beyond.Entity.TaoBaoTMApi;
using Quadario.LogCore;
using Beyond.Business.Log;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Business.SystemBase;
using Beyond.Param.Enum;
using System.Linq.Expressions;

namespace Beyond.Business.TransportNew
{ 
	/// <summary>
	/// 东莞三方模块 业务逻辑无接口类
	/// </summary>
    public class TmallBusinessBLL : Hqew.DMSFrame.BLL.BaseBLL
	{
        /// <summary>
        /// The single shared instance, created on the first GetInstance call. The class declares no
        /// instance fields of its own, so its methods work only from their arguments and the
        /// database.
        /// </summary>
        private static TmallBusinessBLL __instance = null;

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static TmallBusinessBLL GetInstance()
        {
            // Created lazily on first use; after that, every GetInstance call returns the same
            // object.
            if (__instance == null)
            {
                __instance = new TmallBusinessBLL();
            }

            return __instance;
        }

        #region TransportFormMst
        /// <summary>
        /// 卖家取消发货
        /// </summary>
        /// <param name="traderOrderID"></param>
        /// <param name="taobaoLogisticID"></param>
        /// <returns></returns>
        public RuesltParam SellerCancleGoods(long traderOrderID,string taobaoLogisticID)
        {
            // BoolOut stays at its default until the freeze is saved, so each early exit below
            // reports failure through StrOut and ErrMsg.
            RuesltParam param = new RuesltParam();
            // The parcel must match both the trade order ID and the logistics ID; if either
            // differs, the B0005 branch is taken.
            TR_TransportFromMst tWX_TransportFromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TaobaoLogisticsID == taobaoLogisticID && a.TradeOrderID == traderOrderID));
            if (tWX_TransportFromMst != null)
            {
                // Cancelling is allowed only while CanvassOrderID is 0. Any linked value, for
                // example 123, takes the B0100 branch and leaves the record unchanged.
                if (tWX_TransportFromMst.CanvassOrderID == 0)
                {
                    tWX_TransportFromMst.StatusFlag = -15;  //已冻结状态
                    tWX_TransportFromMst.ReturnFlag = -10; //已冻结
                    // The modified entity is written back with a filter on its own
                    // TransportFormMstID. A positive affected-row count is the only thing treated
                    // as success here.
                    if (base.Edit(tWX_TransportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == tWX_TransportFromMst.TransportFormMstID))>0)
                    {
                        //写日志
                        Log_OrderLog log_OrderLog = new Log_OrderLog();
                        // ActionType 1 and CreateUserID 0 mark an API-originated entry with no
                        // acting user.
                        log_OrderLog.ActionType = new int?(1);
                        log_OrderLog.CreateUserID = new int?(0);
                        log_OrderLog.Descriptions = "卖家取消发货";
                        log_OrderLog.OrderCode = tWX_TransportFromMst.OSDeliveryCode;
                        log_OrderLog.RelateID = tWX_TransportFromMst.TransportFormMstID;
                        // RelateType 0 ties this log to the parcel record; the transport-order
                        // logs below use RelateType 1 instead.
                        log_OrderLog.RelateType = 0;
                        log_OrderLog.Remarks = "卖家取消发货（API）";
                        new Log_OrderLogBLL().Insert(log_OrderLog);
                        param.BoolOut = true;
                    }else
                    {
                        // Reached when the parcel exists but the update changed no rows.
                        param.StrOut = "UNKNOWN";
                        param.ErrMsg = "未知的错误";
                    }
                }
                else
                {
                    param.StrOut = "B0100";
                    param.ErrMsg = "货物已经揽收，不能取消";
                }
            }else
            {
                param.StrOut = "B0005";
                param.ErrMsg = "不存在此交易";
            }

            return param;
        }

        /// <summary>
        /// 卖家退货
        /// </summary>
        /// <param name="traderOrderID"></param>
        /// <param name="taobaoLogisticID"></param>
        /// <returns></returns>
        public RuesltParam SellerExitGoods(long traderOrderID, string taobaoLogisticID)
        {
            RuesltParam param = new RuesltParam();
            TR_TransportFromMst tWX_TransportFromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TaobaoLogisticsID == taobaoLogisticID && a.TradeOrderID == traderOrderID));
            if (tWX_TransportFromMst != null)
            {
                // ReturnFlag 5 is answered with success and no further changes. A repeated return
                // request therefore reports true without writing anything again.
                if(tWX_TransportFromMst.ReturnFlag == 5)
                {
                    param.BoolOut = true;
                    return param;
                }
                // A parcel already attached to an outbound batch (LogisticsTransferMstID > 0)
                // cannot be returned; this check runs before the ReturnFlag check, so it wins when
                // both apply.
                if(tWX_TransportFromMst.LogisticsTransferMstID > 0) //已经出库了，不能退货
                {
                    param.StrOut = "B0100";
                    param.ErrMsg = "货物已出库，不能申请退货";
                    return param;
                }
                // Any other positive ReturnFlag is refused with only a descriptive ErrMsg: StrOut
                // is not set and BoolOut stays false.
                if (tWX_TransportFromMst.ReturnFlag>0 ) //已经退货
                {
                    param.ErrMsg = "货物状态为" + EnumReturnFlag.GetDesc(tWX_TransportFromMst.ReturnFlag);
                    return param;
                }
                // The link to the transport order is copied out before the next lines clear it on
                // the parcel, because the transport-order update and its log further down need
                // these values.
                long? transportOrderID = tWX_TransportFromMst.TransportOrderID;
                string transportOrderCode = tWX_TransportFromMst.TransportOrderCode;
                tWX_TransportFromMst.StatusFlag = -15;  //已冻结状态
                tWX_TransportFromMst.ReturnFlag = -10; //已冻结
                // Clearing both link fields detaches the parcel from its transport order as part
                // of the same save as the freeze.
                tWX_TransportFromMst.TransportOrderCode = "";
                tWX_TransportFromMst.TransportOrderID = 0;
                if (base.Edit(tWX_TransportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == tWX_TransportFromMst.TransportFormMstID))>0)
                {
                    //写日志
                    Log_OrderLog log_OrderLog = new Log_OrderLog();
                    log_OrderLog.ActionType = new int?(1);
                    log_OrderLog.CreateUserID = new int?(0);
                    log_OrderLog.Descriptions = "卖家退货申请";
                    log_OrderLog.OrderCode = tWX_TransportFromMst.OSDeliveryCode;
                    log_OrderLog.RelateID = tWX_TransportFromMst.TransportFormMstID;
                    log_OrderLog.RelateType = 0;
                    log_OrderLog.Remarks = "卖家退货申请（API）";
                    new Log_OrderLogBLL().Insert(log_OrderLog);

                    //处理转运单
                    TR_TransportOrderMst transportOrder = new TR_TransportOrderMst();
                    transportOrder.StatusFlag = -2;//已冻结回退待处理
                    // When the parcel had no linked transport order, the filter matches no row and
                    // the second log is skipped, but the method still reports success.
                    if(base.Edit(transportOrder,new WhereClip<TR_TransportOrderMst>(a=>a.TransportOrderID==transportOrderID))>0)
                    {
                        Log_OrderLog log_OrderLog2 = new Log_OrderLog();
                        log_OrderLog2.ActionType = new int?(1);
                        log_OrderLog2.CreateUserID = new int?(0);
                        log_OrderLog2.Descriptions = "卖家退货申请";
                        log_OrderLog2.OrderCode = transportOrderCode;
                        log_OrderLog2.RelateID = transportOrderID;
                        log_OrderLog2.RelateType = (short)1;
                        log_OrderLog2.Remarks = "卖家退货申请（API）";
                        new Log_OrderLogBLL().Insert(log_OrderLog2);
                    }
                    // Success depends only on the parcel update; the outcome of the
                    // transport-order update does not change it.
                    param.BoolOut = true;
                }
            }
            else
            {
                param.StrOut = "B0005";
                param.ErrMsg = "不存在此交易";
            }

            return param;
        }
        #endregion


        #region TransportOrderMst
        /// <summary>
        /// 卖家发货
        /// </summary>
        /// <param name="traderOrderID"></param>
        /// <param name="taobaoLogisticID"></param>
        /// <param name="logisticRemark"></param>
        /// <returns></returns>
        public RuesltParam SellerSendGoods(long traderOrderID,string taobaoLogisticID,string logisticRemark)
        {
            RuesltParam param = new RuesltParam();
            // No state checks are made here. Any matching parcel, frozen or not, is set to PayFlag
            // 5, StatusFlag 25 and ReturnFlag 0.
            TR_TransportFromMst tWX_TransportFromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TaobaoLogisticsID == taobaoLogisticID && a.TradeOrderID == traderOrderID));
            if (tWX_TransportFromMst != null)
            {
                tWX_TransportFromMst.PayFlag = 5;
                tWX_TransportFromMst.StatusFlag = 25;
                tWX_TransportFromMst.ReturnFlag = 0;
                // A null or empty remark is saved as an empty string, so a later send without a
                // remark blanks any earlier remark.
                if(string.IsNullOrEmpty(logisticRemark))
                { tWX_TransportFromMst.Remarks = ""; }
                else
                { tWX_TransportFromMst.Remarks = logisticRemark; }
                if (base.Edit(tWX_TransportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == tWX_TransportFromMst.TransportFormMstID))>0)
                {
                    //写日志
                    Log_OrderLog log_OrderLog = new Log_OrderLog();
                    log_OrderLog.ActionType = new int?(1);
                    log_OrderLog.CreateUserID = new int?(0);
                    log_OrderLog.Descriptions = "卖家付款发货指令";
                    log_OrderLog.OrderCode = tWX_TransportFromMst.OSDeliveryCode;
                    log_OrderLog.RelateID = tWX_TransportFromMst.TransportFormMstID;
                    log_OrderLog.RelateType = 0;
                    log_OrderLog.Remarks = "卖家付款发货指令（API）";
                    new Log_OrderLogBLL().Insert(log_OrderLog);

                    //处理转运单
                    TR_TransportOrderMst transportOrder = new TR_TransportOrderMst();
                    transportOrder.StatusFlag = 10;
                    transportOrder.PayFlag = 5;
                    // The pay name is a fixed literal, written together with PayFlag 5 to match
                    // the parcel's PayFlag.
                    transportOrder.PayName = "TMPay";
                    if(string.IsNullOrEmpty(logisticRemark))
                    { transportOrder.Remarks = ""; }
                    else
                    { transportOrder.Remarks = logisticRemark; }
                    if (base.Edit(transportOrder,new WhereClip<TR_TransportOrderMst>(a=>a.TransportOrderID == tWX_TransportFromMst.TransportOrderID))>0)
                    {
                        Log_OrderLog log_OrderLog2 = new Log_OrderLog();
                        log_OrderLog2.ActionType = new int?(1);
                        log_OrderLog2.CreateUserID = new int?(0);
                        log_OrderLog2.Descriptions = "卖家发货指令";
                        log_OrderLog2.OrderCode = tWX_TransportFromMst.TransportOrderCode;
                        log_OrderLog2.RelateID = tWX_TransportFromMst.TransportOrderID;
                        log_OrderLog2.RelateType = (short)1;
                        log_OrderLog2.Remarks = "卖家发货指令（API）";
                        new Log_OrderLogBLL().Insert(log_OrderLog2);
                    }

                    // As in the other seller commands, success follows the parcel update alone.
                    param.BoolOut = true;
                }
            }
            else
            {
                param.StrOut = "B0005";
                param.ErrMsg = "不存在此交易";
            }

            return param;
        }


        /// <summary>
        /// 卖家发起重量异议处理
        /// </summary>
        /// <param name="traderOrderID"></param>
        /// <param name="taobaoLogisticID"></param>
        /// <param name="logisticRemark">卖家发货备注</param>
        /// <param name="logisticWeight"></param>
        /// <param name="volum"></param>
        /// <param name="logisticsCode">异议类型</param>
        /// <returns></returns>
        public RuesltParam SellerDissentWeight(long traderOrderID,string taobaoLogisticID,string logisticRemark,string logisticWeight,string volum,string logisticsCode)
        {
            RuesltParam param = new RuesltParam();
            // A missing parcel returns ErrMsg only; unlike the other seller commands, no StrOut
            // code is set.
            TR_TransportFromMst tWX_TransportFromMst = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TaobaoLogisticsID == taobaoLogisticID && a.TradeOrderID == traderOrderID));
            if (tWX_TransportFromMst != null)
            {
                // Empty or missing logisticsCode falls back to the weight dissent text. The three
                // known codes are compared case-insensitively, so "volume_dissent" selects the
                // volume text. Any other non-empty code leaves dissentType as an empty string.
                string dissentType = "";
                if (string.IsNullOrEmpty(logisticsCode))
                {
                    dissentType = "对称重有异议";
                }
                else
                {
                    if (logisticsCode.ToUpper() == "WEIGHT_DISSENT")
                    {
                        dissentType = "对称重有异议";
                    }
                    if (logisticsCode.ToUpper() == "VOLUME_DISSENT")
                    {
                        dissentType = "对体积有异议";
                    }
                    if (logisticsCode.ToUpper() == "OTHER_DISSENT")
                    {
                        dissentType = "对其它内容有异议";
                    }
                }
                // The seller's remark is appended after the existing UserRemark with no separator.
                // Repeated dissents therefore pile up in one string, and a null UserRemark counts
                // as empty in the concatenation.
                if (!string.IsNullOrEmpty(logisticRemark))
                {
                    tWX_TransportFromMst.UserRemark = tWX_TransportFromMst.UserRemark + "卖家异议:" + logisticRemark;
                }
                // Only ReturnFlag changes; StatusFlag is left as it was, unlike the cancel and
                // return commands, which set both.
                tWX_TransportFromMst.ReturnFlag = -15; //已冻结
                if (base.Edit(tWX_TransportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == tWX_TransportFromMst.TransportFormMstID))>0)
                {
                    //写日志
                    Log_OrderLog log_OrderLog = new Log_OrderLog();
                    log_OrderLog.ActionType = new int?(1);
                    log_OrderLog.CreateUserID = new int?(0);
                    log_OrderLog.Descriptions = "卖家发送异议指令";
                    log_OrderLog.OrderCode = tWX_TransportFromMst.OSDeliveryCode;
                    log_OrderLog.RelateID = tWX_TransportFromMst.TransportFormMstID;
                    log_OrderLog.RelateType = 0;
                    // Weight and volume are taken as raw strings and copied into the text without
                    // parsing or validation.
                    log_OrderLog.Remarks = "卖家发送异议信息（API）,卖家存在异议(" + dissentType + ") 称重:" + logisticWeight + " " + volum;
                    new Log_OrderLogBLL().Insert(log_OrderLog);

                    //处理转运单
                    TR_TransportOrderMst transportOrder = new TR_TransportOrderMst();
                    // The transport order's UserRemark is replaced, not appended, so only the
                    // latest dissent stays on the transport order.
                    transportOrder.UserRemark = "卖家存在异议(" + dissentType + ")" + logisticWeight + ";体积:" + volum;
                    if (string.IsNullOrEmpty(logisticRemark))
                    { transportOrder.Remarks = ""; }
                    else
                    { transportOrder.Remarks = logisticRemark; }
                    if (base.Edit(transportOrder,new WhereClip<TR_TransportOrderMst>(a=>a.TransportOrderID == tWX_TransportFromMst.TransportOrderID))>0)
                    {
                        Log_OrderLog log_OrderLog2 = new Log_OrderLog();
                        log_OrderLog2.ActionType = new int?(1);
                        log_OrderLog2.CreateUserID = new int?(0);
                        log_OrderLog2.Descriptions = "卖家发送异议指令";
                        log_OrderLog2.OrderCode = tWX_TransportFromMst.TransportOrderCode;
                        log_OrderLog2.RelateID = tWX_TransportFromMst.TransportOrderID;
                        log_OrderLog2.RelateType = (short)1;
                        log_OrderLog2.Remarks = "卖家发送异议指令（API）,异议类型:" + dissentType;
                        new Log_OrderLogBLL().Insert(log_OrderLog2);
                    }

                    param.BoolOut = true;
                }
            }
            else
            {
                param.ErrMsg = "不存在此交易";
            }

            return param;
        }

        /// <summary>
        /// 执行TM数据发送
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SendTransferMstTrack(PageParam param)
        {
            RuesltParam ruelstParam = new RuesltParam();
            string retstringcode = "";
            string retstringcontent = "";
            string retstringtime = "";
            // StrIn must hold exactly three '^'-separated parts: code, content and a third value.
            // For example, "AIRPORT^x^HKG" gives code AIRPORT, and "HKG" becomes both the remark
            // and the push text suffix. Two or four parts are rejected.
            string[] vs = param.StrIn.Split('^');
            string strPush = "";
            if (vs.Length == 3)
            {
                retstringcode = vs[0];
                retstringcontent = vs[1];
                retstringtime = vs[2];
            }
            else
            {
                ruelstParam.BoolOut = false;
                ruelstParam.ErrMsg = "参数错误!";
                return ruelstParam;
            }

            // Every non-deleted transport order in the outbound batch param.IntIn gets its own
            // track row. An empty batch writes no tracks but still writes the summary log below.
            List<TR_TransportOrderMst> list = base.GetList<TR_TransportOrderMst>(0, null, new WhereClip<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == param.IntIn && a.DeleteUser == 0), null);
            foreach (TR_TransportOrderMst item in list)
            {
                TMlLogisticJob model = new TMlLogisticJob();
                model.TraderOrderID = item.TradeOrderID.ToString();
                model.TaobaoLogisticsId = item.TaobaoLogisticsID;
                model.WarehouseID = item.WarehouseID.Value;
                // OrderForm 2 targets "TIN" and every other value targets "ATP"; each payload
                // builder in this class repeats this rule.
                if (item.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                List<logisticsOrder> orlist = new List<logisticsOrder>();
                logisticsOrder order = new logisticsOrder();
                order.taobaoLogisticsId = item.TaobaoLogisticsID;
                // The event time comes from StrIn2 as given and is not parsed.
                order.occurTime = param.StrIn2;
                // The carrier name is looked up from DomesticDeliveryID. If no company is found,
                // carrierCode stays unset in the payload.
                Sys_LogisticsCompany entity = new Sys_LogisticsCompanyBLL().GetEntity(item.DomesticDeliveryID);
                if (entity != null)
                {   
                    order.carrierCode = entity.LogisticsName;
                }
                order.mailNo = item.TransportOrderCode;
                order.segmentCode = "INTERNATIONAL";
                // Only AIR, AIRPORT and ACCEPT fill in logisticsCode and the remark. Any other
                // code still queues a track with both left unset, and strPush stays empty.
                if (retstringcode == "AIR")
                {
                    order.logisticsRemark = retstringcontent;
                    order.logisticsCode = "AIR";
                    strPush = "航空干线运输中";
                }
                else if (retstringcode == "AIRPORT")
                {
                    order.logisticsRemark = retstringtime;
                    order.logisticsCode = "AIRPORT";
                    strPush = "到达" + retstringtime;
                }
                else if (retstringcode == "ACCEPT")
                {
                    order.logisticsRemark = "快件中心接件";
                    order.logisticsCode = "ACCEPT";
                    strPush = "快件中心接件";
                }
                
                orlist.Add(order);
                logisticsDetail detail = new logisticsDetail();
                detail.logisticsOrders = orlist;
                model.LogisticsDetail = detail;
                model.RelateID = item.TransportOrderID.Value;
                model.WarehouseID = item.WarehouseID.Value;
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                // The whole payload is serialised into RelateObject, so each track row carries
                // everything needed to build the outgoing message later.
                track.ActionType = (int)AtpActionType.Order_Transfer;
                track.RelateID = item.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(model);
                track.TaobaoLogisticsID = item.TaobaoLogisticsID;
                track.TradeOrderID = item.TradeOrderID;
                // OrderFrom is converted from OrderForm through Utils.StrToShort.
                track.OrderFrom = Utils.StrToShort(item.OrderForm);
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
            }
            // One summary log is written per batch after the loop, not one per transport order.
            Log_OrderLog log_OrderLog = new Log_OrderLog();
            log_OrderLog.ActionType = (int)AtpActionType.Msg_Normal;
            log_OrderLog.CreateUserID =  (int)param.UserID;
            log_OrderLog.Descriptions = strPush;
            // OrderCode comes from param.Obj as text, and RelateID is the batch ID.
            log_OrderLog.OrderCode = param.Obj.ToString();
            log_OrderLog.RelateID = param.IntIn;
            log_OrderLog.RelateType =   (short)OrderRelateType.LogisticsTransferMst;
            // The raw StrIn triple is stored together with the event time, which keeps the
            // original input available in the log.
            log_OrderLog.Remarks = param.StrIn + ";业务发生时间：" + param.StrIn2;
            new Log_OrderLogBLL().Insert(log_OrderLog);
            return ruelstParam;
        }

        /// <summary>
        /// 发送清关信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SendClearanceInfo(PageParam param)
        {
            RuesltParam ruelstParam = new RuesltParam();
            // Works on a whole outbound batch, like SendTransferMstTrack, but StrIn holds a single
            // clearance code instead of a '^'-separated triple.
            List<TR_TransportOrderMst> list = base.GetList<TR_TransportOrderMst>(0, null, new WhereClip<TR_TransportOrderMst>(a => a.LogisticsTransferMstID == param.IntIn && a.DeleteUser == 0), null);
            // Declared outside the loop; every item receives the same code, so the final value
            // equals the value set by any one iteration.
            string currStatus = "";
            foreach (TR_TransportOrderMst item in list)
            {
                TMlLogisticJob model = new TMlLogisticJob();
                model.TraderOrderID = item.TradeOrderID.ToString();
                model.TaobaoLogisticsId = item.TaobaoLogisticsID;
                model.WarehouseID = item.WarehouseID.Value;
                if (item.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                List<logisticsOrder> orlist = new List<logisticsOrder>();
                logisticsOrder order = new logisticsOrder();
                order.taobaoLogisticsId = item.TaobaoLogisticsID;
                order.occurTime = param.StrIn2;
                Sys_LogisticsCompany entity = new Sys_LogisticsCompanyBLL().GetEntity(item.DomesticDeliveryID);
                if (entity != null)
                {
                    order.carrierCode = entity.LogisticsName;
                }
                order.mailNo = item.TransportOrderCode;
                // PREPARE only reports progress. DECLARING and SUCCESS also move the transport
                // order's StatusFlag. SUCCESS does not set currStatus, so the summary log for a
                // SUCCESS call has an empty Descriptions.
                if (param.StrIn == "PREPARE")
                {
                    order.logisticsRemark = "预报关状态";
                    order.logisticsCode = "PREPARE";
                    currStatus = "预报关状态";
                }
                else if (param.StrIn == "DECLARING")
                {
                    order.logisticsRemark = "清关中状态";
                    order.logisticsCode = "DECLARING";
                    item.StatusFlag = (short)OrderFlags.Clearance_IN;
                    currStatus = "清关中状态";
                }
                else if (param.StrIn == "SUCCESS")
                {
                    order.logisticsRemark = "清关成功";
                    order.logisticsCode = "SUCCESS";
                    item.StatusFlag = (short)OrderFlags.Clearance_Success;
                }
                orlist.Add(order);
                logisticsDetail detail = new logisticsDetail();
                detail.logisticsOrders = orlist;
                model.LogisticsDetail = detail;
                model.RelateID = item.TransportOrderID.Value;
                model.WarehouseID = item.WarehouseID.Value;
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                track.ActionType = (int)AtpActionType.Order_Clearance_Permit;
                track.RelateID = item.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(model);
                track.TaobaoLogisticsID = item.TaobaoLogisticsID;
                track.TradeOrderID = item.TradeOrderID;
                track.OrderFrom = Utils.StrToShort(item.OrderForm);
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
                // The loaded item, including any StatusFlag change made above, is written back by
                // its own ID after its track row is queued. This also happens for PREPARE or
                // unknown codes, where nothing changed, and the affected-row count is not checked.
                TR_TransportOrderMst etTransportOrderMst = item;
                Expression<Func<TR_TransportOrderMst, bool>> exp = a => a.TransportOrderID == item.TransportOrderID;
                base.Edit(etTransportOrderMst,new WhereClip<TR_TransportOrderMst>(exp));
            }

            Log_OrderLog log_OrderLog = new Log_OrderLog();
            log_OrderLog.ActionType = (int)AtpActionType.Msg_Normal;
            log_OrderLog.CreateUserID = (int)param.UserID;
            log_OrderLog.Descriptions = currStatus;
            log_OrderLog.OrderCode = param.Obj.ToString();
            log_OrderLog.RelateID = param.IntIn;
            log_OrderLog.RelateType = (short)OrderRelateType.LogisticsTransferMst;
            log_OrderLog.Remarks = param.StrIn + "；业务发生时间:" + param.StrIn2;
            // Success is reported even when the batch held no transport orders.
            ruelstParam.BoolOut = true;
            new Log_OrderLogBLL().Insert(log_OrderLog);
            return ruelstParam;
        }

        /// <summary>
        /// 发送清关信息（东莞单独处理）
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SendClearanceInfoEx(PageParam param)
        {
            RuesltParam ruelstParam = new RuesltParam();

            // StrIn2 carries the transport order ID as text and is converted with Utils.StrToLong.
            // Deleted orders are excluded, so they fall into the not-found branch.
            TR_TransportOrderMst transportOrder = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID==Utils.StrToLong(param.StrIn2) && a.DeleteUser==0));
            if(transportOrder==null)
            {
                ruelstParam.BoolOut = false;
                ruelstParam.ErrMsg = "转运单号不存在";
                return ruelstParam;
            }
            TMlLogisticJob model = new TMlLogisticJob();
            model.TraderOrderID = transportOrder.TradeOrderID.ToString();
            model.TaobaoLogisticsId = transportOrder.TaobaoLogisticsID;
            model.WarehouseID = transportOrder.WarehouseID.Value;
            if (transportOrder.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
            List<logisticsOrder> orlist = new List<logisticsOrder>();
            logisticsOrder order = new logisticsOrder();
            order.taobaoLogisticsId = transportOrder.TaobaoLogisticsID;
            // The event time is taken from param.Obj here, whereas the batch version reads it from
            // StrIn2.
            order.occurTime =param.Obj.ToString();
            Sys_LogisticsCompany entity = new Sys_LogisticsCompanyBLL().GetEntity(transportOrder.DomesticDeliveryID);
            if (entity != null)
            {
                order.carrierCode = entity.LogisticsName;
            }
            order.mailNo = transportOrder.TransportOrderCode;
            // Uses the same code-to-status mapping as SendClearanceInfo, applied to one transport
            // order instead of a batch.
            if (param.StrIn == "PREPARE")
            {
                order.logisticsRemark = "预报关状态";
                order.logisticsCode = "PREPARE";
            }
            else if (param.StrIn == "DECLARING")
            {
                order.logisticsRemark = "清关中状态";
                order.logisticsCode = "DECLARING";
                transportOrder.StatusFlag = (short)OrderFlags.Clearance_IN;
            }
            else if (param.StrIn == "SUCCESS")
            {
                order.logisticsRemark = "清关成功";
                order.logisticsCode = "SUCCESS";
                transportOrder.StatusFlag = (short)OrderFlags.Clearance_Success;
            }
            orlist.Add(order);
            logisticsDetail detail = new logisticsDetail();
            detail.logisticsOrders = orlist;
            model.LogisticsDetail = detail;
            model.RelateID = transportOrder.TransportOrderID.Value;
            model.WarehouseID = transportOrder.WarehouseID.Value;
            TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
            track.ActionType = (int)AtpActionType.Order_Clearance_Permit;
            track.RelateID = transportOrder.TransportOrderID;
            track.RelateObject = JsonHelper.ObjectToJSON(model);
            track.TaobaoLogisticsID = transportOrder.TaobaoLogisticsID;
            track.TradeOrderID = transportOrder.TradeOrderID;
            track.OrderFrom = Utils.StrToShort(transportOrder.OrderForm);
            TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
            // The order is saved after its track row has been inserted, and the affected-row count
            // is ignored.
            base.Edit(transportOrder, new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderID == transportOrder.TransportOrderID));

            Log_OrderLog log_OrderLog = new Log_OrderLog();
            log_OrderLog.ActionType = (int)AtpActionType.Msg_Normal;
            log_OrderLog.CreateUserID = (int)param.UserID;
            // Descriptions receives the raw code, and Remarks the remark chosen above. For an
            // unrecognised code, that remark was never assigned.
            log_OrderLog.Descriptions = param.StrIn;
            log_OrderLog.OrderCode = transportOrder.TransportOrderCode;
            // RelateID holds the parsed transport order ID, not a batch ID, even though RelateType
            // is the transfer-batch kind.
            log_OrderLog.RelateID = Utils.StrToLong(param.StrIn2);
            log_OrderLog.RelateType = (short)OrderRelateType.LogisticsTransferMst;
            log_OrderLog.Remarks = order.logisticsRemark;
            ruelstParam.BoolOut = true;
            new Log_OrderLogBLL().Insert(log_OrderLog);
            return ruelstParam;
        }



        /// <summary>
        /// 关税信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam CustomsDutys(PageParam param)
        {
            RuesltParam ruelstParam = new RuesltParam();
            // The transport order is looked up by its code in StrIn. This lookup has no DeleteUser
            // filter.
            TR_TransportOrderMst entity = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn));
            if (entity != null)
            {
                TMlLogisticJob model = new TMlLogisticJob();
                model.TraderOrderID = entity.TradeOrderID.ToString();
                model.TaobaoLogisticsId = entity.TaobaoLogisticsID;
                model.WarehouseID = entity.WarehouseID.Value;
                if (entity.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                List<logisticsOrder> orlist = new List<logisticsOrder>();
                logisticsOrder order = new logisticsOrder();
                order.taobaoLogisticsId = entity.TaobaoLogisticsID;
                Sys_LogisticsCompany entitysys = new Sys_LogisticsCompanyBLL().GetEntity(entity.DomesticDeliveryID);
                if (entitysys != null)
                {
                    order.carrierCode = entitysys.LogisticsName;
                }
                order.mailNo = entity.TransportOrderCode;
                // The input amount is in yuan and is converted to cents. For example, "12.5" gives
                // 12.5m * 100 = 1250.0m, and the decimal keeps its scale, so the payload string is
                // "1250.0".
                decimal dcusdutys = Utils.StrToDecimal(param.StrIn2) * 100;  //传入的单位为元，与淘宝对应时，需要的是分
                order.logisticsRemark = "清关关税信息;关税金额:" + dcusdutys + "（单位分）";
                order.logisticsCustomsDutys = dcusdutys.ToString();
                // No logisticsCode is set for duty messages; the amount travels in
                // logisticsCustomsDutys and in the remark text.
                order.occurTime = param.Obj.ToString();
                orlist.Add(order);
                logisticsDetail detail = new logisticsDetail();
                detail.logisticsOrders = orlist;
                model.LogisticsDetail = detail;
                model.RelateID = entity.TransportOrderID.Value;
                model.WarehouseID = entity.WarehouseID.Value;
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                track.ActionType = (int)AtpActionType.Order_CustomsDutys_Info;
                track.RelateID = entity.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(model);
                track.TaobaoLogisticsID = entity.TaobaoLogisticsID;
                track.TradeOrderID = entity.TradeOrderID;
                track.OrderFrom = Utils.StrToShort(entity.OrderForm);
                // Only a track row is queued. The transport order's status is not changed, and no
                // order log is written.
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
                ruelstParam.BoolOut = true;
            }
            else
            {
                ruelstParam.ErrMsg = "转运单号不存在";
            }
            return ruelstParam;
        }

        /// <summary>
        /// 派送
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam Dispatch(PageParam param)
        {
            RuesltParam retParam = new RuesltParam();
            string dispatch = "";
            string vno = "";
            // StrIn2 is expected as "carrier^trackingNumber". Any other number of parts leaves
            // both empty, and the payload is still queued, with a blank carrier and mail number.
            string[] vs = param.StrIn2.Split('^');
            if (vs.Length == 2)
            {
                dispatch = vs[0];
                vno = vs[1];
            }

            TR_TransportOrderMst entity = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn));
            if (entity != null)
            {
                TMlLogisticJob model = new TMlLogisticJob();
                model.TraderOrderID = entity.TradeOrderID.ToString();
                model.TaobaoLogisticsId = entity.TaobaoLogisticsID;
                model.WarehouseID = entity.WarehouseID.Value;
                if (entity.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                List<logisticsOrder> orlist = new List<logisticsOrder>();
                logisticsOrder order = new logisticsOrder();
                order.taobaoLogisticsId = entity.TaobaoLogisticsID;
                // Unlike the other builders, carrier and mail number come from the caller's input,
                // not from the company lookup and the transport order code.
                order.carrierCode = dispatch;
                order.occurTime = param.Obj.ToString();
                order.mailNo = vno;
                order.logisticsRemark = "派送信息:物流公司(" + dispatch + ")物流号(" + vno + ")";
                orlist.Add(order);
                logisticsDetail detail = new logisticsDetail();
                detail.logisticsOrders = orlist;
                model.LogisticsDetail = detail;
                model.RelateID = entity.TransportOrderID.Value;
                model.WarehouseID = entity.WarehouseID.Value;
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                track.ActionType = (int)AtpActionType.Order_Dispatch;
                track.RelateID = entity.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(model);
                track.TaobaoLogisticsID = entity.TaobaoLogisticsID;
                track.TradeOrderID = entity.TradeOrderID;
                track.OrderFrom = Utils.StrToShort(entity.OrderForm);
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
                // Success is set before the status update, and the Edit result is not checked, so
                // a failed save still reports true.
                retParam.BoolOut = true;
                entity.StatusFlag = 45;  //改为派送 
                base.Edit(entity,new WhereClip<TR_TransportOrderMst>(a=>a.TransportOrderID == entity.TransportOrderID));
            }
            else
            {
                retParam.ErrMsg = "转运单号不存在";
            }

            return retParam;
        }

        /// <summary>
        /// 异常
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam Exception(PageParam param)
        {
            RuesltParam retParam = new RuesltParam();
            string optcode = "";
            string optcontent = "";
            // StrIn2 is expected as "code^content". A malformed value leaves both empty, and an
            // exception track with no code or remark is still queued.
            string[] vs = param.StrIn2.Split('^');
            if (vs.Length == 2)
            {
                optcode = vs[0];
                optcontent = vs[1];
            }
            TR_TransportOrderMst entity = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == param.StrIn));
            if (entity != null)
            {
                TMlLogisticJob model = new TMlLogisticJob();
                model.TraderOrderID = entity.TradeOrderID.ToString();
                model.TaobaoLogisticsId = entity.TaobaoLogisticsID;
                model.WarehouseID = entity.WarehouseID.Value;
                if (entity.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                List<logisticsOrder> orlist = new List<logisticsOrder>();
                logisticsOrder order = new logisticsOrder();
                order.taobaoLogisticsId = entity.TaobaoLogisticsID;
                Sys_LogisticsCompany logisticsobj = new Sys_LogisticsCompanyBLL().GetEntity(entity.DomesticDeliveryID);
                if (logisticsobj != null)
                {
                    order.carrierCode = logisticsobj.LogisticsName;
                }
                order.mailNo = entity.TransportOrderCode;
                order.logisticsRemark = optcontent;
                // The caller's code is passed through unchanged as logisticsCode; nothing here
                // checks it against a known set.
                order.logisticsCode = optcode;
                order.occurTime = param.Obj.ToString();
                orlist.Add(order);
                logisticsDetail detail = new logisticsDetail();
                detail.logisticsOrders = orlist;
                model.LogisticsDetail = detail;
                model.RelateID = entity.TransportOrderID.Value;
                model.WarehouseID = entity.WarehouseID.Value;
                TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                // The track uses the same action type as the clearance methods, so exception
                // events are stored under that type.
                track.ActionType = (int)AtpActionType.Order_Clearance_Permit;
                track.RelateID = entity.TransportOrderID;
                track.RelateObject = JsonHelper.ObjectToJSON(model);
                track.TaobaoLogisticsID = entity.TaobaoLogisticsID;
                track.TradeOrderID = entity.TradeOrderID;
                track.OrderFrom = Utils.StrToShort(entity.OrderForm);
                TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
                // Only a track row is queued. There is no status change and no order log.
                retParam.BoolOut = true;
            }
            else
            {
                retParam.ErrMsg = "转运单号不存在";
            }
            return retParam;
        }

        /// <summary>
        /// 更新发货上传信息，将未发货的退货件与转运单删除关系
        /// </summary>
        /// <param name="traderOrderID"></param>
        public void UpdateSendGoods(long traderOrderID)
        {
            // The count looks at every parcel of the trade order with a non-zero ReturnFlag. The
            // update below narrows this to OrderForm 2 or 3, so a positive count can still lead to
            // no change and no log.
            if (base.GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TradeOrderID == traderOrderID && a.ReturnFlag != 0)) > 0)
            {
                // A new entity carrying only the cleared link fields is the update template. The
                // filter decides which parcels are detached from their transport order.
                TR_TransportFromMst transferEntity = new TR_TransportFromMst();
                transferEntity.TransportOrderCode = "";
                transferEntity.TransportOrderID = 0;
                if (base.Edit(transferEntity, new WhereClip<TR_TransportFromMst>(a => a.TradeOrderID == traderOrderID && a.ReturnFlag != 0 && (a.OrderForm == 2 || a.OrderForm == 3))) > 0)
                {
                    Log_OrderLog log_OrderLog = new Log_OrderLog();
                    log_OrderLog.ActionType = (int)AtpActionType.Msg_Normal;
                    log_OrderLog.CreateUserID = 0;
                    log_OrderLog.Descriptions = "卖家发货信息中未发货退件信息";
                    log_OrderLog.OrderCode = traderOrderID.ToString();
                    log_OrderLog.RelateID = traderOrderID;
                    // RelateType 3 with the trade order ID as RelateID marks a trade-order-level
                    // log, unlike the per-parcel (0) and per-transport-order (1) logs above.
                    log_OrderLog.RelateType = (short)3;
                    log_OrderLog.Remarks = "卖家发货信息中未发货退件包裹，清除该件与转运单的关系";
                    new Log_OrderLogBLL().Insert(log_OrderLog);
                }
            }
        }
        #endregion

        #region LogisticsTransferMst
        /// <summary>
        /// 出库操作
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SendOutStorageInfo(Params param)
        {
            RuesltParam retParam = new RuesltParam();
            // This method takes a Params argument and reads the batch ID from LongIn, where the
            // PageParam methods use IntIn.
            List<TR_TransportOrderMst> list = base.GetList<TR_TransportOrderMst>(0, null, new WhereClip<TR_TransportOrderMst>(a => a.DeleteUser == 0 && a.LogisticsTransferMstID == param.LongIn), null);
            // An empty batch returns only an ErrMsg. No tracks and no summary log are written.
            if (list.Count > 0)
            {
                foreach (TR_TransportOrderMst item in list)
                {
                    TMlLogisticJob model = new TMlLogisticJob();
                    model.TraderOrderID = item.TradeOrderID.ToString();
                    model.TaobaoLogisticsId = item.TaobaoLogisticsID;
                    if (item.OrderForm == 2) { model.EventTarget = "TIN"; } else { model.EventTarget = "ATP"; }
                    List<logisticsOrder> orlist = new List<logisticsOrder>();
                    logisticsOrder order = new logisticsOrder();
                    order.taobaoLogisticsId = item.TaobaoLogisticsID;
                    // The occurrence time is taken from StrIn2 as given, the same source
                    // SendTransferMstTrack uses.
                    order.occurTime = param.StrIn2;
                    Sys_LogisticsCompany entity = new Sys_LogisticsCompanyBLL().GetEntity(item.DomesticDeliveryID);
                    if (entity != null)
                    {
                        order.carrierCode = entity.LogisticsName;
                    }
                    order.mailNo = item.TransportOrderCode;
                    order.segmentCode = "INTERNATIONAL";
                    // StrIn is the clearance location. It appears in each payload's remark and in
                    // the summary log, and every payload uses the fixed STOCKOUT code.
                    order.logisticsRemark = "清关地点:" + param.StrIn;
                    order.logisticsCode = "STOCKOUT";
                    orlist.Add(order);
                    logisticsDetail detail = new logisticsDetail();
                    detail.logisticsOrders = orlist;
                    model.LogisticsDetail = detail;
                    model.RelateID = item.TransportOrderID.Value;
                    model.WarehouseID = item.WarehouseID.Value;
                    TR_Job_LogisticsTrack track = new TR_Job_LogisticsTrack();
                    // Stock-out events share the Order_Transfer action type with
                    // SendTransferMstTrack.
                    track.ActionType = (int)AtpActionType.Order_Transfer;
                    track.RelateID = item.TransportOrderID;
                    track.RelateObject = JsonHelper.ObjectToJSON(model);
                    track.TaobaoLogisticsID = item.TaobaoLogisticsID;
                    track.TradeOrderID = item.TradeOrderID;
                    track.OrderFrom = Utils.StrToShort(item.OrderForm);
                    TR_Job_LogisticsTrackBLL.GetInstance().Insert(track);
                }
                retParam.BoolOut = true;
                // One summary log per batch, written after all tracks are queued. OrderCode is
                // left empty, and RelateID is the batch ID.
                Log_OrderLog log_OrderLog = new Log_OrderLog();
                log_OrderLog.ActionType = (int)AtpActionType.Msg_Normal;
                log_OrderLog.CreateUserID = 0;
                log_OrderLog.Descriptions = "出库清关地点JOB写入";
                log_OrderLog.OrderCode = "";
                log_OrderLog.RelateID = param.LongIn;
                log_OrderLog.RelateType = (short)OrderRelateType.LogisticsTransferMst;
                log_OrderLog.Remarks = "出库向淘宝发送数据,清关地点:" + param.StrIn + ";操作时间:"+param.StrIn2;
                new Log_OrderLogBLL().Insert(log_OrderLog);
            }
            else
            {
                retParam.ErrMsg = "该出库总单下没有转运单号;";
            }
            return retParam;
        }

        #endregion
    }
}
