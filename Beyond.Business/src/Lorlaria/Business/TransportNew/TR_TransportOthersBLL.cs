/*
 * Backs transport back-office screens: a customer-service lookup that finds a transport order from
 * one of three codes and fills a detail object, a manual trace insert, batch approval of
 * channel-change requests, batch import of an alternative channel, and building of print records.
 * Reads use the inherited Get and GetList. The two batch methods instead stage every edit, insert
 * and order log on one TransactionScopeEntity and commit them with a single
 * TransactionScopeHandler.Update call, so nothing is written until their loop ends. Once the
 * master order is found, the lookup hands all list loading to a private helper.
 */
using System;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using System.Collections.Generic;
using System.Linq;
using Lorlaria.Entity;
using Beyond.ViewEntity;
using System.Linq.Expressions;
using System.Web;
using MariaDbSqlClient;
using Beyond.Entity.Transport;

namespace Lorlaria.Business.TransportNew
{
    /// <summary>
    /// Date:20120724
    /// 运输管理的Bll类
    /// </summary>
    public partial class TR_TransportOthersBLL : BaseBLL
    {
        /// <summary>
        /// Only the first non-empty code is used, in this order: delivery code (StrIn2), then
        /// transport order code (StrIn), then domestic logistics code (IP). For example, if StrIn2
        /// and StrIn are both set, StrIn is ignored.
        /// </summary>
        public TransportOrderDetail GetDetailForCustomerServiceNew(Params para)
        {
            // Returns an empty detail when no code matches. Callers must expect draneNorMst and
            // draneNorDtl to be null in that case.
            var detail = new TransportOrderDetail();

            string stxtTransportOrderCode = para.StrIn;
            string stxtDeliveryCode = para.StrIn2;
            string stxtGuoNeilogisticsCode = para.IP;
            TR_TransportOrderDtl draneNorDtl;
            //根据订单查询
            if (!string.IsNullOrEmpty(stxtDeliveryCode))
            {
                // A delivery code that has no live package record ends the lookup at once. A
                // package that has no transport order code also falls through and returns the
                // empty detail.
                var tranMst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == stxtDeliveryCode && a.DeleteUser == 0);
                if (tranMst == null)
                {
                    return detail;
                }
                if (!string.IsNullOrEmpty(tranMst.TransportOrderCode))
                {
                    var order = Get<TR_TransportOrderMst>(et => et.TransportOrderCode == tranMst.TransportOrderCode && et.DeleteUser == 0);
                    draneNorDtl = new TR_TransportOrderDtl();
                    if (order != null)
                    {
                        // This is looked up by order ID, not by code, and may return null. So
                        // draneNorDtl can be null even when draneNorMst is set.
                        draneNorDtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
                        detail.draneNorDtl = draneNorDtl;
                        detail.draneNorMst = order;
                        InitializeTransportOrderDetail(detail, order);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(stxtTransportOrderCode))
            {
                var order = Get<TR_TransportOrderMst>(et => et.TransportOrderCode == stxtTransportOrderCode && et.DeleteUser == 0);
                draneNorDtl = new TR_TransportOrderDtl();
                if (order != null)
                {
                    draneNorDtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
                    detail.draneNorDtl = draneNorDtl;
                    detail.draneNorMst = order;
                    InitializeTransportOrderDetail(detail, order);
                }
            }
            else if (!string.IsNullOrEmpty(stxtGuoNeilogisticsCode))
            {
                var order = Get<TR_TransportOrderMst>(et => et.DomesticDeliveryCode == stxtGuoNeilogisticsCode && et.DeleteUser == 0);
                draneNorDtl = new TR_TransportOrderDtl();
                if (order != null)
                {
                    draneNorDtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
                    detail.draneNorDtl = draneNorDtl;
                    detail.draneNorMst = order;
                    InitializeTransportOrderDetail(detail, order);
                }
            }
            return detail;
        }

        /// <summary>
        /// 填充订单详情：包裹、申报明细、订单视图、操作日志、总单与总单轨迹
        /// </summary>
        private void InitializeTransportOrderDetail(TransportOrderDetail detail, TR_TransportOrderMst order)
        {
            // Packages are matched by the order's code and the deleted rows are skipped. Their IDs
            // then drive the declaration-item query.
            detail.trFromMstList = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0));
            var mstIds = detail.trFromMstList.Select(a => a.TransportFormMstID).ToList();
            // With no packages, an empty list is used instead of running a query with an empty
            // Contains filter.
            detail.trFromItemList = mstIds.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => mstIds.Contains(a.TransportFormMstID) && a.DeleteUser == 0));
            detail.draneNorAll = Get<TrView_TransportOrderAll>(new WhereClip<TrView_TransportOrderAll>(a => a.TransportOrderID == order.TransportOrderID));
            detail.logList = GetList<Log_OrderLog>(0, null, new WhereClip<Log_OrderLog>(a => a.RelateID == order.TransportOrderID));
            // The logistics master and its trace list are loaded only when the order points to a
            // positive transfer ID. Otherwise both fields keep whatever default
            // TransportOrderDetail gives them.
            if (order.LogisticsTransferMstID > 0)
            {
                detail.logistics = Get<Tst_LogisticsTransferMst>(new WhereClip<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == order.LogisticsTransferMstID));
                detail.traceList = GetList<Tst_LogisticsTransferTrace>(0, null, new WhereClip<Tst_LogisticsTransferTrace>(a => a.LogisticsTransferMstID == order.LogisticsTransferMstID && a.DeleteUser == 0));
            }
        }

        /// <summary>
        /// 手工添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam InsertOrderTracking(Tst_TransportOrderDetailTrace entity)
        {
            RuesltParam para = new RuesltParam();

            para.BoolOut = false;
            para.IntOut = 0;
            // The order is checked against the combined order view, counting only rows with
            // DeleteUser 0.
            var order = Get<TrView_TransportOrderAll>(a => a.TransportOrderCode == entity.TransportOrderCode && a.DeleteUser == 0);
            if (order == null)
            {
                // -999 in IntOut marks a missing transport order, and ErrMsg carries the message.
                // On success IntOut stays 0.
                para.IntOut = -999;
                para.ErrMsg = "转运单不存在";
                return para;
            }

            if (string.IsNullOrEmpty(order.TransportOrderCode))
                entity.TransportOrderCode = order.TransportOrderCode;
            // Each new trace is stored as not deleted, with DeleteTime set to the shared
            // start-date constant.
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            // Success means the Add call returned a count above zero.
            para.BoolOut = Add(entity) > 0;
            return para;
        }

        /// <summary>
        /// 审批渠道变更申请
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public RuesltParam ModifyChannelApplyStatus(List<Tst_ChangeChannelApply> list)
        {
            RuesltParam para = new RuesltParam();
            para.BoolOut = false;
            para.IntOut = 0;
            TransactionScopeEntity tsEntity = new TransactionScopeEntity();
            // The time is taken once, so every log row in the batch carries the same timestamp.
            DateTime now = DateTime.Now;
            foreach (var item in list)
            {
                // The request row is staged as an edit keyed on its own ChangeChannelID.
                tsEntity.EditTS(item, a => a.ChangeChannelID == item.ChangeChannelID);
                // StatusFlag 1 is the approved case, matching the "同意" text in the log. Only then
                // does the package's ChannelCode get replaced with NewChannelCode. For any other
                // flag, only the request row and the log are written.
                if (item.StatusFlag == 1)
                {
                    TR_TransportFromMst entity = new TR_TransportFromMst();
                    entity.ChannelCode = item.NewChannelCode;
                    tsEntity.EditTS(entity, a => a.TransportFormMstID == item.TransportFormMstID);
                }

                Log_OrderLog logentity = new Log_OrderLog();
                logentity.ActionType = 1;
                logentity.CreateUserID = item.UpdateUser;
                logentity.Descriptions = "审批渠道";
                logentity.OrderCode = "";
                logentity.RelateID = item.TransportFormMstID;
                logentity.RelateType = 0;
                // For example, StatusFlag 1, old code A, new code B and an empty remark give
                // "同意运输渠道由：A变更为:B". A non-empty remark adds " 备注信息：" followed by the remark.
                logentity.Remarks = (item.StatusFlag == 1 ? "同意" : "拒绝") + "运输渠道由：" + item.OldChannelCode + "变更为:" + item.NewChannelCode
                    + (item.Remark == "" ? "" : " 备注信息：" + item.Remark);
                logentity.CreateTime = now;
                logentity.StatusFlag = 1;
                tsEntity.AddTS(logentity);
            }
            TransactionScopeHandler handler = new TransactionScopeHandler();
            string errMsg = "";
            // All staged request edits, package edits and logs are committed in one call. The
            // handler's result and error text go straight into BoolOut and ErrMsg.
            bool isSuccess = handler.Update(tsEntity, ref errMsg);
            para.BoolOut = isSuccess;
            para.ErrMsg = errMsg;
            return para;
        }

        #region 在导入时调用
        /// <summary>
        /// Returns the collected error text instead of a status flag. An item whose Title matches
        /// no live package adds "Title:订单不存在; " and is skipped, while the remaining items are still
        /// committed.
        /// </summary>
        public string UpdateTransportOtherChannel(List<Tst_OtherChannelSingle> list)
        {
            string strErrmsg = "";
            TransactionScopeEntity tsEntity = new TransactionScopeEntity();
            foreach (var item in list)
            {
                // Title is matched as the package's delivery code. Rows that are deleted or have
                // StatusFlag -3 are excluded.
                var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == item.Title && a.DeleteUser == 0 && a.StatusFlag != -3);
                if(mst==null)
                {
                    strErrmsg+=item.Title+":订单不存在; ";
                    continue;
                }
                mst.OtherChannel = item.ChannelCode;

                // Each matched import row is inserted together with the edited package, so the
                // import record and the package change commit together.
                tsEntity.AddTS(item);
                tsEntity.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);

                Log_OrderLog logentity = new Log_OrderLog();
                logentity.ActionType = 1;
                logentity.CreateUserID = item.CreateUser;
                logentity.OrderCode = mst.OSDeliveryCode;
                logentity.RelateID = mst.TransportFormMstID;
                logentity.RelateType = 0;
                logentity.CreateTime = DateTime.Now;
                logentity.StatusFlag = 1;
                logentity.Descriptions = "更改其他渠道信息";
                logentity.CreateTime = DateTime.Now;
                logentity.StatusFlag = 1;
                logentity.Remarks = "更改其他渠道为：" + item.ChannelCode;
                tsEntity.AddTS(logentity);
            }
            TransactionScopeHandler handler = new TransactionScopeHandler();
            string strsuccess = "";
            // The handler's boolean result is not checked. Any text it writes is appended after
            // the per-item not-found messages.
            handler.Update(tsEntity, ref strsuccess);
            strErrmsg += strsuccess;
            return strErrmsg;
        }
        #endregion

        #region 打印时取得相应订单信息
        /// <summary>
        /// Returns one record per input item, in input order. Known delivery codes give the stored
        /// package, and unknown ones give a placeholder record.
        /// </summary>
        public List<Tst_TransportFromMst> GetTransportListForHKSingle(List<Tst_PrintSingle> list)
        {
            List<Tst_TransportFromMst> listmst = new List<Tst_TransportFromMst>();
            foreach (var item in list)
            {
                var mst = Get<Tst_TransportFromMst>(a => a.DeliveryCode == item.Title);
                if (mst != null)
                {
                    // The print item's CreateUser and Riders overwrite CreateUser and UpdateUser
                    // on the fetched record, so these fields carry print data, not audit data.
                    mst.CreateUser = item.CreateUser;
                    mst.UpdateUser = item.Riders;
                    listmst.Add(mst);
                }
                else
                {
                    // For a code with no stored package, only the delivery code, quantity and the
                    // two user fields are filled, and the catalog name is set to an empty string.
                    mst = new Tst_TransportFromMst();
                    mst.DeliveryCode = item.Title;
                    mst.CatalogNameEXR = "";
                    mst.ProductNumEXR = item.Quantity;
                    mst.CreateUser = item.CreateUser;
                    mst.UpdateUser = item.Riders;
                    listmst.Add(mst);
                }
            }
            return listmst;
        }
        #endregion
    }
}
