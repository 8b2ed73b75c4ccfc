/*
 * Runs business operations on shipment forecasts: returns, compensation, cancellation,
 * channel-change applications, merge flags, UPC data, exports and the save paths. Most methods
 * first load the forecast main row by TransportFormMstID or by delivery code. They then build
 * objects that carry only the fields to change on the main table, detail table and order log.
 * These are either edited directly or queued in a TransactionScopeEntity and sent in one
 * TransactionScopeHandler.Update call. Several methods report through RuesltParam: IntOut -2 for a
 * zero key, -3 when GetEntity finds no row, and -999 with ErrMsg for a refused rule. The save
 * paths insert the main row with AddReturnID first so that detail, item, product-info and log rows
 * can carry its new ID.
 */
using Beyond.Business.Cache;
using Beyond.Business.Common;
using Beyond.Business.Log;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Connect;
using Beyond.Entity.DBEntity;
using Beyond.Entity.ProParam;
using Beyond.Entity.ViewEntity;
using Beyond.Param;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using MariaDbSqlClient;
using System.Linq;
using QUADARIO.EntityDto;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// 新运输预报业务实现
    /// </summary>
    public partial class TR_TransportFromBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region 退件
        /// <summary>
        /// 设置退件状态
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam SetTransportFromMstForDeclined(Beyond.Param.Common.Params param)
        {
            // Applies for a return. GetEntity returns null for a key of zero or below, so such a
            // LongIn also ends with -3. The three guards run in order and the first match wins: an
            // existing return request, then a warehouse check-in user, then a transfer ID. For
            // example, ReturnFlag 0 with ForeignWarehouseInUser 12 stops at the second guard with
            // the "already in warehouse" message.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;
                return rp;
            }
            //预报单已经申请退件
            if (tst_TransportFromMstGet.ReturnFlag != 0)
            {
                rp.IntOut = -999;
                rp.ErrMsg = "不能重复申请退件";
                return rp;
            }
            //预报单已经入库
            if (tst_TransportFromMstGet.ForeignWarehouseInUser > 0)
            {
                rp.IntOut = -999;
                rp.ErrMsg = "仓库已入库，不能申请退件";
                return rp;
            }
            //预报已经分袋出库
            if (tst_TransportFromMstGet.LogisticsTransferMstID > 0)
            {
                rp.IntOut = -999;
                rp.ErrMsg = "已分袋扫描出库中，不能申请退件";
                return rp;
            }

            // ReturnFlag is set to 5. CancelTransportFromMstForDeclined writes 0 back, and 0 is
            // the only value the first guard above lets through, so a cancelled request can be
            // applied for again.
            Beyond.Entity.DBEntity.TR_TransportFromMst entity = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            entity.ReturnFlag = 5;
            // The detail edit carries only the update time and user. Its filter matches every
            // detail row with this TransportFormMstID, so each of them records who changed the
            // return state.
            Beyond.Entity.DBEntity.TR_TransportFromDtl tr_transportfromdtl = new Beyond.Entity.DBEntity.TR_TransportFromDtl();
            tr_transportfromdtl.UpdateTime = DateTime.Now;
            tr_transportfromdtl.UpdateUser = param.UserID;

            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            logEntity.ActionType = 1;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "申请退件";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.LongIn;
            logEntity.RelateType = 0;
            logEntity.Remarks = param.StrIn;
            logEntity.CreateTime = DateTime.Now;
            logEntity.StatusFlag = 1;

            // The main edit, the detail edit and the log insert are queued in one
            // TransactionScopeEntity and sent in a single Update call. BoolOut is that call's
            // result, and ErrMsg carries whatever message the call fills in.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(entity, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.LongIn));
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromDtl>(tr_transportfromdtl, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(a => a.TransportFormMstID == param.LongIn));
            ts.AddTS(logEntity);

            string errorMsg = "";
            rp.BoolOut = new TransactionScopeHandler().Update(ts, ref errorMsg);
            rp.ErrMsg = errorMsg;
            return rp;
        }

        /// <summary>
        /// 设置退件状态
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam SetTransportFromMstForDeclinedOk(Beyond.Param.Common.Params param)
        {
            // Marks the return as completed, with no guard beyond existence. Any forecast
            // GetEntity finds gets ReturnFlag 15 whatever its current ReturnFlag, including one
            // that never applied. The remaining steps mirror the apply method, and the operator's
            // StrIn goes into the log remarks.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;
                return rp;
            }
            Beyond.Entity.DBEntity.TR_TransportFromMst entity = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            entity.ReturnFlag = 15;//成功退件
            Beyond.Entity.DBEntity.TR_TransportFromDtl tr_transportfromdtl = new Beyond.Entity.DBEntity.TR_TransportFromDtl();
            tr_transportfromdtl.UpdateTime = DateTime.Now;
            tr_transportfromdtl.UpdateUser = param.UserID;

            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            logEntity.ActionType = 1;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "成功退件";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.LongIn;
            logEntity.RelateType = 0;
            logEntity.Remarks = param.StrIn;
            logEntity.CreateTime = DateTime.Now;
            logEntity.StatusFlag = 1;

            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(entity, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.LongIn));
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromDtl>(tr_transportfromdtl, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(a => a.TransportFormMstID == param.LongIn));
            ts.AddTS(logEntity);

            string errorMsg = "";
            rp.BoolOut = new TransactionScopeHandler().Update(ts, ref errorMsg);
            rp.ErrMsg = errorMsg;
            return rp;
        }

        /// <summary>
        /// 重置退件状态
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam CancelTransportFromMstForDeclined(Beyond.Param.Common.Params param)
        {
            // Resets ReturnFlag to 0 for any existing forecast, including one already at 15. The
            // apply method refuses any nonzero ReturnFlag, so this is the step that reopens a
            // forecast for a fresh return application.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;
                return rp;
            }
            Beyond.Entity.DBEntity.TR_TransportFromMst entity = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            entity.ReturnFlag = 0;
            Beyond.Entity.DBEntity.TR_TransportFromDtl tr_transportfromdtl = new Beyond.Entity.DBEntity.TR_TransportFromDtl();
            tr_transportfromdtl.UpdateTime = DateTime.Now;
            tr_transportfromdtl.UpdateUser = param.UserID;

            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            logEntity.ActionType = 1;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "取消退件";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.LongIn;
            logEntity.RelateType = 0;
            logEntity.Remarks = param.StrIn;
            logEntity.CreateTime = DateTime.Now;
            logEntity.StatusFlag = 1;

            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(entity, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.LongIn));
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromDtl>(tr_transportfromdtl, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(a => a.TransportFormMstID == param.LongIn));
            ts.AddTS(logEntity);

            string errorMsg = "";
            rp.BoolOut = new TransactionScopeHandler().Update(ts, ref errorMsg);
            rp.ErrMsg = errorMsg;
            return rp;
        }
        #endregion

        #region 赔付
        /// <summary>
        /// 赔付
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam IndemnityFrom(Beyond.Param.Common.Params param)
        {
            // Toggles the compensation flag. Unlike the return methods, the key comes from IntIn,
            // so a caller that fills only LongIn gets -2 here.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            rp.BoolOut = false;
            rp.IntOut = 0;
            if (param.IntIn == 0)
            {
                rp.IntOut = -2;//参数错误
                return rp;
            }
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.IntIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;//查看无数据
                return rp;
            }
            Beyond.Entity.DBEntity.TR_TransportFromMst tst_TransportFromMst = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            // The flag is switched: 0 is written as 1 and any nonzero value as 0. The log text
            // follows the written flag. IndemnityFlag must have a value, because .Value is read
            // directly.
            if (tst_TransportFromMstGet.IndemnityFlag.Value == 0)
                tst_TransportFromMst.IndemnityFlag = 1;
            else
                tst_TransportFromMst.IndemnityFlag = 0;

            // The edit runs on its own, outside any batch. The log is inserted afterwards only
            // when the edit reports at least one changed row, so an edit that matched nothing
            // leaves no log entry.
            rp.BoolOut = this.Edit<Beyond.Entity.DBEntity.TR_TransportFromMst>(tst_TransportFromMst, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.IntIn)) > 0;
            if (rp.BoolOut)
            {
                Beyond.Entity.DBEntity.Log_OrderLog entity = new Beyond.Entity.DBEntity.Log_OrderLog();
                entity.ActionType = 1;
                entity.CreateUserID = param.UserID;
                entity.Descriptions = "更新赔付信息";
                entity.OrderCode = "";
                entity.RelateID = param.IntIn;
                entity.RelateType = 0;
                entity.Remarks = tst_TransportFromMst.IndemnityFlag.Value == 0 ? "更新为未赔付状态" : "更新为已赔付状态";
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(entity);
            }
            return rp;
        }
        #endregion

        #region 取消预报
        public Beyond.Param.Common.RuesltParam ForcatCancelled(Beyond.Param.Common.Params param)
        {
            // Cancels a forecast keyed by IntIn. It is refused when PayFlag is nonzero or when the
            // forecast shares its TransportOrderCode with other live rows.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            rp.BoolOut = false;
            rp.IntOut = 0;
            if (param.IntIn == 0)
            {
                rp.IntOut = -2;//参数错误
                return rp;
            }
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.IntIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;//查看无数据
                return rp;
            }
            if (tst_TransportFromMstGet.PayFlag != 0)
            {
                rp.IntOut = -999;//操作失败
                rp.ErrMsg = "预报已支付不能取消";
                return rp;
            }
            // The count includes the forecast itself. A code held by this row alone gives 1 and
            // passes, while one other live row with the same code gives 2 and is refused as
            // merged. An empty or null code skips the query.
            if (!string.IsNullOrEmpty(tst_TransportFromMstGet.TransportOrderCode)
                && this.GetCount<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.DeleteUser == 0 && a.TransportOrderCode == tst_TransportFromMstGet.TransportOrderCode)) > 1)
            {
                rp.IntOut = -999;//操作失败
                rp.ErrMsg = "预报已合箱不能取消";
                return rp;
            }

            Beyond.Entity.DBEntity.TR_TransportFromMst entity = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            // StatusFlag -3 is the value that the list and lookup queries in this class exclude
            // with StatusFlag != -3, so the cancelled forecast drops out of them and out of the
            // duplicate check in SaveTransportFromEbay.
            entity.StatusFlag = -3;//取消预报
            Beyond.Entity.DBEntity.TR_TransportFromDtl tr_transportfromdtl = new Beyond.Entity.DBEntity.TR_TransportFromDtl();
            tr_transportfromdtl.UpdateTime = DateTime.Now;
            tr_transportfromdtl.UpdateUser = param.UserID;

            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            logEntity.ActionType = 1;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "取消预报";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.IntIn;
            logEntity.RelateType = 0;
            logEntity.Remarks = param.StrIn;
            logEntity.CreateTime = DateTime.Now;
            logEntity.StatusFlag = 0;

            // Here the log is queued before the edits and carries StatusFlag 0, while the return
            // methods log with 1. The whole batch still goes through one Update call.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.AddTS(logEntity);
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(entity, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.IntIn));
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromDtl>(tr_transportfromdtl, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(a => a.TransportFormMstID == param.IntIn));
            string errorMsg = "";
            rp.BoolOut = new TransactionScopeHandler().Update(ts, ref errorMsg);
            rp.ErrMsg = errorMsg;
            return rp;
        }
        #endregion

        #region InsertFromLog log_OrderLog
        /// <summary>
        /// 添加log
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
		public Beyond.Param.Common.RuesltParam InsertFromLog(Beyond.Entity.DBEntity.Log_OrderLog param)
        {
            // Inserts the log first. Only when that succeeds is its Remarks copied onto the
            // forecast whose TransportFormMstID equals the log's RelateID. BoolOut then reflects
            // the edit, so false can mean the log was stored but no forecast row matched.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Business.Log.Log_OrderLogBLL().Insert(param);
            if (rp.BoolOut)
            {
                Beyond.Entity.DBEntity.TR_TransportFromMst tst_TransportFromMst =
                    new Beyond.Entity.DBEntity.TR_TransportFromMst();
                tst_TransportFromMst.Remarks = param.Remarks;
                rp.BoolOut = this.Edit<Beyond.Entity.DBEntity.TR_TransportFromMst>(tst_TransportFromMst,
                    new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.RelateID)) > 0;
            }
            return rp;
        }
        #endregion

        #region 编辑运输渠道
        public Beyond.Param.Common.RuesltParam ChangeChannelCode(Beyond.Param.Common.Params param)
        {
            // Files a channel-change application and does not edit the forecast row itself. A
            // pending application for the same forecast, meaning StatusFlag 0, blocks a second one
            // with -999.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            rp.BoolOut = false;
            rp.IntOut = 0;
            if (param.LongIn == 0)
            {
                rp.IntOut = -2;//参数错误
                return rp;
            }
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;//查看无数据
                return rp;
            }
            if (this.GetCount<Beyond.Entity.DBEntity.Tst_ChangeChannelApply>(new WhereClip<Beyond.Entity.DBEntity.Tst_ChangeChannelApply>(a => a.TransportFormMstID == tst_TransportFromMstGet.TransportFormMstID && a.StatusFlag == 0)) > 0)
            {
                rp.IntOut = -999;//操作失败
                rp.ErrMsg = "已经存在待审核信息";
                return rp;
            }

            // The application stores the current delivery code, store code and channel from the
            // view, with StrIn as NewChannelCode. Its update and delete fields start at DATEBEGIN
            // and 0, and its StatusFlag of 0 is what the pending check above looks for.
            Beyond.Entity.DBEntity.Tst_ChangeChannelApply entity = new Beyond.Entity.DBEntity.Tst_ChangeChannelApply();

            entity.TransportFormMstID = tst_TransportFromMstGet.TransportFormMstID;
            entity.DeliveryCode = tst_TransportFromMstGet.OSDeliveryCode;
            entity.StoreCode = tst_TransportFromMstGet.ForeignStoreCode;
            entity.OldChannelCode = tst_TransportFromMstGet.ChannelCode;
            entity.NewChannelCode = param.StrIn;
            entity.Remark = "";
            entity.StatusFlag = 0;
            entity.CreateTime = DateTime.Now;
            entity.CreateUser = param.UserID;
            entity.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            rp.BoolOut = this.Add(entity) > 0;

            // The log is inserted with its own call after Add, and its remarks record both codes,
            // for example old channel A and new channel B.
            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            logEntity.ActionType = 1;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "提交更新运输渠道申请";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.LongIn;
            logEntity.RelateType = 0;
            logEntity.Remarks = "运输渠道由：" + tst_TransportFromMstGet.ChannelCode + "变更为:" + param.StrIn;
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(logEntity);
            return rp;
        }

        #endregion

        #region 合箱
        /// <summary>
        /// 合箱
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam ChangeMerger(Beyond.Param.Common.Params param)
        {
            // Writes the merge flag for the forecast keyed by LongIn and logs the change only when
            // the edit touched a row.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            rp.BoolOut = false;
            rp.IntOut = 0;
            if (param.LongIn == 0)
            {
                rp.IntOut = -2;//参数错误
                return rp;
            }
            Beyond.ViewEntity.TrView_TransportFromAll tst_TransportFromMstGet = this.GetEntity(param.LongIn);
            if (tst_TransportFromMstGet == null)
            {
                rp.IntOut = -3;//查看无数据
                return rp;
            }
            Beyond.Entity.DBEntity.TR_TransportFromMst tst_TransportFromMst = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            // IsMerger is true only when StrIn is exactly "Merger", because string equality in C#
            // is ordinal and case-sensitive. Null, "merger" or any other text writes false.
            tst_TransportFromMst.IsMerger = param.StrIn == "Merger";
            rp.BoolOut = this.Edit<Beyond.Entity.DBEntity.TR_TransportFromMst>(tst_TransportFromMst, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == param.LongIn)) > 0;
            if (rp.BoolOut)
            {
                Beyond.Entity.DBEntity.Log_OrderLog entity = new Beyond.Entity.DBEntity.Log_OrderLog();
                entity.ActionType = 1;
                entity.CreateUserID = param.UserID;
                entity.Descriptions = "更改是否合箱属性";
                entity.OrderCode = "";
                entity.RelateID = param.LongIn;
                entity.RelateType = 0;
                // The remarks use bool.ToString, so the text reads True or False, for example
                // False changing to True when merging is switched on.
                entity.Remarks = "是否合箱属性由：" + tst_TransportFromMstGet.IsMerger.ToString() + "变更为:" + (param.StrIn == "Merger").ToString();
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(entity);
            }
            return rp;
        }
        #endregion
        
        #region 问题货物审核
        /// <summary>
        /// 问题货物审核
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool SetIssueStatus(Beyond.Param.Common.Params param)
        {
            // Marks a forecast as a problem shipment by writing ReturnFlag -1 and touching its
            // detail rows. No lookup runs first, so an unknown LongIn simply matches no rows. The
            // Update result is returned directly, and the error text stays in a local variable.
            Beyond.Entity.DBEntity.TR_TransportFromMst entity = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            TransactionScopeEntity ts = new TransactionScopeEntity();
            entity.ReturnFlag = -1;
            Beyond.Entity.DBEntity.TR_TransportFromDtl tr_transportfromdtl = new Beyond.Entity.DBEntity.TR_TransportFromDtl();
            tr_transportfromdtl.UpdateUser = param.UserID;
            tr_transportfromdtl.UpdateTime = DateTime.Now;
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(entity, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(et => et.TransportFormMstID == param.LongIn));
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromDtl>(tr_transportfromdtl, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(et => et.TransportFormMstID == param.LongIn));

            Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
            // This log uses ActionType 0, while the other logs in this class use 1.
            logEntity.ActionType = 0;
            logEntity.CreateUserID = param.UserID;
            logEntity.Descriptions = "更改为问题货物";
            logEntity.OrderCode = "";
            logEntity.RelateID = param.LongIn;
            logEntity.RelateType = 0;
            logEntity.CreateTime = DateTime.Now;
            logEntity.StatusFlag = 1;
            logEntity.Remarks = "更改为问题货物";
            ts.AddTS(logEntity);
            string s = string.Empty;
            return new TransactionScopeHandler().Update(ts, ref s);
        }
        #endregion

        #region 取得币制类型和香港仓库汇率（用于分袋扫描判断）

        public Beyond.Entity.DBEntity.Fin_ExchangeRate GetCNYToWarehouseRate(int? sWarehouseID)
        {

            // Finds the rate row that converts the warehouse's currency into CNY. All three lists
            // come from CacheManager with the flag true. The CNY entry is the first currency coded
            // "CNY" or "RMB". The warehouse is the cached virtual address whose AddressID equals
            // sWarehouseID.
            List<Beyond.Entity.DBEntity.Tst_VirtualAddress> warehouseDataList =
                Cache.CacheManager.GetAllVirtualAddress(true);
            List<Beyond.Entity.DBEntity.Sys_CurrencyType> payCurrencyData =
                Cache.CacheManager.GetAllCurrencyType(true);

            List<Beyond.Entity.DBEntity.Fin_ExchangeRate> exchangeRateList =
                Cache.CacheManager.GetAllExchangeRate(true);

            //1、取得系统缓存里的币种信息

            Beyond.Entity.DBEntity.Sys_CurrencyType cnyData =
               payCurrencyData.FirstOrDefault(
                   a => a.CurrencyCode == "CNY" || a.CurrencyCode == "RMB");

            //2、取得仓库信息
            Beyond.Entity.DBEntity.Tst_VirtualAddress sWarehouseData =
                warehouseDataList.FirstOrDefault(a => a.AddressID == sWarehouseID);


            // The filter reads sWarehouseData and cnyData for every rate row, so both must be
            // found whenever the cached rate list has rows. Only rows with DeleteUser 0 qualify,
            // and null comes back when none matches.
            Beyond.Entity.DBEntity.Fin_ExchangeRate exchangeRate =
               exchangeRateList.FirstOrDefault(
                   a => a.CurrencyForm == sWarehouseData.CurrencyID &&
                       a.CurrencyTo == cnyData.CurrencyID &&
                       a.DeleteUser == 0);

            return exchangeRate;
        }

        #region 修改商品信息（产品参考含邮值）
        /// <summary>
        /// 修改商品UPC值
        /// </summary>
        /// <param name="t">修改后值,赋值方向t-》s</param>
        /// <param name="warehouseID">仓库ID</param>
        /// <param name="tt">为int时是操作临时数据，为Sys_UPCInfo时是操作正式数据</param>
        /// <returns>返回字符串信息</returns>
        private string SetFromItemUPCValue<T>(Beyond.Entity.DBEntity.TR_TransportFromItem t,
            int warehouseID, T tt)
        {
            // Fills blanks on t from a source chosen by the runtime type of tt. An int means fixed
            // defaults, a Sys_UPCInfo means the UPC library, and a TR_TransportFromItem means
            // another item. For an int only the type is used, never the value. Any other type
            // leaves t unchanged and returns the empty message. Text fields are filled only when
            // null or empty, and numbers only when null or not above zero.
            string message = "";
            if (tt is int)
            {   //临时数据   
                if (string.IsNullOrEmpty(t.Brand)) t.Brand = "";
                if (string.IsNullOrEmpty(t.Spec)) t.Spec = "";
                if (string.IsNullOrEmpty(t.ProductCatalogName)) t.ProductCatalogName = "";
                if (string.IsNullOrEmpty(t.ProductName)) t.ProductName = "";
                if (string.IsNullOrEmpty(t.ProductEName)) t.ProductEName = "";
                if (string.IsNullOrEmpty(t.Composition)) t.Composition = "";
                if (string.IsNullOrEmpty(t.ItemPictureURL)) t.ItemPictureURL = "";
                // In this branch ProductJPName is left as it is, and NetWeight becomes 0 only when
                // the catalog ID is missing or not positive.
                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.NetWeight = 0;
                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.ProductCatalogID = 0;
                if (t.ProductWeight == null || t.ProductWeight <= 0) t.ProductWeight = 0;
                if (t.ProductUnitPrice == null || t.ProductUnitPrice <= 0) t.ProductUnitPrice = 0;
            }
            else if (tt is Beyond.Entity.DBEntity.Sys_UPCInfo)
            {   //upc值数据
                Beyond.Entity.DBEntity.Sys_UPCInfo cpu = tt as Beyond.Entity.DBEntity.Sys_UPCInfo;
                if (cpu == null) return "[TR_TransportFromBLL.SetFromItemUPCValue]Sys_UPCInfo对象未获取到，请联系管理员！";

                if (string.IsNullOrEmpty(t.Brand)) t.Brand = cpu.Brand;
                if (string.IsNullOrEmpty(t.Spec)) t.Spec = cpu.Spec;
                if (string.IsNullOrEmpty(t.ProductCatalogName)) t.ProductCatalogName = cpu.CategoryName;
                if (string.IsNullOrEmpty(t.ProductName)) t.ProductName = cpu.ProductName;
                if (string.IsNullOrEmpty(t.ProductEName)) t.ProductEName = cpu.ProductEName;
                if (string.IsNullOrEmpty(t.Composition)) t.Composition = cpu.Composition;
                if (string.IsNullOrEmpty(t.ItemPictureURL)) t.ItemPictureURL = cpu.ImageUrl;
                if (string.IsNullOrEmpty(t.ProductJPName)) t.ProductJPName = cpu.ProductJPName;

                // The NetWeight line tests ProductCatalogID, so it must stay before the line that
                // fills ProductCatalogID. Once the catalog ID is filled, the same test is false.
                // With ProductCatalogID null both lines fire, and with 7 neither does.
                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.NetWeight = cpu.NetWeight;
                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.ProductCatalogID = cpu.CategoryId;
                // ProductWeight falls back to the source's NetWeight, since the UPC entry supplies
                // no separate weight here.
                if (t.ProductWeight == null || t.ProductWeight <= 0) t.ProductWeight = cpu.NetWeight;

                string errorCode = string.Empty;

                // GetRateForWarehouseID gives the rate from the warehouse currency to the UPC
                // entry's currency, and CurrencyEnum must have a value because .Value is read. The
                // library unit price is divided by that rate, so a UnitPrice of 1000 with rate 20
                // becomes 50, and a missing rate row gives 1 and leaves the price as it is.
                decimal rate = GetRateForWarehouseID(warehouseID, cpu.CurrencyEnum.Value, out errorCode);

                if (t.ProductUnitPrice == null || t.ProductUnitPrice <= 0)
                    t.ProductUnitPrice = cpu.UnitPrice / rate;//显示为指定仓库的单价 
            }
            else if (tt is Beyond.Entity.DBEntity.TR_TransportFromItem)
            {
                Beyond.Entity.DBEntity.TR_TransportFromItem tmpItem = tt as Beyond.Entity.DBEntity.TR_TransportFromItem;
                if (tmpItem == null) return "[TR_TransportFromBLL.SetFromItemUPCValue]TR_TransportFromItem对象未获取到，请联系管理员！";
                if (string.IsNullOrEmpty(t.Brand)) t.Brand = tmpItem.Brand;
                if (string.IsNullOrEmpty(t.Spec)) t.Spec = tmpItem.Spec;
                if (string.IsNullOrEmpty(t.ProductCatalogName)) t.ProductCatalogName = tmpItem.ProductCatalogName;
                if (string.IsNullOrEmpty(t.ProductName)) t.ProductName = tmpItem.ProductName;
                if (string.IsNullOrEmpty(t.ProductEName)) t.ProductEName = tmpItem.ProductEName;
                if (string.IsNullOrEmpty(t.Composition)) t.Composition = tmpItem.Composition;
                if (string.IsNullOrEmpty(t.ItemPictureURL)) t.ItemPictureURL = tmpItem.ItemPictureURL;
                if (string.IsNullOrEmpty(t.ProductJPName)) t.ProductJPName = tmpItem.ProductJPName;

                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.NetWeight = tmpItem.NetWeight;
                if (t.ProductCatalogID == null || t.ProductCatalogID <= 0) t.ProductCatalogID = tmpItem.ProductCatalogID;
                if (t.ProductWeight == null || t.ProductWeight <= 0) t.ProductWeight = tmpItem.NetWeight;
                // Values from another item are copied as stored. Unlike the UPC branch, the unit
                // price goes through no rate conversion.
                if (t.ProductUnitPrice == null || t.ProductUnitPrice <= 0) t.ProductUnitPrice = tmpItem.ProductUnitPrice;
            }
            return message;
        }

        private decimal GetRateForWarehouseID(int warehouseID, int currencyEnum, out string message)
        {
            // Looks up the warehouse among the cached virtual addresses. When it is absent, the
            // method returns 0 and puts a message in the out parameter. Otherwise it takes the
            // first undeleted rate row from the warehouse's CurrencyID to currencyEnum.
            message = "";
            List<Beyond.Entity.DBEntity.Fin_ExchangeRate> exchangeRateList =
                Cache.CacheManager.GetAllExchangeRate(true);
            List<Beyond.Entity.DBEntity.Tst_VirtualAddress> warehouseDataList =
                Cache.CacheManager.GetAllVirtualAddress(true);


            //2、取得仓库信息
            Beyond.Entity.DBEntity.Tst_VirtualAddress sWarehouseData =
                warehouseDataList.FirstOrDefault(a => a.AddressID == warehouseID);
            if (sWarehouseData == null)
            {
                message = "[TR_TransportFromBLL.SetFromItemUPCValue]没有从缓存中获取到对应仓库";
                return 0;
            }

            Beyond.Entity.DBEntity.Fin_ExchangeRate exchangeRate =
                exchangeRateList.FirstOrDefault(
                    a => a.CurrencyForm == sWarehouseData.CurrencyID &&
                        a.CurrencyTo == currencyEnum &&
                        a.DeleteUser == 0);

            // A missing rate row is replaced by a new row with Rate 1, so an unknown currency pair
            // converts one to one. A found row must have Rate set, because .Value is read.
            exchangeRate = exchangeRate ?? new Beyond.Entity.DBEntity.Fin_ExchangeRate() { Rate = 1 };

            return exchangeRate.Rate.Value;
        }
        #endregion

        #endregion

        #region EBY--取得订单状态字符串

        private string GetOrderStatusFlagName(Beyond.ViewEntity.Tst_TransportFrontMyOrderList entity)
        {
            // The checks run in order and the first hit wins. DeleteUser 0 with TotalWeight 5
            // returns 待付款 before any other test. DeleteUser 2 with LogisticsTransferMstID 7 and
            // SZWarehouseInUser 0 returns 已出库 with the city code in brackets. Any other DeleteUser
            // 2 returns 待出库. Everything else, such as DeleteUser 0 with weight 0, returns 待确认.
            if (entity.DeleteUser != 2 && entity.TotalWeight > 0)
                return "待付款";

            if (entity.LogisticsTransferMstID > 0 && entity.DeleteUser == 2 && entity.SZWarehouseInUser == 0)
                return "已出库(" + entity.CityCode + ")";

            if (entity.DeleteUser == 2)
                return "待出库";

            return "待确认";

        }
        #endregion

        #region 预报列表（物流服务订购查询按钮）
        public List<Beyond.ViewEntity.TrView_TransportFromAll> GetTransportListForHKSingle(List<Beyond.Entity.DBEntity.Tst_PrintSingle> list)
        {
            // Builds one output row per print entry, in input order, with one view query per
            // entry. The row is the view row whose OSDeliveryCode equals the entry's Title. If
            // there is none, a new row holds only the Title, an empty catalog name and the entry's
            // Quantity. Either way the entry's CreateUser and Riders are copied into CreateUser
            // and UpdateUser, so UpdateUser here carries the Riders value.
            List<Beyond.ViewEntity.TrView_TransportFromAll> entity = new List<Beyond.ViewEntity.TrView_TransportFromAll>();
            foreach (var item in list)
            {
                Beyond.ViewEntity.TrView_TransportFromAll tmp = base.Get<Beyond.ViewEntity.TrView_TransportFromAll>(new WhereClip<Beyond.ViewEntity.TrView_TransportFromAll>(a => a.OSDeliveryCode == item.Title));
                if (tmp != null)
                {
                    tmp.CreateUser = item.CreateUser;
                    tmp.UpdateUser = item.Riders;
                    entity.Add(tmp);
                }
                else
                {
                    tmp = new Beyond.ViewEntity.TrView_TransportFromAll();
                    tmp.OSDeliveryCode = item.Title;
                    tmp.CatalogNameEXR = "";
                    tmp.ProductNumEXR = item.Quantity;
                    tmp.CreateUser = item.CreateUser;
                    tmp.UpdateUser = item.Riders;
                    entity.Add(tmp);
                }
            }
            return entity;
        }
        #endregion

        #region 用户在确认之前删除预报（EBY）
        /// <summary>
        /// 用户在确认之前可以删除预报
        /// </summary>
        /// <param name="ID">预报ID</param>
        /// <returns></returns>
        public string UserDel(long ID)
        {
            // Lets the logged-in creator cancel an unconfirmed forecast. It returns the literal
            // "TRUE" on success and a message text otherwise, so callers must compare the string.
            // The checks run in order: zero ID, no session user, another creator, then StatusFlag
            // other than 0.
            if (ID == 0) return "请选择删除预报";
            if (Session.UserID == 0) return "请登录后再删除";
            Beyond.Entity.DBEntity.TR_TransportFromMst fromMst = Get<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == ID));
            if (fromMst.CreateUser != Session.UserID) return "你无权删除该预报";
            if (fromMst.StatusFlag != 0) return "预报已入库，无法删除，请联系客户人员。";
            Beyond.Entity.DBEntity.TR_TransportFromMst model = new Beyond.Entity.DBEntity.TR_TransportFromMst();
            // The edit object sets only StatusFlag, to -3, the same value ForcatCancelled writes.
            // Every live-row query in this class then skips the forecast.
            model.StatusFlag = -3;
            int result = this.Edit<Beyond.Entity.DBEntity.TR_TransportFromMst>(model, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == ID));
            if (result > 0)
            {
                Beyond.Entity.DBEntity.Log_OrderLog log_OrderLog = new Beyond.Entity.DBEntity.Log_OrderLog();
                log_OrderLog.ActionType = 1;
                // The log records CreateUserID -1 instead of the session user, as the creation log
                // in SaveTransportFromEbay also does.
                log_OrderLog.CreateUserID = -1;
                log_OrderLog.Descriptions = "用户取消";
                log_OrderLog.OrderCode = "";
                log_OrderLog.RelateID = ID;
                log_OrderLog.RelateType = 0;
                log_OrderLog.Remarks = "";
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(log_OrderLog);
                return "TRUE";
            }
            else
            {
                return "删除失败，再试下，不行请联系客服人员";
            }
        }

        #endregion

        #region 出口报关txt格式（返回的运单号--》单号--》取当地运单号）
        /// <summary>
        /// 取得出口报关txt格式
        /// </summary>
        /// <returns></returns>
        public List<Beyond.ViewEntity.Tst_TransportOrderExportJP> GetExportJPTxtData(string[] transportOrderCodeArr)
        {
            // Null or empty input returns null, not an empty list. Each code becomes one row of a
            // two-column DataTable, with OrderCode filled and remarks left empty, and the table is
            // passed to the stored procedure in GetExportJPTxtData1.
            if (transportOrderCodeArr == null || transportOrderCodeArr.Length < 1)
            {
                return null;
            }
            List<Beyond.ViewEntity.Tst_TransportOrderExportJP> list = new List<Beyond.ViewEntity.Tst_TransportOrderExportJP>();
            List<string> resultArr = transportOrderCodeArr.ToList();
            if (resultArr.Count > 0)
            {
                DataTable orderTable = new DataTable();
                DataColumn transportOrderCode = new DataColumn("OrderCode", Type.GetType("System.String"));
                DataColumn remarks = new DataColumn("remarks", Type.GetType("System.String"));
                orderTable.Columns.Add(transportOrderCode);
                orderTable.Columns.Add(remarks);
                orderTable.Clear();
                for (int i = 0; i < resultArr.Count; i++)
                {
                    DataRow dr = orderTable.NewRow();
                    dr["OrderCode"] = resultArr[i];
                    dr["remarks"] = "";
                    orderTable.Rows.Add(dr);
                }
                list.AddRange(GetExportJPTxtData1(orderTable));
            }
            // Every returned row must have a CurrencyEnum value, because .Value is read here
            // before any HasValue test. Each distinct currency is priced once through
            // GetRateByCurrency with 1 as the second argument, and only positive rates are kept.
            // For rows in currencies 1, 1 and 3, two lookups run. If currency 3 returns 0, its
            // rows keep the Rate the procedure returned.
            var currencyEnumList = list.Select(a => a.CurrencyEnum.Value).Distinct().ToList();
            Dictionary<int, decimal> rateList = new Dictionary<int, decimal>();
            if (currencyEnumList != null && currencyEnumList.Count > 0)
            {
                currencyEnumList.ForEach(a =>
                {
                    decimal rate = new Beyond.Business.Finance.Fin_ExchangeRateBLL().GetRateByCurrency(a, 1);
                    if (rate > 0 && !rateList.ContainsKey(a))
                    {
                        rateList.Add(a, rate);
                    }
                });
            }
            if (rateList.Count > 0)
            {
                list.ForEach(a =>
                {
                    if (a.CurrencyEnum.HasValue && rateList.ContainsKey(a.CurrencyEnum.Value))
                    {
                        a.Rate = rateList[a.CurrencyEnum.Value];
                    }
                });
            }
            return list;
        }
        private List<Beyond.ViewEntity.Tst_TransportOrderExportJP> GetExportJPTxtData1(DataTable orderTable)
        {
            // Runs the stored procedure described by Proc_ExportOutboundScanListParam, passing the
            // whole code table as ImportOrderNoTable, and maps each result row to
            // Tst_TransportOrderExportJP.
            Hqew.DMSFrame.Access.StoredProcedureHandler handler = new Hqew.DMSFrame.Access.StoredProcedureHandler();
            Beyond.Entity.ProParam.Proc_ExportOutboundScanListParam param = new Beyond.Entity.ProParam.Proc_ExportOutboundScanListParam();
            param.ImportOrderNoTable = orderTable;
            var list = handler.GetList<Beyond.ViewEntity.Tst_TransportOrderExportJP>(param);
            return list;
        }
        #endregion

        /// <summary>
        /// 转运单下的预报(未删除)
        /// </summary>
        public List<Beyond.Entity.DBEntity.TR_TransportFromMst> GetTransportFromMst(string transportOrderCode)
        {
            // A null or empty code returns an empty list without a query. This also stops
            // forecasts with an empty TransportOrderCode, as SaveTransportFromEbay writes, from
            // matching one another. Otherwise the method returns rows with DeleteUser 0 and a
            // StatusFlag other than -3.
            if (string.IsNullOrEmpty(transportOrderCode)) return new List<Beyond.Entity.DBEntity.TR_TransportFromMst>();
            return GetList<Beyond.Entity.DBEntity.TR_TransportFromMst>(0, null, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
        }

        #region 入库数量、物流信息、UPC
        /// <summary>
        /// 该用户今日在该仓库入库的包裹数
        /// </summary>
        public string GetCurrentPutInCount(int userId, int wareHouseId)
        {
            // DateTime.Today is local midnight, so the count covers check-ins by this user at this
            // warehouse from 00:00 today onward, skipping deleted and cancelled rows. The number
            // comes back as text, for example "12".
            DateTime today = DateTime.Today;
            return GetCount<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.ForeignWarehouseInUser == userId && a.WarehouseID == wareHouseId
                && a.ForeignWarehouseInTime >= today && a.DeleteUser == 0 && a.StatusFlag != -3)).ToString();
        }

        /// <summary>
        /// 批量获取订单的物流公司：键为订单号，值为物流公司代码
        /// </summary>
        public List<System.Collections.DictionaryEntry> GetExrepssTypeList(string[] transportOrderCodeList)
        {
            // Null or empty input gives an empty list. One query fetches the undeleted order rows
            // whose code is in the list, and each becomes a pair of order code and express company
            // code. Codes with no row are absent, and the order of pairs comes from the query.
            if (transportOrderCodeList == null || transportOrderCodeList.Length == 0) return new List<System.Collections.DictionaryEntry>();
            var codes = transportOrderCodeList.ToList();
            return GetList<Beyond.Entity.DBEntity.TR_TransportOrderMst>(0, null, new WhereClip<Beyond.Entity.DBEntity.TR_TransportOrderMst>(a => codes.Contains(a.TransportOrderCode) && a.DeleteUser == 0))
                .Select(a => new System.Collections.DictionaryEntry(a.TransportOrderCode, a.ExpressCompanyCode)).ToList();
        }

        /// <summary>
        /// 根据外部单号获取预报的申报明细
        /// </summary>
        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> GetListByDeliveryCode(string sDeliverCode)
        {
            // Takes a live forecast with this delivery code, one that is not deleted and not
            // cancelled, and returns its undeleted items. No match gives an empty list.
            var mst = Get<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.OSDeliveryCode == sDeliverCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            if (mst == null) return new List<Beyond.Entity.DBEntity.TR_TransportFromItem>();
            return GetList<Beyond.Entity.DBEntity.TR_TransportFromItem>(0, null, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0));
        }

        /// <summary>
        /// 申报明细关联的商品信息
        /// </summary>
        public Beyond.Entity.DBEntity.Sys_ProductInfo GetProductInfoByItemId(long itemId)
        {
            // Returns the undeleted product-info row linked to this item, or null when none
            // exists.
            return Get<Beyond.Entity.DBEntity.Sys_ProductInfo>(new WhereClip<Beyond.Entity.DBEntity.Sys_ProductInfo>(a => a.TransportFormItemID == itemId && a.DeleteUser == 0));
        }

        /// <summary>
        /// 更新申报明细的UPC及商品信息(isAdd 为新增商品信息)，dicData 为修改内容，记入订单日志
        /// </summary>
        public Beyond.Param.Common.RuesltParam UpdateUPC(List<Beyond.Entity.DBEntity.TransportNew.TransportFormCheckSaveUPCParam> list, int userId, Dictionary<string, string> dicData)
        {
            // A null or empty list fails with a message before anything is queued. For each entry,
            // an item edit keyed by TransportFormItemID writes the UPC, the source type, the
            // product texts and the weight, and stamps UPCVerifyStatus true with the current time
            // and the user. A null item ID becomes 0.
            var rp = new Beyond.Param.Common.RuesltParam { BoolOut = false };
            if (list == null || list.Count == 0) { rp.ErrMsg = "参数不能为空"; return rp; }
            TransactionScopeEntity ts = new TransactionScopeEntity();
            foreach (var p in list)
            {
                // Every entry needs a fromItem, because its fields are read without a null test,
                // both here and for the first entry's log below.
                var item = p.fromItem;
                long itemId = item.TransportFormItemID ?? 0;
                ts.EditTS(new Beyond.Entity.DBEntity.TR_TransportFromItem
                {
                    UPCCode = item.UPCCode, UPCCodeFromType = item.UPCCodeFromType, ProductName = item.ProductName, ProductEName = item.ProductEName,
                    ProductJPName = item.ProductJPName, Brand = item.Brand, Spec = item.Spec, NetWeight = item.NetWeight, Composition = item.Composition,
                    UPCVerifyStatus = true, UPCVerifyTime = DateTime.Now, UPCVerifyUser = userId, UpdateTime = DateTime.Now, UpdateUser = userId
                }, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromItem>(a => a.TransportFormItemID == itemId));
                // Entries without productInfo stop after the item edit. Otherwise the product info
                // is linked to the item and forecast IDs, then added or edited.
                if (p.productInfo == null) continue;
                p.productInfo.TransportFormItemID = itemId;
                p.productInfo.TransportFormMstID = item.TransportFormMstID;
                // The row is added when isAdd is set or when Id is not above zero. A null Id
                // counts as not above zero, because null > 0 is false. So an Id of null or 0 is
                // added, while an Id of 5 with isAdd false is edited in place by that Id.
                if (p.isAdd || !(p.productInfo.Id > 0))
                {
                    p.productInfo.CreateTime = DateTime.Now; p.productInfo.CreateUser = userId; p.productInfo.DeleteUser = 0;
                    ts.AddTS(p.productInfo);
                }
                else
                {
                    int infoId = p.productInfo.Id.Value;
                    ts.EditTS(p.productInfo, new WhereClip<Beyond.Entity.DBEntity.Sys_ProductInfo>(a => a.Id == infoId));
                }
            }
            // One log covers the whole batch and is tied to the first entry's delivery code and
            // forecast ID. dicData becomes comma-joined key:value text, so {UPC: 123, Brand: X}
            // gives "UPC:123,Brand:X". A null dicData gives an empty string.
            var first = list[0].fromItem;
            ts.AddTS(new Beyond.Entity.DBEntity.Log_OrderLog
            {
                ActionType = 1, CreateUserID = userId, Descriptions = "更新UPC", OrderCode = first.OSDeliveryCode, RelateID = first.TransportFormMstID, RelateType = 0,
                Remarks = dicData == null ? "" : string.Join(",", dicData.Select(a => a.Key + ":" + a.Value)), CreateTime = DateTime.Now, StatusFlag = 1
            });
            string errMsg = "";
            rp.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            rp.ErrMsg = errMsg;
            return rp;
        }

        /// <summary>
        /// 补充新UPC数据：UPC库(Sys_UPCInfo)中没有的UPC按申报明细新增(待审核)，并记下明细的UPC来源
        /// </summary>
        public Beyond.Param.Common.RuesltParam AddUPCData(List<Beyond.Entity.DBEntity.TransportNew.TransportFormCheckSaveUPCParam> list, int userId, int upcCodeFromType)
        {
            // Only entries with a fromItem and a non-empty UPCCode are processed, and the rest are
            // skipped without a message. If every entry is filtered out, Update still runs with
            // nothing queued.
            var rp = new Beyond.Param.Common.RuesltParam { BoolOut = false };
            if (list == null || list.Count == 0) { rp.ErrMsg = "参数不能为空"; return rp; }
            TransactionScopeEntity ts = new TransactionScopeEntity();
            foreach (var p in list.Where(a => a.fromItem != null && !string.IsNullOrEmpty(a.fromItem.UPCCode)))
            {
                var item = p.fromItem;
                string upc = item.UPCCode;
                long itemId = item.TransportFormItemID ?? 0;
                // The item edit stores the UPC, the caller's source type and the current time,
                // whether or not the UPC is new to the library.
                ts.EditTS(new Beyond.Entity.DBEntity.TR_TransportFromItem { UPCCode = upc, UPCCodeFromType = upcCodeFromType, UPCCreateTime = DateTime.Now },
                    new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromItem>(a => a.TransportFormItemID == itemId));
                // A live Sys_UPCInfo row with this code means the library already has it, so no
                // library row is queued for this entry.
                if (GetCount<Beyond.Entity.DBEntity.Sys_UPCInfo>(new WhereClip<Beyond.Entity.DBEntity.Sys_UPCInfo>(a => a.UPCCode == upc && a.DeleteUser == 0)) > 0) continue;
                // Without productInfo, an empty Sys_ProductInfo is used, so the origin, platform,
                // URL and inner-spec fields take that object's default values. The new library row
                // is built from the item's own fields and starts with ApprovalStatus false.
                var info = p.productInfo ?? new Beyond.Entity.DBEntity.Sys_ProductInfo();
                ts.AddTS(new Beyond.Entity.DBEntity.Sys_UPCInfo
                {
                    UPCCode = upc, CategoryId = item.ProductCatalogID, CategoryName = item.ProductCatalogName, ProductName = item.ProductName, ProductEName = item.ProductEName,
                    ProductJPName = item.ProductJPName, UnitPrice = item.ProductUnitPrice, Brand = item.Brand, Spec = item.Spec, NetWeight = item.NetWeight,
                    Composition = item.Composition, CurrencyEnum = item.CurrencyEnum, ImageUrl = item.ItemPictureURL, ProductQuantity = item.ProductNum,
                    PlaceOfOrigin = info.PlaceOfOrigin, SalePlatform = info.SalePlatform, ProductURL = info.ProductUrl, SpecOfInside = info.SpecOfInside, SpecOfInsideUnit = info.SpecOfInsideUnit,
                    ApprovalStatus = false, CreateTime = DateTime.Now, CreateUser = userId, DeleteUser = 0
                });
            }
            string errMsg = "";
            rp.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            rp.ErrMsg = errMsg;
            return rp;
        }
        #endregion

        #region EBAY保存预报
        /// <summary>
        /// 保存预报：明细以JSON放在TransportFromItem时先解析成TransportFromItemList
        /// </summary>
        public Beyond.Param.Common.RuesltParam SaveTransportFrom(Beyond.Entity.Transport.TransportParam param)
        {
            // The JSON in TransportFromItem is used only when the list is null or empty, so a
            // supplied list wins. For example, a list of two items plus a JSON string keeps the
            // two items and ignores the string. JSON that does not parse makes DeserializeObject
            // throw.
            if ((param.TransportFromItemList == null || param.TransportFromItemList.Count == 0) && !string.IsNullOrEmpty(param.TransportFromItem))
            {
                param.TransportFromItemList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Beyond.Entity.DBEntity.TR_TransportFromItem>>(param.TransportFromItem);
            }
            return SaveTransportFromEbay(param);
        }

        /// <summary>
        /// 合作方(代理)上传预报：在预报参数的副本上保存，调用方的单号等不被保存过程改写
        /// </summary>
        public Beyond.Param.Common.RuesltParam SaveTransportFromClone(Beyond.Entity.Transport.TransportParam param)
        {
            // Serializing and then deserializing with Newtonsoft builds a new object graph. The
            // delivery-code trimming, the filled IDs and any channel change therefore happen on
            // the copy. Only members that survive the JSON round trip are carried over.
            Beyond.Entity.Transport.TransportParam clone = Newtonsoft.Json.JsonConvert.DeserializeObject<Beyond.Entity.Transport.TransportParam>(Newtonsoft.Json.JsonConvert.SerializeObject(param));
            return SaveTransportFrom(clone);
        }

        /// <summary>
        /// 根据外部单号或转运单号查询预报单
        /// </summary>
        public Beyond.Entity.DBEntity.TR_TransportFromMst GetFromMstEntityByDeliveryCode(string deliveryCode)
        {
            // Hands the lookup to Tst_LogisticsTransferTraceBLL.GetFromMstModel. EditFromMst
            // treats a null result as "not found".
            return new Transport.Tst_LogisticsTransferTraceBLL().GetFromMstModel(deliveryCode);
        }

        public Beyond.Param.Common.RuesltParam SaveTransportFromEbay(Beyond.Entity.Transport.TransportParam param)
        {
            // Saves a forecast in stages. mstEntity and dtlEntity are the same objects as
            // param.TransportFromMst and param.TransportFromDtl, so changes through either name
            // also reach the caller's param. Failures are reported in StrOut, not in ErrMsg.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            Beyond.Entity.DBEntity.TR_TransportFromMst mstEntity = param.TransportFromMst;
            Beyond.Entity.DBEntity.TR_TransportFromDtl dtlEntity = param.TransportFromDtl;
            // Double quotes are stripped from the form name, and the rest of the text stays.
            if (!string.IsNullOrEmpty(mstEntity.TransportFormName))
            {
                mstEntity.TransportFormName = mstEntity.TransportFormName.Replace("\"", "");
            }
            List<Beyond.Entity.DBEntity.TR_TransportFromItem> itemList = param.TransportFromItemList;
            // The GUID is stored on the main row and used after the batch to read the saved row
            // back for the creation log.
            Guid mstGUID = Guid.NewGuid();
            if (itemList == null || itemList.Count == 0)
            {
                rp.StrOut = "预报明细不存在，不能进行保存操作！";
                return rp;
            }
            Beyond.Entity.DBEntity.Sys_LogisticsCompany sysLogisticsCompany = Get<Beyond.Entity.DBEntity.Sys_LogisticsCompany>(new WhereClip<Beyond.Entity.DBEntity.Sys_LogisticsCompany>(a => a.LogisticsID == mstEntity.OSDeliveryID));
            // OSDeliveryCode is cut to its trailing part when it has one of two fixed lengths. A
            // 30-character code loses its first 8 characters and keeps the last 22. A 34-character
            // code loses its first 22 and keeps the last 12. After the first cut the code is 22
            // long, so the second rule cannot also apply. A null code is left as it is. The
            // duplicate check below runs on the trimmed code.
            if (param.TransportFromMst.OSDeliveryCode?.Length == 30) param.TransportFromMst.OSDeliveryCode = param.TransportFromMst.OSDeliveryCode.Remove(0, 8);
            if (param.TransportFromMst.OSDeliveryCode?.Length == 34) param.TransportFromMst.OSDeliveryCode = param.TransportFromMst.OSDeliveryCode.Remove(0, 22);

            // Duplicates are checked against live rows only, those with DeleteUser 0 and a
            // StatusFlag other than -3. A code whose earlier forecast was cancelled can therefore
            // be saved again. An empty code skips the check.
            if (!string.IsNullOrEmpty(param.TransportFromMst.OSDeliveryCode)
                && Get<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.OSDeliveryCode == param.TransportFromMst.OSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3)) != null)
            {
                rp.StrOut = "物流号单号已存在，请重新输入。";
                return rp;
            }
            // Server-side values replace what the caller sent: no agent, no check-in, status 0, no
            // transfer, no transport order, volume "0*0*0" and WeightUnit 2. The detail's
            // TotalWeight is copied from the main row's Weight.
            mstEntity.AgentCompanyID = 0;
            mstEntity.ForeignWarehouseInTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            mstEntity.ForeignWarehouseInUser = 0;
            mstEntity.StatusFlag = 0;
            dtlEntity.TotalWeight = param.TransportFromMst.Weight;
            dtlEntity.WeightUnit = 2;
            mstEntity.LogisticsTransferMstID = 0;
            mstEntity.TransportFormMstGuid = mstGUID;
            mstEntity.TransportOrderCode = "";
            dtlEntity.Volume = "0*0*0";
            mstEntity.Weight = param.TransportFromMst.Weight;
            mstEntity.CreateTime = DateTime.Now;
            dtlEntity.CreateTime = DateTime.Now;
            dtlEntity.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            dtlEntity.UpdateUser = 0;
            dtlEntity.DeleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            mstEntity.DeleteUser = 0;
            TransactionScopeEntity ts = new TransactionScopeEntity();
            dtlEntity.AddressID = 0;
            mstEntity.CanvassOrderID = 0;
            string prodectNameEXR = "";
            string productJPName = "";
            int productNumEXR = 0;
            decimal productPriceEXR = 0;
            // For each item, the catalog row is looked up by ProductCatalogID and must exist,
            // because its IDPath and name are read. ProductNum and ProductUnitPrice must have
            // values. Each name is appended with a trailing comma, so catalogs A and B give
            // "A,B,". Quantities 2 and 1 at prices 3.5 and 10 give 3 pieces and 2*3.5+1*10 = 17.
            foreach (Beyond.Entity.DBEntity.TR_TransportFromItem item in itemList)
            {
                Beyond.Entity.DBEntity.Tst_Catalog catalog = Get<Beyond.Entity.DBEntity.Tst_Catalog>(new WhereClip<Beyond.Entity.DBEntity.Tst_Catalog>(a => a.CatalogID == item.ProductCatalogID));
                item.ProductCatalogIDPath = catalog.IDPath;
                prodectNameEXR += catalog.CatalogName + ",";
                productJPName += item.ProductName + ",";
                productNumEXR += item.ProductNum.Value;
                productPriceEXR += item.ProductUnitPrice.Value * item.ProductNum.Value;
                // When the caller's channel is "Allot" and any item's catalog channel is "BEX",
                // the forecast switches to BEX. mstEntity is param.TransportFromMst, so after the
                // switch the Allot test is false for later items.
                if (catalog.ChannelCode == "BEX" && param.TransportFromMst.ChannelCode == "Allot") mstEntity.ChannelCode = "BEX";
            }
            mstEntity.CatalogNameEXR = prodectNameEXR;
            mstEntity.ProductNameEXR = productJPName;
            mstEntity.ProductNumEXR = productNumEXR;
            mstEntity.ProductPriceEXR = productPriceEXR;
            // SalesStaff comes from the member's own SalesStaff when it is above zero. Otherwise
            // it comes from InviteUserID when SalesStaff is exactly 0 and the inviter ID is above
            // zero. With no live member, or neither value set, the caller's value stays.
            Beyond.Entity.DBEntity.Mem_UserMst userData = Get<Beyond.Entity.DBEntity.Mem_UserMst>(new WhereClip<Beyond.Entity.DBEntity.Mem_UserMst>(a => a.UserCode == mstEntity.UserCode && a.DeleteUser == 0));
            if (userData != null)
            {
                if (userData.SalesStaff > 0)
                {
                    mstEntity.SalesStaff = userData.SalesStaff;
                }
                else if (userData.SalesStaff == 0 && userData.InviteUserID > 0)
                {
                    mstEntity.SalesStaff = userData.InviteUserID;
                }
            }
            // The main row is inserted alone, outside the batch, to get its ID. It goes in hidden,
            // with DeleteUser 1 and StatusFlag -3, which the duplicate check and the live-row
            // queries skip. The batch's first step restores DeleteUser 0 and the saved status.
            // Statuscode is always 0 here, because StatusFlag was set to 0 above. If the batch
            // fails, the row stays hidden.
            short Statuscode = mstEntity.StatusFlag ?? 0;
            mstEntity.DeleteUser = 1;
            mstEntity.StatusFlag = -3;
            int mstID = this.AddReturnID(mstEntity);
            dtlEntity.TransportFormMstID = mstID;
            ts.EditTS<Beyond.Entity.DBEntity.TR_TransportFromMst>(new Beyond.Entity.DBEntity.TR_TransportFromMst() { DeleteUser = 0, StatusFlag = Statuscode }, new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstID == (long?)mstID));
            ts.AddTS(dtlEntity);
            // TransportFromAttr must be supplied, since its key is set without a null test. It is
            // then linked to the new ID and queued with the detail row.
            param.TransportFromAttr.TransportFormMstID = mstID;
            ts.AddTS(param.TransportFromAttr);
            // Each item is inserted at once with AddReturnID, outside the batch, because its new
            // ID is needed for the product-info row. Only the product-info rows are queued.
            foreach (Beyond.Entity.DBEntity.TR_TransportFromItem item in itemList)
            {
                item.StatusFlag = 1;
                item.CreateTime = DateTime.Now;
                item.CreateUser = mstEntity.CreateUser;
                item.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                item.UpdateUser = 0;
                item.DeleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                item.DeleteUser = 0;
                item.TransportFormMstID = mstID;
                //新增明细关联的商品数据
                int itemID = this.AddReturnID(item);
                // Origin comes from ProductDesc and the spec value from Spec. The platform is
                // fixed to "ebay", CreateUser is 0, and the remaining text fields start empty.
                Beyond.Entity.DBEntity.Sys_ProductInfo info = new Beyond.Entity.DBEntity.Sys_ProductInfo
                {
                    TransportFormMstID = mstID,
                    TransportFormItemID = itemID,
                    PlaceOfOrigin = item.ProductDesc,
                    CreateTime = DateTime.Now,
                    CreateUser = 0,
                    DeleteUser = 0,
                    ProductUrl = ""
                    , SalePlatform = "ebay"
                    , SpecOfInside = ""
                    , SpecOfInsideUnit = ""
                    , CompositionImageUrl = ""
                    , SpecValue = item.Spec
                    , SpecUnit = ""
                    , ProductRemark = ""
                };
                ts.AddTS(info);
            }
            Hqew.DMSFrame.Access.TransactionScopeHandler handle = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string errorMsg = "";
            // On success the row is read back by GUID, and a creation log records the final
            // channel, which is BEX when the switch above happened. StrOut holds the Update
            // message whether the call succeeded or not.
            rp.BoolOut = handle.Update(ts, ref errorMsg);
            if (rp.BoolOut)
            {
                Beyond.Entity.DBEntity.TR_TransportFromMst data = Get<Beyond.Entity.DBEntity.TR_TransportFromMst>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromMst>(a => a.TransportFormMstGuid == (Guid?)mstGUID));
                if (data != null)
                {
                    Beyond.Entity.DBEntity.Log_OrderLog logEntity = new Beyond.Entity.DBEntity.Log_OrderLog();
                    logEntity.ActionType = 1;
                    logEntity.CreateUserID = -1;
                    logEntity.Descriptions = "预报生成";
                    logEntity.OrderCode = data.OSDeliveryCode;
                    logEntity.RelateID = data.TransportFormMstID;
                    logEntity.RelateType = 0;
                    logEntity.Remarks = "生成预报，初始渠道为：" + data.ChannelCode;
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(logEntity);
                }
            }
            rp.StrOut = errorMsg;
            return rp;
        }
        #endregion

        #region 是否存在增值服务（EBY）
        /// <summary>
        /// 认领急速入库：用认领单的单号、重量、体积、单位和会员补全预报，插入预报主表、明细和商品（新的商品特征一并登记），
        /// 并把认领单置为已关联（StatusFlag 2）。成功时 mstEntity.TransportFormMstID 为新预报主键
        /// </summary>
        public RuesltParam ClaimRushSaveTransportFrom(int sTransportClaimID, TR_TransportFromMst mstEntity, TR_TransportFromDtl dtlEntity, List<Beyond.Entity.DBEntity.TransportNew.TransportFormCheckSaveUPCParam> upcList)
        {
            // The claim must be undeleted and not already linked, meaning StatusFlag 2. Caller
            // values win: each ?? or empty-string test takes the claim's value only when the
            // forecast field is null or empty. For example, a null Weight with a claim weight of
            // 1.2 becomes 1.2, while a Weight of 0 stays 0.
            var claim = Get<Tst_TransportClaim>(a => a.TransportClaimID == sTransportClaimID && a.DeleteUser == 0);
            if (claim == null)
                return new RuesltParam { BoolOut = false, StrOut = "认领单信息错误" };
            if (claim.StatusFlag == 2)
                return new RuesltParam { BoolOut = false, StrOut = "认领单已入库关联" };
            if (string.IsNullOrEmpty(mstEntity.OSDeliveryCode))
                mstEntity.OSDeliveryCode = claim.DeliveryCode;
            if (string.IsNullOrEmpty(mstEntity.UserCode))
                mstEntity.UserCode = claim.UserCode;
            mstEntity.Weight = mstEntity.Weight ?? claim.Weight;
            mstEntity.ForeignWarehouseID = mstEntity.ForeignWarehouseID ?? claim.VWarehouseID;
            mstEntity.ForeignWarehouseInTime = DateTime.Now;
            // The check-in user is the claim's last updater, or its creator when it was never
            // updated, and the check-in time is now. A check-in user above zero makes
            // SetTransportFromMstForDeclined refuse a return for this forecast.
            mstEntity.ForeignWarehouseInUser = claim.UpdateUser ?? claim.CreateUser;
            mstEntity.ForeignStoreCode = mstEntity.ForeignStoreCode ?? claim.StoreCode;
            mstEntity.CreateUser = mstEntity.CreateUser ?? claim.UserID;
            mstEntity.IsClaimRush = true;
            // StatusFlag becomes 10 only when the caller leaves it null.
            mstEntity.StatusFlag = mstEntity.StatusFlag ?? 10;
            mstEntity.DeleteUser = 0;
            mstEntity.CreateTime = DateTime.Now;
            // The main row is inserted first, outside the batch, so its ID can go on the detail,
            // items, product info and log. A result below 1 stops with a message before anything
            // else is written.
            int mstID = AddReturnID(mstEntity);
            if (mstID < 1)
                return new RuesltParam { BoolOut = false, StrOut = "预报主表插入失败" };
            mstEntity.TransportFormMstID = mstID;

            TransactionScopeEntity ts = new TransactionScopeEntity();
            dtlEntity.TransportFormMstID = mstID;
            // Detail volume, total weight and units fall back to the claim's values when null.
            // HasInsure defaults to false and AddressID to 0.
            dtlEntity.Volume = dtlEntity.Volume ?? claim.Volume;
            dtlEntity.TotalWeight = dtlEntity.TotalWeight ?? claim.TotalWeight;
            dtlEntity.LengthUnit = dtlEntity.LengthUnit ?? claim.LengthUnit;
            dtlEntity.WeightUnit = dtlEntity.WeightUnit ?? claim.WeightUnit;
            dtlEntity.HasInsure = dtlEntity.HasInsure ?? false;
            dtlEntity.AddressID = dtlEntity.AddressID ?? 0;
            dtlEntity.CreateTime = DateTime.Now;
            ts.AddTS(dtlEntity);
            // A null upcList is treated as empty. Items are inserted at once with AddReturnID,
            // outside the batch, so that the product info can carry the item ID. Product info is
            // queued only when isAdd is set and productInfo is present, and its item ID is null if
            // fromItem was missing.
            foreach (var upc in upcList ?? new List<Beyond.Entity.DBEntity.TransportNew.TransportFormCheckSaveUPCParam>())
            {
                if (upc.fromItem != null)
                {
                    upc.fromItem.TransportFormMstID = mstID;
                    upc.fromItem.TransportFormItemID = AddReturnID(upc.fromItem);
                }
                if (upc.isAdd && upc.productInfo != null)
                {
                    upc.productInfo.TransportFormItemID = upc.fromItem?.TransportFormItemID;
                    upc.productInfo.TransportFormMstID = mstID;
                    ts.AddTS(upc.productInfo);
                }
            }
            // The batch also sets the claim to StatusFlag 2 and adds a log under the check-in
            // user. If the batch fails, a separate edit marks only the main row DeleteUser 1.
            ts.EditTS(new Tst_TransportClaim { StatusFlag = 2, UpdateTime = DateTime.Now }, a => a.TransportClaimID == sTransportClaimID);
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = mstEntity.ForeignWarehouseInUser, Descriptions = "认领急速入库", OrderCode = mstEntity.OSDeliveryCode, RelateID = mstID, RelateType = 0, Remarks = "由认领单" + sTransportClaimID + "生成预报", CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            bool ok = new TransactionScopeHandler().Update(ts, ref msg);
            if (!ok)
                Edit(new TR_TransportFromMst { DeleteUser = 1 }, a => a.TransportFormMstID == mstID);
            // Success returns the delivery code in StrOut and the new ID in IntOut. Failure
            // returns the Update message in StrOut and IntOut 0.
            return new RuesltParam { BoolOut = ok, StrOut = ok ? mstEntity.OSDeliveryCode : msg, IntOut = ok ? mstID : 0 };
        }

        /// <summary>
        /// 是否存在增值服务
        /// </summary>
        /// <param name="transportFormMstID">预报ID（TR_TransportFromMst）</param>
        /// <returns>true or false</returns>
        public bool ExistsAddedService(long? transportFormMstID)
        {
            // A detail row must exist for the forecast, because its fields are read without a null
            // test. Insurance counts as an added service: an InsurePriceID above zero or HasInsure
            // true gives true, while HasInsure null or false with no price ID gives false.
            var dtl = Get<Beyond.Entity.DBEntity.TR_TransportFromDtl>(new WhereClip<Beyond.Entity.DBEntity.TR_TransportFromDtl>(a => a.TransportFormMstID == transportFormMstID));
            if (dtl.InsurePriceID > 0) return true;
            if (dtl.HasInsure == true) return true;
            return false;
        }

        #endregion

        #region 运输单更新单号
        /// <summary>
        /// 运输单更新单号
        /// </summary>
        /// <param name="transportOrderID">运输单ID</param>
        public void EditClearOrder(long transportOrderID)
        {
            // Copies DomesticDeliveryCode into ExternalCode for one transport order. string.Format
            // writes the long ID as digits, so 42 gives "where TransportOrderID=42;". The
            // statement runs through DbHelper.ExecuteSql with null as the second argument.
            string sql = @"update TR_TransportOrderMst set ExternalCode=DomesticDeliveryCode where TransportOrderID={0};";

            Beyond.Business.Dapper.DbHelper.ExecuteSql(string.Format(sql, transportOrderID), null);
        }
        #endregion

        /// <summary>
        /// 根据预报单ID获取预报单(视图)
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Beyond.ViewEntity.TrView_TransportFromAll GetEntity(long? ID)
        {
            // Null or non-positive IDs return null without a query, and callers in this class turn
            // that null into IntOut -3. Otherwise the method returns the view row with this
            // TransportFormMstID, or null when there is none.
            if (ID == null || ID <= 0) return null;
            return Get<Beyond.ViewEntity.TrView_TransportFromAll>(a => a.TransportFormMstID == ID);
        }

        /// <summary>
        /// 收货地址为自提点时取该自提仓库(地址ID即自提仓库ID)，否则为null
        /// </summary>
        public TR_TakeSelfWhouse GetTakeSelfWhouseItem(int? addressID)
        {
            // Returns CacheManager.GetTakeSelfWhouse for this address ID, called with the flag
            // true.
            return CacheManager.GetTakeSelfWhouse(addressID, true);
        }

        /// <summary>
        /// 按目的国名称(中文名或英文名)取国家区域，用其简码(ShortCode)
        /// </summary>
        public Sys_Area GetShortCodeByCountryOfDestination(string countryOfDestination)
        {
            // Empty input returns null. The trimmed name is compared case-insensitively with both
            // AreaName and EnglishName, and the first cached country matching either wins. So "
            // japan " matches an entry whose EnglishName is "Japan".
            if (string.IsNullOrEmpty(countryOfDestination)) return null;
            string name = countryOfDestination.Trim();
            return CacheManager.GetCountryArea(true).FirstOrDefault(a => string.Equals(a.AreaName, name, StringComparison.OrdinalIgnoreCase) || string.Equals(a.EnglishName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 按国家简码(如CN)取国家区域
        /// </summary>
        public Sys_Area GetAreaItemByShortCode(string shortCode)
        {
            if (string.IsNullOrEmpty(shortCode)) return null;
            // The code is trimmed and compared case-insensitively with ShortCode, so "cn " finds
            // the "CN" entry. Empty input or no match gives null.
            return CacheManager.GetCountryArea(true).FirstOrDefault(a => string.Equals(a.ShortCode, shortCode.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// 核对预报：StrIn 物流单号，IntIn 操作人；记核对人与核对时间并写日志
        /// </summary>
        public Beyond.Param.Common.RuesltParam UpdateTransportFromMst(Beyond.Param.Common.Params param)
        {
            // IntIn is used both as the check user stored on the forecast and as the log's
            // operator, and the log remarks are empty.
            return EditFromMst(param.StrIn, param.IntIn, new TR_TransportFromMst { ForeignCheckUser = param.IntIn, ForeignCheckTime = DateTime.Now }, "核对预报", "");
        }

        /// <summary>
        /// 添加物品照片(根据物流单号)：StrIn 物流单号，StrIn2 照片文件名，IntIn 操作人；照片记入预报的 ReceiptItemPicture
        /// </summary>
        public Beyond.Param.Common.RuesltParam UpdateTWX_TransportFromMstImg(Beyond.Param.Common.Params param)
        {
            // The photo file name from StrIn2 is written to ReceiptItemPicture and repeated as the
            // log remarks.
            return EditFromMst(param.StrIn, param.IntIn, new TR_TransportFromMst { ReceiptItemPicture = param.StrIn2 }, "物品照片", param.StrIn2);
        }

        private Beyond.Param.Common.RuesltParam EditFromMst(string deliveryCode, int userID, TR_TransportFromMst edit, string desc, string remarks)
        {
            // Shared by the two methods above. The forecast is found by delivery code or transport
            // order code. When it is missing, ErrMsg is set and BoolOut is not assigned.
            Beyond.Param.Common.RuesltParam rp = new Beyond.Param.Common.RuesltParam();
            TR_TransportFromMst mst = GetFromMstEntityByDeliveryCode(deliveryCode);
            if (mst == null)
            {
                rp.ErrMsg = "预报信息不存在";
                return rp;
            }
            TransactionScopeEntity ts = new TransactionScopeEntity();
            // The edit is keyed by the found row's TransportFormMstID, not by the code, and is
            // queued with a log built from desc and remarks so that both go in one Update.
            ts.EditTS(edit, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mst.TransportFormMstID));
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = userID, Descriptions = desc, OrderCode = mst.OSDeliveryCode, RelateID = mst.TransportFormMstID, RelateType = 0, Remarks = remarks, CreateTime = DateTime.Now, StatusFlag = 1 });
            string errorMsg = "";
            rp.BoolOut = new TransactionScopeHandler().Update(ts, ref errorMsg);
            rp.ErrMsg = errorMsg;
            // StrOut returns the forecast's delivery code whether the Update succeeded or failed,
            // so callers must check BoolOut.
            rp.StrOut = mst.OSDeliveryCode;
            return rp;
        }
    }
}
