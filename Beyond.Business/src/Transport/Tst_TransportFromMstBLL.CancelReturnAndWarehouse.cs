/*
 * Three transport-order changes live here: clearing the return flag on an order, moving an order
 * to another destination warehouse, and saving edited recipient details. Clearing the flag, and
 * marking an order as an issue when its channel does not serve the requested warehouse, both queue
 * the master-row edit and a Log_OrderLog insert in one TransactionScopeEntity and commit them with
 * a single TransactionScopeHandler.Update call. Saving recipient details first compares the
 * incoming order with the stored one. It writes to the database only when a field differs, and
 * then copies the identity fields to the linked Mem_IDCard row.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System;
using MariaDbSqlClient;
using System.Linq.Expressions;
using System.Web;
using Newtonsoft.Json;
using Hqew.DMSFrame.Access;
using System.Transactions;
using Beyond.Business.Common;
using Hqew.DMSFrame.DAL;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using BeyondV3.Utility;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Connect;
using System.Reflection.Emit;

namespace Beyond.Business.Transport
{
    internal partial class Tst_TransportFromMstBLL : BaseBLL
    {

        #region 退件订单-----------------------------------------------------------------
        #region 特殊处理
        /// <summary>
        /// 取消退件
        /// 
        ///   A、将要退件的订单更新为正常订单
        ///   B、将更新操作写入订单日志中
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam CancelTransportFromMstForDeclined(Param.Common.Params param)
        {
            RuesltParam entity = new RuesltParam();

            // A missing order sets IntOut to -3 and returns before anything is written, leaving
            // BoolOut at its default.
            var tempEntity = GetEntity(param.LongIn);
            if (tempEntity == null)
            {
                entity.IntOut = -3;
                return entity;
            }

            // Only ReturnFlag and the update stamp are filled in on this partial entity, which is
            // used as the edit payload.
            var tsField = new Tst_TransportFromMst()
            {
                ReturnFlag = (short)0,      // 退件标志
                UpdateTime = DateTime.Now,
                UpdateUser = param.UserID
            };

            // 记录取消退件的日志
            var logEntity = new Log_OrderLog()
            {
                ActionType = 1,
                CreateUserID = param.UserID,
                Descriptions = "取消退件",
                OrderCode = "",
                RelateID = param.LongIn,
                RelateType = 0,
                Remarks = param.StrIn,
                CreateTime = DateTime.Now,
                StatusFlag = 1
            };
            // The edit and the log insert go into one scope, so a single Update call commits both.
            var transactionScopeEnt = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            transactionScopeEnt.EditTS(tsField, new WhereClip<Tst_TransportFromMst>(x => x.TransportFormMstID == param.LongIn));
            transactionScopeEnt.AddTS(logEntity);
            var msg = "";
            // BoolOut is the handler's result, and msg receives any error text from it.
            entity.BoolOut = (new TransactionScopeHandler()).Update(transactionScopeEnt, ref msg);
            entity.ErrMsg = msg;

            return entity;
        }

        #region 根据主表的ID获取主表实体
        /// <summary>
        /// 根据主表的ID获取主表实体
        /// </summary>
        /// <param name="iMasterID"></param>
        /// <returns></returns>
        private Tst_TransportFromMst GetEntityByMasterID(int iMasterID)
        {
            return GetEntity(iMasterID);
        }
        #endregion

        #region 获取状态名称

        /// <summary>
        ///  获取状态名称
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        private string GetOrderStatusFlagName(Tst_TransportFrontMyOrderList entity)
        {
            // 待付款
            if (entity.DeleteUser != 2 && entity.TotalWeight > 0)
            {
                // The order of the checks matters. A non-2 DeleteUser with TotalWeight above 0 is
                // pending payment, whatever the other fields hold.
                return "待付款";
            }
            // 已出库
            else if (entity.LogisticsTransferMstID > 0 && entity.DeleteUser == 2 && entity.SZWarehouseInUser == 0)
            {
                // Example: DeleteUser 2, LogisticsTransferMstID 5 and SZWarehouseInUser 0 gives
                // "已出库(" plus CityCode plus ")".
                return "已出库(" + entity.CityCode + ")";
            }
            else if (entity.DeleteUser == 2)
            {
                // DeleteUser 2 falls here when there is no transfer ID or SZWarehouseInUser is
                // non-zero.
                return "待出库";
            }
            else
            {//待确认
                // Reached when DeleteUser is not 2 and TotalWeight is 0 or less.
                return "待确认";
            }
        }
        #endregion
        #endregion
        #endregion
        #region  修改目的仓库---后续处理接口
        /// <summary>
        /// 修改目的
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string CheckChangeWarehouse(Param.Common.Params param)
        {
            var mst = this.Get<Tst_TransportFromMst>(a => a.TransportFormMstID == param.LongIn);
            if (mst == null) return "订单不存在！";

            // ChannelWarehouseBind is a comma-separated ID list. Wrapping both sides in commas
            // matches whole IDs only: the binding "3,12" becomes ",3,12,", so IntIn 12 matches and
            // IntIn 2 does not.
            var entity = this.Get<Tst_TransportChannel>(new WhereClip<Tst_TransportChannel>(a => a.ChannelCode == mst.ChannelCode &&
               ("," + a.ChannelWarehouseBind + ",").Like("%," + param.IntIn + ",%")));
            // When no channel with this code binds the requested warehouse, the order is flagged
            // as an issue and the warehouse is left unchanged.
            if (entity == null)
            {
                var tse = new Hqew.DMSFrame.Entity.TransactionScopeEntity();

                mst.IsIssue = true;//改成问题件
                mst.UpdateUser = param.UserID;
                mst.UpdateTime = DateTime.Now;

                tse.EditTS<Tst_TransportFromMst>(mst, new WhereClip<Tst_TransportFromMst>(et => et.TransportFormMstID == param.LongIn));

                var log = new Log_OrderLog();
                log.ActionType = 0;
                log.CreateUserID = param.UserID;
                log.Descriptions = "更改为问题货物";
                log.OrderCode = mst.DeliveryCode;
                log.RelateID = mst.TransportFormMstID;
                log.RelateType = 0;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                log.Remarks = "更改为问题货物:" + param.StrIn;
                tse.AddTS(log);

                Hqew.DMSFrame.Access.TransactionScopeHandler tranHand = new TransactionScopeHandler();
                string msg = string.Empty;
                tranHand.Update(tse, ref msg);

                // The handler's bool result is not read. This branch returns either "error" or the
                // handler's message, so it always returns a non-empty string.
                if (string.IsNullOrEmpty(msg))
                {
                    return "error";
                }
                return msg;
            }
            // An empty string means the update succeeded, and "更新失败！" means no row was affected.
            mst.VWarehouseID = param.IntIn;

            return this.Edit<Tst_TransportFromMst>(mst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID)) > 0 ? "" : "更新失败！";
        }
        #endregion
        #region 重新打印并保存收件人信息
        /// <summary>
        /// Saves edited recipient data on an order that is not deleted. It returns null when the
        /// order code is unknown, the stored row when nothing changed or the edit failed, and the
        /// incoming order on success.
        /// </summary>
        public Tst_TransportOrder SaveAddressOnTransportOrder(Tst_TransportOrder order)
        {
            //1.1校验运单地址
            var original = this.Get<Tst_TransportOrder>(et => et.TransportOrderCode == order.TransportOrderCode && et.DeleteUser == 0);
            if (original == null)
            {
                return null;
            }
            // Counts the fields that differ among the nine compared, and only a count above 0
            // matters. Example: a new Mobile and ZipCode give 2.
            var isModify = 0;

            isModify += original.TrueName == order.TrueName ? 0 : 1;
            isModify += original.AreaIDPath == order.AreaIDPath ? 0 : 1;
            isModify += original.AreaNamePath == order.AreaNamePath ? 0 : 1;
            isModify += original.Adrress == order.Adrress ? 0 : 1;
            isModify += original.Mobile == order.Mobile ? 0 : 1;
            isModify += original.IDCard == order.IDCard ? 0 : 1;
            isModify += original.IDCardFile == order.IDCardFile ? 0 : 1;
            isModify += original.IDCardFileOther == order.IDCardFileOther ? 0 : 1;
            isModify += original.ZipCode == order.ZipCode ? 0 : 1;
            //1.2更新运单地址
            if (isModify > 0)
            {
                var et = order;
                // The whole incoming order is written over the undeleted row with the same
                // TransportOrderCode.
                if (this.Edit<Tst_TransportOrder>(et, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == order.TransportOrderCode
                                                                                && a.DeleteUser == 0)) > 0)
                {
                    //1.3更新身份证
                    var iew = order;
                    // The address is looked up by matching AddressID against the order's AreaID.
                    var address = this.Get<Mem_Address>(a => a.AddressID == iew.AreaID);
                    if (address != null && address.IDCardID > 0)
                    {
                        var idcard = this.Get<Mem_IDCard>(a => a.IDCardID == address.IDCardID);
                        if (idcard != null)
                        {
                            idcard.TrueName = iew.TrueName;
                            idcard.IDCardNum = iew.IDCard;
                            idcard.IDCardFile = iew.IDCardFile;
                            idcard.IDCardFileOther = iew.IDCardFileOther;
                            idcard.Mobile = iew.Mobile;
                            idcard.UpdateTime = DateTime.Now;
                            // The editor comes from Session.UserID, not from a parameter.
                            idcard.UpdateUser = Session.UserID;

                            // Status 3 is reset to 1 on every edit, and other statuses stay as
                            // they were.
                            if (idcard.StatusFlag == 3)
                            {
                                idcard.StatusFlag = 1;
                            }
                            this.Edit<Mem_IDCard>(idcard, a => a.IDCardID == address.IDCardID);
                        }
                    }
                    // PrintCode "hasChanged" is set only after a successful edit, and marks the
                    // returned order as modified.
                    order.PrintCode = "hasChanged";
                    return order;
                }
            }
            return original;
        }
        #endregion



    }
}
