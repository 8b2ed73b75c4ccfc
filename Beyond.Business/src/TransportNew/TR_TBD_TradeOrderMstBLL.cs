/*
 * Keeps trade order master rows, their item lines and their logistics rows in step with order
 * data, and turns logistics rows into transport forecast records. The single-field updates load a
 * master by TradeOrderID, change one or two fields and write them back. Most of them also add a
 * Log_OrderLog row, either in the same TransactionScopeEntity or after a successful edit.
 * InsertTradeOrderMst and UpdateTradeOrderMstTM stage the master, its lines and its logistics rows
 * in one TransactionScopeEntity and commit it with TransactionScopeHandler.Update.
 * UpdateTradeOrderMstTM then makes further separate writes that reconcile each incoming logistics
 * row against existing TR_TransportFromMst rows by delivery code. Both private helpers pick order
 * lines from a comma list of item IDs and pass a one-element TransportFromMst to
 * TR_TransportFromExBLL.SaveTransportFromForAPI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Beyond.Param;
using System.Linq.Expressions;
using Beyond.Param.Common;
using Beyond.Entity.TransportNew;
using Beyond.Business.Log;
using Beyond.Entity;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Data access goes through the inherited Get, GetList, GetCount and Edit, each filtered by a
    /// WhereClip expression on the entity type.
    /// </summary>
    public class TR_TBD_TradeOrderMstBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// ID is nullable, so the lifted comparison ID &gt; 0 is false for null as well as for zero
        /// or negative values; in those cases null is returned without a query.
        /// </summary>
        public TR_TBD_TradeOrderMst GetEntity(long? ID)
        {
            if (ID > 0)
            { return this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == ID)); }
            else { return null; }
        }

        /// <summary>
        /// The log row is inserted first, and the master row is touched only if that insert reports
        /// success. The master whose TradeOrderID equals the log's RelateID then gets the log's
        /// Remarks. BoolOut is overwritten with whether that edit affected at least one row, so a
        /// successful log insert can still return false. When the insert fails, its result is
        /// returned as is.
        /// </summary>
        public Beyond.Param.Common.RuesltParam InsertOrderLog(Beyond.Entity.DBEntity.Log_OrderLog param)
        {
            Beyond.Param.Common.RuesltParam ruesltParam;
            ruesltParam = new Log_OrderLogBLL().Insert(param);
            if (ruesltParam.BoolOut)
            {
                // Only Remarks is assigned on this new instance; no other field of the loaded
                // order is read or copied.
                TR_TBD_TradeOrderMst tmpentity = new TR_TBD_TradeOrderMst();
                tmpentity.Remarks = param.Remarks;
                ruesltParam.BoolOut = this.Edit<TR_TBD_TradeOrderMst>(tmpentity, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.RelateID)) > 0;
            }
            return ruesltParam;
        }

        /// <summary>
        /// Inputs are LongIn as the TradeOrderID, Money1 as the new billing weight, StrIn as a
        /// prefix for the log remark and UserID as the log creator. IntIn2 == 1 marks a call made
        /// after sending to Taobao, and IntIn == -1 marks a failed Taobao response. IntOut stays
        /// -999 on every path; the outcome is carried by BoolOut and ErrMsg.
        /// </summary>
        public RuesltParam UpdateWeight(Beyond.Param.Common.Params param)
        {
            RuesltParam ruesltParam = new RuesltParam();
            ruesltParam.IntOut = -999;
            TR_TBD_TradeOrderMst entity = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.LongIn));
            if (entity == null)
            {
                ruesltParam.ErrMsg = "淘宝订单不存在！";
                return ruesltParam;
            }

            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "更新转运单重量";
            log.OrderCode = "";
            log.RelateID = entity.TradeOrderID;
            log.RelateType = 3;
            log.CreateTime = System.DateTime.Now;
            log.StatusFlag = 1;
            // When IntIn2 is not 1, the else branch applies the weight directly with no Taobao
            // wording in the remark.
            if (param.IntIn2 == 1)
            {
                // On a failed Taobao response the weights are left unchanged, ExceptionFlag is set
                // to 5, and the log is still written.
                if (param.IntIn == -1)
                {
                    log.Remarks = param.StrIn + "；淘宝接口返回异常";
                    entity.ExceptionFlag = 5;
                }
                else
                {
                    // The billing weight is TotalWeight + TotalWeightX, and only the extra part is
                    // stored. For example, with TotalWeight 2.0, TotalWeightX 0.5 and Money1 3.2,
                    // the remark reads 2.5 to 3.2 and TotalWeightX becomes 1.2, so the sum equals
                    // Money1. The remark must be built before the assignment, or it would show the
                    // new value.
                    log.Remarks = param.StrIn + "向淘宝发送指令成功。淘宝订单计费重由" + (entity.TotalWeight.Value + entity.TotalWeightX.Value) + "更改为" + param.Money1;
                    entity.TotalWeightX = param.Money1 - entity.TotalWeight;
                }
            }
            else
            {
                log.Remarks = param.StrIn + "淘宝订单计费重由" + (entity.TotalWeight.Value + entity.TotalWeightX.Value) + "更改为" + param.Money1;
                entity.TotalWeightX = param.Money1 - entity.TotalWeight;
            }
            // DoFeeType is set to 1 on every branch, including the failed-response branch.
            entity.DoFeeType = 1;

            // The edit of the master and the insert of the log are staged together and applied by
            // one Update call. ErrMsg is filled through the ref argument.
            Hqew.DMSFrame.Entity.TransactionScopeEntity TSEntity = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            TSEntity.EditTS<TR_TBD_TradeOrderMst>(entity, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == entity.TradeOrderID));
            TSEntity.AddTS(log);

            Hqew.DMSFrame.Access.TransactionScopeHandler TSHander = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string ErrMsg = "";
            ruesltParam.BoolOut = TSHander.Update(TSEntity, ref ErrMsg);
            ruesltParam.ErrMsg = ErrMsg;
            return ruesltParam;
        }

        /// <summary>
        /// 更新淘宝订单的调整金额
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam UpdateAdjustedFee(Beyond.Param.Common.Params param)
        {
            // Same shape as UpdateWeight: LongIn selects the order, Money1 is the new fee, StrIn
            // prefixes the remark and IntOut remains -999.
            RuesltParam ruesltParam = new RuesltParam();
            ruesltParam.IntOut = -999;
            TR_TBD_TradeOrderMst entity = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.LongIn));
            if (entity == null)
            {
                ruesltParam.ErrMsg = "淘宝订单不存在！";
                return ruesltParam;
            }

            Log_OrderLog log = new Log_OrderLog();
            log.ActionType = 1;
            log.CreateUserID = param.UserID;
            log.Descriptions = "修改调整金额";
            log.OrderCode = "";
            log.RelateID = entity.TradeOrderID;
            log.RelateType = 3;
            log.CreateTime = System.DateTime.Now;
            log.StatusFlag = 1;
            log.Remarks = param.StrIn + " 调整金额由" + entity.AdjustedFee.Value + "更改为" + param.Money1;
            entity.AdjustedFee = param.Money1;
            // The fee change and its log row are applied together by a single Update call.
            Hqew.DMSFrame.Entity.TransactionScopeEntity TSEntity = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            TSEntity.EditTS<TR_TBD_TradeOrderMst>(entity, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == entity.TradeOrderID));
            TSEntity.AddTS(log);
            Hqew.DMSFrame.Access.TransactionScopeHandler TSHander = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string ErrMsg = "";
            ruesltParam.BoolOut = TSHander.Update(TSEntity, ref ErrMsg);
            ruesltParam.ErrMsg = ErrMsg;
            return ruesltParam;
        }

        /// <summary>
        /// API发送淘宝接口状态更新
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        public RuesltParam UpdateSendFlag(string[] inputs)//tradeOrderId,flagValue
        {
            // inputs[0] is the trade order ID and inputs[1] the flag value, both parsed with the
            // Utils converters. IntOut stays -999, and no log row is written here.
            RuesltParam ruesltParam = new RuesltParam();
            ruesltParam.IntOut = -999;
            long tradeOrderId = BeyondV3.Utility.Utils.StrToLong(inputs[0]);
            TR_TBD_TradeOrderMst entity = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == tradeOrderId));
            if (entity == null)
            {
                ruesltParam.ErrMsg = "淘宝交易订单号不存在！";
                return ruesltParam;
            }

            entity.SendTBFlag = BeyondV3.Utility.Utils.StrToShort(inputs[1]);
            // SendTBTime grows by one on each call that finds the order.
            entity.SendTBTime += 1;
            // The whole loaded entity is written back, matched by TradeOrderID; BoolOut is true
            // when at least one row changed.
            ruesltParam.BoolOut = this.Edit<TR_TBD_TradeOrderMst>(entity, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == tradeOrderId)) > 0;
            return ruesltParam;
        }



        /// <summary>
        /// 更新面单明细表
        /// </summary>
        /// <param name="item"></param>
        /// <param name="deliveryCodeEx"></param>
        /// <param name="eventTime"></param>
        /// <param name="tradeOrderId"></param>
        /// <param name="tradeRemark"></param>
        /// <param name="returnFlag"></param>
        /// <param name="transportFormMstID"></param>
        /// <param name="country"></param>
        /// <returns></returns>
        private RuesltParam UpdateTradeOrderMstDtl(Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item, string deliveryCodeEx, DateTime eventTime, long tradeOrderId, string tradeRemark, short returnFlag, long transportFormMstID, string country)
        {
            // Builds one forecast header from the logistics row. The deliveryCodeEx argument goes
            // to DeliveryCode, and the row's own DeliveryCode goes to DeliveryCodeEx. BuyerID is
            // fixed at 0 and WarehouseID at 1.
            TransportFromMst entity = new TransportFromMst();
            List<TransportFromMstSMP> tl = new List<TransportFromMstSMP>();
            TransportFromMstSMP transpornMst = new TransportFromMstSMP();
            transpornMst.TransportFormMstID = transportFormMstID;
            transpornMst.ReturnFlag = returnFlag;
            transpornMst.DeliveryShortCode = item.DeliveryShortCode;
            transpornMst.DeliveryCode = deliveryCodeEx;
            transpornMst.DeliveryCodeEx = item.DeliveryCode;
            transpornMst.ProductIDS = item.ItemsIncluded;
            transpornMst.TaobaoLogisticsID = item.TaobaoLogisticsID;
            transpornMst.BuyerID = 0;
            transpornMst.BuyerWangWangID = item.ReceiverWangwangID;
            transpornMst.EventTime = eventTime;
            transpornMst.SellerID = item.SenderWangwangID;//时间和卖家昵称
            transpornMst.TradeOrderID = tradeOrderId;
            transpornMst.TransportFormMstGuid = Guid.NewGuid();
            transpornMst.UserRemark = tradeRemark;
            transpornMst.WarehouseID = 1;
            transpornMst.Country = country;

            tl.Add(transpornMst);

            // Loads every line of the order; lines are then kept only if their ItemID appears in
            // the logistics row's item list.
            List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl> list = this.GetList<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(0, null, new WhereClip<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderId), null);
            List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl> childList = new List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>();
            List<long> itemList = new List<long>();
            // ItemsIncluded is split on commas. The token "ALL" becomes -1, which works as a
            // wildcard, and other tokens go through StrToLong. Duplicates are dropped, so
            // "101,ALL,101" yields [101, -1].
            string[] ps = item.ItemsIncluded.Split(',');
            long currentItem = 0;
            for (int i = 0; i < ps.Length; i++)
            {
                if (ps[i] == "ALL") currentItem = -1;
                else currentItem = BeyondV3.Utility.Utils.StrToLong(ps[i]);
                if (!itemList.Contains(currentItem)) itemList.Add(currentItem);
            }

            // Each order line is added at most once because of the break. With itemList [101,
            // 205], only lines whose ItemID is 101 or 205 are kept; a -1 entry keeps every line.
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl itemDtl in list)
            {
                for (int i = 0; i < itemList.Count; i++)
                {
                    if (itemDtl.ItemID == itemList[i] || itemList[i] == -1)
                    {
                        childList.Add(itemDtl);
                        break;
                    }
                }
            }
            entity.TransportFromMstList = tl;
            entity.TradeOrderDtlList = childList;
            // The result is whatever SaveTransportFromForAPI returns for this one-header entity.
            return new TR_TransportFromExBLL().SaveTransportFromForAPI(entity);
        }

        /// <summary>
        /// 设置普特货
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SetFeeTypeEx(Beyond.Param.Common.Params param)
        {
            // IntIn is the fee type, StrIn is the trade order ID as text, and IntIn2 is used as
            // the log's creator ID. IntOut is never set here.
            RuesltParam ruesltParam = new RuesltParam();
            int type = param.IntIn;
            string traderOrderID = param.StrIn;
            TR_TBD_TradeOrderMst tradeOrderMst = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == BeyondV3.Utility.Utils.StrToLong(traderOrderID)));
            // When no order has this TradeOrderID, BoolOut is false and a message is returned.
            if (tradeOrderMst == null)
            {
                ruesltParam.BoolOut = false;
                ruesltParam.ErrMsg = "设置普特货只能用于淘外销数据操作！";
                return ruesltParam;
            }

            tradeOrderMst.FeeType = BeyondV3.Utility.Utils.StrToShort(type);

            // The edit is matched on the loaded row's ID rather than on TradeOrderID. When it
            // affects no rows, BoolOut is never assigned and ErrMsg stays empty.
            if (this.Edit<TR_TBD_TradeOrderMst>(tradeOrderMst, new WhereClip<TR_TBD_TradeOrderMst>(a => a.ID == tradeOrderMst.ID)) > 0)
            {
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.IntIn2;
                log.Descriptions = "更改普特货类型";
                log.OrderCode = traderOrderID;
                log.RelateID = tradeOrderMst.TradeOrderID;
                log.RelateType = 3;
                log.CreateTime = System.DateTime.Now;
                log.StatusFlag = 1;
                log.Remarks = "更改普特货类型为:" + Beyond.Param.Enum.EnumFeeTypeFlag.GetDesc(type);

                // The log is inserted after the edit as a separate call. Its result is not
                // checked, so BoolOut reflects only the edit.
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);

                ruesltParam.BoolOut = true;
            }

            return ruesltParam;
        }

        /// <summary>
        /// Follows the SetFeeTypeEx pattern with StrIn as the trade order ID and IntIn2 as the log
        /// creator. It only ever sets CombinableFlag to true.
        /// </summary>
        public RuesltParam SetCoBox(Beyond.Param.Common.Params param)
        {
            RuesltParam ruesltParam = new RuesltParam();
            string traderOrderID = param.StrIn;
            TR_TBD_TradeOrderMst tradeOrderMst = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == BeyondV3.Utility.Utils.StrToLong(traderOrderID)));
            if (tradeOrderMst == null)
            {
                ruesltParam.BoolOut = false;
                ruesltParam.ErrMsg = "设置可合箱只能用于淘外销数据操作！";
                return ruesltParam;
            }

            tradeOrderMst.CombinableFlag = true;

            // The log row is written only when the edit affects at least one row, and its own
            // insert result is ignored.
            if (this.Edit<TR_TBD_TradeOrderMst>(tradeOrderMst, new WhereClip<TR_TBD_TradeOrderMst>(a => a.ID == tradeOrderMst.ID)) > 0)
            {
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = param.IntIn2;
                log.Descriptions = "更改为可合箱";
                log.OrderCode = traderOrderID;
                log.RelateID = tradeOrderMst.TradeOrderID;
                log.RelateType = 3;
                log.CreateTime = System.DateTime.Now;
                log.StatusFlag = 1;
                log.Remarks = "更改为可合箱";

                new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);

                ruesltParam.BoolOut = true;
            }

            return ruesltParam;
        }

        /// <summary>
        /// 天猫新增：订单主表、商品明细和物流包裹在一个事务里插入；订单已存在时不插入
        /// </summary>
        public RuesltParam InsertTradeOrderMst(Beyond.Param.Transport.TransportFromSaveParam param)
        {
            // IntOut becomes 1 only after a successful commit; every other outcome leaves -999.
            RuesltParam output = new RuesltParam() { IntOut = -999 };
            if (param.TradeOrderMst.TradeOrderID == 0)
            {
                output.ErrMsg = "参数不正确";
                return output;
            }
            // The existence check is a separate query run before anything is staged; an existing
            // TradeOrderID returns without writing.
            if (this.GetCount<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID)) > 0)
            {
                output.ErrMsg = "订单已存在";
                return output;
            }
            // The master is staged first, then every item line, then every logistics row, all
            // committed by one Update call.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.AddTS(param.TradeOrderMst);
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl item in param.TradeOrderDtlList)
                ts.AddTS(item);
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item in param.TradeOrderLogisticList)
                ts.AddTS(item);
            string errMsg = "";
            output.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            output.ErrMsg = errMsg;
            if (output.BoolOut)
                output.IntOut = 1;
            return output;
        }

        /// <summary>
        /// 淘宝更新
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam UpdateTradeOrderMstTM(Beyond.Param.Transport.TransportFromSaveParam param)
        {
            // IntOut stays -999 on every path of this method; callers read BoolOut and ErrMsg.
            RuesltParam output = new RuesltParam() { IntOut = -999 };
            if (param.TradeOrderMst.TradeOrderID == 0)
            {
                output.ErrMsg = "参数不正确";
                return output;
            }
            TransactionScopeEntity ts = new TransactionScopeEntity();
            // This is an upsert of the master. A new master is inserted with StatusFlag 5. An
            // existing master whose stored StatusFlag is 0 is also edited to 5, and otherwise the
            // incoming StatusFlag is written as supplied. tMst keeps the pre-update row for use
            // after the commit.
            TR_TBD_TradeOrderMst tMst = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID));
            if (tMst == null)
            {
                param.TradeOrderMst.StatusFlag = (short)5;
                ts.AddTS(param.TradeOrderMst);
            }
            else
            {
                if (tMst.StatusFlag == 0)
                    param.TradeOrderMst.StatusFlag = (short)5;
                ts.EditTS<TR_TBD_TradeOrderMst>(param.TradeOrderMst, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID));
            }
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl item in param.TradeOrderDtlList)
            {
                // Existing lines are found by ItemID, and the edit below matches them by ItemID too.
                // Only the line with this item's ID is overwritten with this item.
                var tl = this.Get<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(new WhereClip<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID && a.ItemID == item.ItemID));
                // New lines are inserted with FeeType 5, while existing lines are overwritten with
                // the incoming item as given.
                if (tl == null)
                {
                    item.FeeType = (short)5;
                    ts.AddTS(item);
                }
                else
                {
                    ts.EditTS<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(item, new WhereClip<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID && a.ItemID == item.ItemID));
                }
            }
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item in param.TradeOrderLogisticList)
            {
                // Logistics rows are matched by TradeOrderID plus TaobaoLogisticsID: they are
                // inserted when absent and edited when found.
                var tl = this.Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID && a.TaobaoLogisticsID == item.TaobaoLogisticsID));
                if (tl == null)
                    ts.AddTS(item);
                else
                    ts.EditTS<TR_TBD_TradeOrderLogistic>(item, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID && a.TaobaoLogisticsID == item.TaobaoLogisticsID));
            }

            Hqew.DMSFrame.Access.TransactionScopeHandler hrm = new Hqew.DMSFrame.Access.TransactionScopeHandler();

            string errMsg = "";

            // Everything staged above commits in this one call. All later writes run only after it
            // succeeds, and each is its own Edit or save call outside that commit.
            output.BoolOut = hrm.Update(ts, ref errMsg);

            if (output.BoolOut)
            {
                //无主件去掉包裹
                List<TR_TBD_TradeOrderLogistic> listIn = this.GetList<TR_TBD_TradeOrderLogistic>(0, null, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID && a.DeleteFlag == false), null);
                // Stale rows are searched only when the number of non-deleted stored logistics
                // rows differs from the incoming count. For example, 3 stored rows against 2
                // incoming ones leads to checking which stored row is absent.
                if (listIn.Count != param.TradeOrderLogisticList.Count)
                {
                    foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item in listIn)
                    {
                        // A stored row absent from the incoming list is written back by
                        // TaobaoLogisticsID alone. Only the placeholder row whose ID is "TRTB"
                        // plus the order ID is modified first.
                        if (param.TradeOrderLogisticList.FirstOrDefault(a => a.TaobaoLogisticsID == item.TaobaoLogisticsID) == null)
                        {
                            if (item.TaobaoLogisticsID == "TRTB" + param.TradeOrderMst.TradeOrderID)//過濾臨時生成的單號
                            {
                                // The placeholder's item list is wrapped in commas, and every item
                                // ID named on any incoming logistics row is removed from it. For
                                // example, ",1,2,3," with incoming lists "1" and "3" becomes
                                // ",2,3," and then ",2,", leaving "2". A list of "ALL" becomes
                                // ",," instead.
                                string itemsIan = "," + item.ItemsIncluded + ",";
                                if (itemsIan != ",ALL,")
                                {
                                    foreach (TR_TBD_TradeOrderLogistic item2 in param.TradeOrderLogisticList)
                                    {
                                        if (!string.IsNullOrEmpty(item2.ItemsIncluded))
                                        {
                                            string[] items2IDs = item2.ItemsIncluded.Split(',');
                                            for (int ix = 0; ix < items2IDs.Length; ix++)
                                                itemsIan = itemsIan.Replace("," + items2IDs[ix] + ",", ",");
                                        }
                                    }
                                }
                                else itemsIan = ",,";

                                // The previous item list is copied into SenderStreetAddress before
                                // ItemsIncluded is overwritten.
                                item.SenderStreetAddress = item.ItemsIncluded;
                                item.ItemsIncluded = itemsIan.TrimStart(',').TrimEnd(',');

                                // Once every item is covered by real logistics rows, the
                                // placeholder is left with an empty list and marked deleted.
                                if (string.IsNullOrEmpty(item.ItemsIncluded))
                                    item.DeleteFlag = true;
                            }

                            //更新面单主表状态
                            this.Edit<TR_TBD_TradeOrderLogistic>(item, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TaobaoLogisticsID == item.TaobaoLogisticsID));
                        }
                    }
                }
                //添加面单状态更新 
                if (tMst == null) tMst = this.Get<TR_TBD_TradeOrderMst>(new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == param.TradeOrderMst.TradeOrderID));

                // tMst holds the master as read before the commit, or as re-read after the insert
                // when none existed. A previous StatusFlag of -5 gives every forecast created
                // below a return flag of -10.
                short returnFlag = 0;
                if (tMst.StatusFlag == -5) returnFlag = -10;

                foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item in param.TradeOrderLogisticList)
                {
                    // Existing forecasts are found by OSDeliveryCodeEx equal to this row's
                    // DeliveryCode, counting only rows whose DeleteUser is 0.
                    List<TR_TransportFromMst> model = this.GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == item.DeliveryCode && a.DeleteUser == 0), null);
                    // With no such forecast, a new one is created with transportFormMstID 0 and
                    // the row's own DeliveryCode.
                    if (model.Count == 0)
                    {
                        UpdateTradeOrderMstDtlTM(item, item.DeliveryCode, tMst.CreateTime.Value, tMst.TradeOrderID.Value, tMst.TradeRemark, returnFlag, 0, param.EventSource, param.ForeignWarehouseID);
                    }
                    else
                    {
                        TR_TransportFromMst transportFromMst = null;
                        // A single forecast with TradeOrderID 0 is attached to this order when the
                        // logistics row carries a positive TradeOrderID. Its logistics ID and both
                        // WangWang IDs are copied from the row.
                        if (model.Count == 1 && model[0].TradeOrderID == 0)
                        {
                            if (item.TradeOrderID > 0)
                            {
                                model[0].TradeOrderID = item.TradeOrderID;
                                model[0].TaobaoLogisticsID = item.TaobaoLogisticsID;
                                model[0].WangWangID = item.ReceiverWangwangID;
                                model[0].SellerWangWangID = item.SenderWangwangID;
                                if (this.Edit<TR_TransportFromMst>(model[0], new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == model[0].TransportFormMstID)) > 0)
                                {
                                    TR_TBD_TradeOrderLogistic upLogistic = new TR_TBD_TradeOrderLogistic();
                                    upLogistic.StatusFlag = model[0].StatusFlag;
                                    // Only StatusFlag is set on upLogistic, and the filter is the
                                    // trade order alone, so it is applied to every logistics row
                                    // of that order.
                                    this.Edit<TR_TBD_TradeOrderLogistic>(upLogistic, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderID == item.TradeOrderID));
                                    Beyond.Entity.DBEntity.Log_OrderLog log = new Beyond.Entity.DBEntity.Log_OrderLog();
                                    log.ActionType = 1;
                                    log.CreateUserID = 0;
                                    log.Descriptions = "更新预报表";
                                    log.OrderCode = "";
                                    log.RelateID = model[0].TransportFormMstID;
                                    log.RelateType = 0;
                                    log.Remarks = "(淘宝API)无主件更新为正常件";
                                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                                    // When ForeignWarehouseInUser is positive, the forecast is
                                    // rebuilt and the freshly reloaded row is passed to
                                    // IsAllInWareHouseTM.
                                    if (model[0].ForeignWarehouseInUser > 0)
                                    {
                                        UpdateTradeOrderMstDtlTM(item, item.DeliveryCode, tMst.CreateTime.Value, item.TradeOrderID.Value, tMst.TradeRemark, returnFlag, model[0].TransportFormMstID.Value, param.EventSource, param.ForeignWarehouseID);
                                        var tmpModel = this.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == model[0].TransportFormMstID.Value));
                                        TR_TransportFromExBLL.GetInstance().IsAllInWareHouseTM(tmpModel, 0, 0, false, "(淘宝API)无主件更新为正常件");
                                    }
                                }
                            }
                            // Runs whether or not the attach above happened. When
                            // ForeignWarehouseInUser > 0, the helper has then been called twice
                            // for this row with the same arguments. The continue skips the
                            // matching steps below.
                            UpdateTradeOrderMstDtlTM(item, item.DeliveryCode, tMst.CreateTime.Value, item.TradeOrderID.Value, tMst.TradeRemark, returnFlag, model[0].TransportFormMstID.Value, param.EventSource, param.ForeignWarehouseID);
                            continue;
                        }
                        // Otherwise the forecast sharing this row's TaobaoLogisticsID is looked
                        // for among the matches.
                        transportFromMst = model.FirstOrDefault(a => a.TaobaoLogisticsID == item.TaobaoLogisticsID);
                        if (transportFromMst != null)
                        {
                            // When the product list differs, UpdateTransportFromMstProduct returns
                            // the entity that is then saved. ReturnFlag is filled in only if it
                            // was still 0.
                            if (transportFromMst.ProductIDS != item.ItemsIncluded)
                            {
                                transportFromMst.ProductIDS = item.ItemsIncluded;
                                transportFromMst = TR_TransportFromExBLL.GetInstance().UpdateTransportFromMstProduct(transportFromMst, transportFromMst.TradeOrderID.Value, transportFromMst.ProductIDS);
                                if (transportFromMst.ReturnFlag == 0) transportFromMst.ReturnFlag = returnFlag;
                                this.Edit<TR_TransportFromMst>(transportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == transportFromMst.TransportFormMstID));
                            }

                            if (transportFromMst.OSDeliveryCodeEx == item.DeliveryCode)
                            {
                                // A forecast at -15 has its status restored. It becomes 10 if
                                // ForeignShelvesUser or ForeignWarehouseInUser is positive, else 5
                                // if CanvassOrderID is positive, else 0. The log is written only
                                // when the edit changes a row.
                                if (transportFromMst.StatusFlag == -15)
                                {
                                    if (transportFromMst.ForeignShelvesUser > 0 || transportFromMst.ForeignWarehouseInUser > 0) transportFromMst.StatusFlag = (short)10;
                                    else if (transportFromMst.CanvassOrderID > 0)
                                    {
                                        transportFromMst.StatusFlag = (short)5;
                                    }
                                    else
                                    {
                                        transportFromMst.StatusFlag = (short)0;
                                    }
                                    if (this.Edit<TR_TransportFromMst>(transportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == transportFromMst.TransportFormMstID)) > 0)
                                    {
                                        Beyond.Entity.DBEntity.Log_OrderLog log = new Beyond.Entity.DBEntity.Log_OrderLog();
                                        log.ActionType = 1;
                                        log.CreateUserID = 0;
                                        log.Descriptions = "卖家取消发货后又再次发货";
                                        log.OrderCode = model[0].OSDeliveryCode;
                                        log.RelateID = model[0].TransportFormMstID;
                                        log.RelateType = 0;
                                        log.Remarks = "(淘宝API)卖家取消发货又再发货(LP两次发货相同)，更新预报状态为:" + Beyond.Param.Enum.EnumTransportFromFlag.GetDesc(model[0].StatusFlag);
                                        new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                                    }
                                }
                            }
                        }
                        else
                        {
                            //在已有的预报单里更新预报
                            int deliveryCodeNum = 1;//所有编号索引从1开始，兼容大批量
                            // Probes whether the code with suffix "-1" is free among live
                            // forecasts. For DeliveryCode "LP123" the query checks "LP123-1".
                            if (this.GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == item.DeliveryCode + "-" + deliveryCodeNum && a.DeleteUser == 0)) == 0)
                            {
                                // The first matching forecast at -15 is reused for the new
                                // TaobaoLogisticsID, with its status restored by the same 10/5/0
                                // rule as above.
                                if (model[0].StatusFlag == -15)
                                {
                                    string oldTaobaoLogisticsID = model[0].TaobaoLogisticsID;
                                    if (model[0].ForeignShelvesUser > 0 || model[0].ForeignWarehouseInUser > 0) model[0].StatusFlag = (short)10;
                                    else if (model[0].CanvassOrderID > 0)
                                    {
                                        model[0].StatusFlag = (short)5;
                                    }
                                    else
                                    {
                                        model[0].StatusFlag = (short)0;
                                    }
                                    model[0].TaobaoLogisticsID = item.TaobaoLogisticsID;
                                    if (this.Edit<TR_TransportFromMst>(model[0], new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == model[0].TransportFormMstID)) > 0)
                                    {
                                        //去掉矩阵里的运单
                                        TR_TBD_TradeOrderLogistic upLogistic = new TR_TBD_TradeOrderLogistic();
                                        upLogistic.DeleteFlag = true;
                                        // The logistics row under the old TaobaoLogisticsID for
                                        // this order and delivery code is marked deleted.
                                        this.Edit<TR_TBD_TradeOrderLogistic>(upLogistic, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TaobaoLogisticsID == oldTaobaoLogisticsID && a.TradeOrderID == model[0].TradeOrderID && a.DeliveryCode == model[0].OSDeliveryCode));

                                        TR_TBD_TradeOrderLogistic upLogistic2 = new TR_TBD_TradeOrderLogistic();
                                        // StatusFlag is assigned only when the restored status is
                                        // 10; otherwise upLogistic2 is passed with no field set.
                                        if (model[0].StatusFlag == 10) upLogistic2.StatusFlag = (short)10;
                                        this.Edit<TR_TBD_TradeOrderLogistic>(upLogistic2, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TaobaoLogisticsID == item.TaobaoLogisticsID && a.TradeOrderID == model[0].TradeOrderID && a.DeliveryCode == model[0].OSDeliveryCode));

                                        Beyond.Entity.DBEntity.Log_OrderLog log = new Beyond.Entity.DBEntity.Log_OrderLog();
                                        log.ActionType = 1;
                                        log.CreateUserID = 0;
                                        log.Descriptions = "卖家取消发货后又再次发货";
                                        log.OrderCode = model[0].OSDeliveryCode;
                                        log.RelateID = model[0].TransportFormMstID;
                                        log.RelateType = 0;
                                        log.Remarks = "(淘宝API)卖家取消发货又再发货，更新预报状态为:" + Beyond.Param.Enum.EnumTransportFromFlag.GetDesc(model[0].StatusFlag);
                                        new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                                    }
                                }
                                else
                                {
                                    // The first forecast is renamed to the "-1" code, and a new
                                    // forecast is created with a literal "-2" suffix. For example,
                                    // "LP123" becomes "LP123-1" and the new one gets "LP123-2".
                                    transportFromMst = model[0];
                                    transportFromMst.OSDeliveryCode = item.DeliveryCode + "-" + deliveryCodeNum;
                                    //改单号提示修改面单
                                    this.Edit<TR_TransportFromMst>(transportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == transportFromMst.TransportFormMstID));
                                    //重新生成包裹
                                    UpdateTradeOrderMstDtlTM(item, item.DeliveryCode + "-2",
                                        tMst.CreateTime.Value, tMst.TradeOrderID.Value, tMst.TradeRemark, returnFlag, 0, param.EventSource, param.ForeignWarehouseID);
                                }
                            }
                            else
                            {
                                // Because "-1" is taken, it counts up from 2 and queries each code
                                // until a live forecast no longer uses one. That number is given
                                // to the new forecast, so with "-1" and "-2" taken, "LP123-3" is
                                // created.
                                while (true)
                                {
                                    deliveryCodeNum++;
                                    if (this.GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == item.DeliveryCode + "-" + deliveryCodeNum && a.DeleteUser == 0)) == 0)
                                    {
                                        UpdateTradeOrderMstDtlTM(item, item.DeliveryCode + "-" + deliveryCodeNum,
                                            tMst.CreateTime.Value, tMst.TradeOrderID.Value, tMst.TradeRemark, returnFlag, 0, param.EventSource, param.ForeignWarehouseID);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // ErrMsg comes only from the main commit; the results of the Edit and save calls after
            // it are not reported.
            output.ErrMsg = errMsg;
            return output;
        }

        /// <summary>
        /// 根据面单生成预报（淘宝更新用）
        /// </summary>
        /// <param name="item"></param>
        /// <param name="deliveryCodeEx"></param>
        /// <param name="eventTime"></param>
        /// <param name="tradeOrderId"></param>
        /// <param name="tradeRemark"></param>
        /// <param name="returnFlag"></param>
        /// <param name="transportFormMstID"></param>
        /// <param name="eventSource"></param>
        /// <param name="warehouseID"></param>
        /// <returns></returns>
        private RuesltParam UpdateTradeOrderMstDtlTM(Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic item, string deliveryCodeEx, DateTime eventTime, long tradeOrderId, string tradeRemark, short returnFlag, long transportFormMstID, string eventSource, int warehouseID)
        {
            // Builds one forecast header from the logistics row, with DeliveryCode taken from the
            // argument and DeliveryCodeEx from the row, like UpdateTradeOrderMstDtl. In addition
            // it records the event source, the foreign warehouse ID and, when the placeholder
            // exists, the receiver and sender details.
            TransportFromMst entity = new TransportFromMst();
            List<TransportFromMstSMP> tl = new List<TransportFromMstSMP>();
            TransportFromMstSMP transpornMst = new TransportFromMstSMP();
            transpornMst.TransportFormMstID = transportFormMstID;
            transpornMst.ReturnFlag = returnFlag;
            transpornMst.DeliveryShortCode = item.DeliveryShortCode;
            transpornMst.DeliveryCode = deliveryCodeEx;
            transpornMst.DeliveryCodeEx = item.DeliveryCode;
            transpornMst.ProductIDS = item.ItemsIncluded;
            transpornMst.TaobaoLogisticsID = item.TaobaoLogisticsID;
            transpornMst.BuyerID = 0;
            transpornMst.BuyerWangWangID = item.ReceiverWangwangID;
            transpornMst.EventTime = eventTime;
            transpornMst.SellerID = item.SenderWangwangID;
            transpornMst.TradeOrderID = tradeOrderId;
            transpornMst.TransportFormMstGuid = Guid.NewGuid();
            transpornMst.TransportFormName = eventSource;
            // eventSource must not be null here, since ToUpper is called on it. "atp" in any
            // letter case counts, and IdenCode is copied from ReceiverName only when that name is
            // non-empty.
            if (eventSource.ToUpper() == "ATP" && !string.IsNullOrEmpty(item.ReceiverName))
            {
                transpornMst.IdenCode = item.ReceiverName;
            }
            transpornMst.UserRemark = tradeRemark;
            transpornMst.WarehouseID = 1;
            transpornMst.ForeignWarehouseID = warehouseID;

            //临时单号对应的面单带有收发件人信息
            TR_TBD_TradeOrderLogistic tempLogistic = this.Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TaobaoLogisticsID == "TRTB" + tradeOrderId));
            if (tempLogistic != null)
            {
                transpornMst.TrueName = tempLogistic.ReceiverName;
                transpornMst.Country = tempLogistic.ReceiverCountry;
                transpornMst.Province = tempLogistic.ReceiverProvince;
                transpornMst.City = tempLogistic.ReceiverCity;
                transpornMst.Adrress = tempLogistic.ReceiverStreetAddress;
                transpornMst.ZipCode = tempLogistic.ReceiverZipCode;
                transpornMst.Phone = tempLogistic.ReceiverPhone;
                transpornMst.Mobile = tempLogistic.ReceiverMobile;
                transpornMst.Email = tempLogistic.ReceiverEmail;
                transpornMst.SenderName = tempLogistic.SenderName;
                // SenderAddress joins phone, city, street address and zip code with spaces. After
                // the trimming in UpdateTradeOrderMstTM, the placeholder's SenderStreetAddress may
                // hold its earlier item list.
                transpornMst.SenderAddress = tempLogistic.SenderPhone + " " + tempLogistic.SenderCity + " " + tempLogistic.SenderStreetAddress + " " + tempLogistic.SenderZipCode;
                // SenderMobile takes SenderMobile if present, else SenderPhone, else an empty
                // string.
                if (!string.IsNullOrEmpty(tempLogistic.SenderMobile)) transpornMst.SenderMobile = tempLogistic.SenderMobile;
                else if (!string.IsNullOrEmpty(tempLogistic.SenderPhone)) transpornMst.SenderMobile = tempLogistic.SenderPhone;
                else transpornMst.SenderMobile = "";
            }

            tl.Add(transpornMst);

            List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl> list = this.GetList<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(0, null, new WhereClip<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderId), null);
            List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl> childList = new List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>();
            List<long> itemList = new List<long>();
            // Same parsing as the other helper: "ALL" becomes the -1 wildcard, other tokens go
            // through StrToLong, and repeats are skipped.
            foreach (string p in item.ItemsIncluded.Split(','))
            {
                long currentItem = p == "ALL" ? -1 : BeyondV3.Utility.Utils.StrToLong(p);
                if (!itemList.Contains(currentItem)) itemList.Add(currentItem);
            }

            // Each order line is kept once if its ItemID is listed or if the list contains -1.
            foreach (Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl itemDtl in list)
            {
                foreach (long itemId in itemList)
                {
                    if (itemDtl.ItemID == itemId || itemId == -1)
                    {
                        childList.Add(itemDtl);
                        break;
                    }
                }
            }
            entity.TransportFromMstList = tl;
            entity.TradeOrderDtlList = childList;
            // The caller in UpdateTradeOrderMstTM ignores this result, so a failed save there does
            // not change its BoolOut.
            return new TR_TransportFromExBLL().SaveTransportFromForAPI(entity);
        }
    }
}
