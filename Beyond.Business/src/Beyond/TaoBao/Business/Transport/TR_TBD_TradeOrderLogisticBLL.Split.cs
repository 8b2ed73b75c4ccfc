/*
 * Splits a Taobao order package. Order product rows are first moved onto the new delivery code.
 * Either a new forecast is then built from those rows, or an existing unowned forecast is linked
 * and rebuilt, or a sub-package forecast sharing the original group code is created. Finally the
 * split products are deducted from the original face sheet and forecast. The forecast builders
 * read product rows by delivery code, so InsertAndUpdateItemID must run before
 * CreateTransportFromForAPI or EditTransportForm. Every write records opUserID and an order log
 * entry that is added inside the same transaction as the rows it describes.
 */
namespace Beyond.TaoBao.Business.Transport
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Hqew.DMSFrame.Access;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Beyond.Business.TransportNew;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using BeyondV3.Utility;

    /// <summary>
    /// 包裹拆分的明细处理。items 每项为 "产品ID|原数量|拆出数量|仓储(1:已在仓储)|备注"，逗号分隔
    /// </summary>
    public partial class TR_TBD_TradeOrderLogisticBLL
    {
        /// <summary>
        /// 拆分淘宝订单产品行：整行拆出(新包裹或仓储件)时原行改挂新物流号；部分拆出时原行扣减拆出数量，新物流号另起一行
        /// </summary>
        private void InsertAndUpdateItemID(string itemID, string itemNum, string splitNum, string itemRemark, long tradeOrderID, bool isStorage, bool isNewPackage, string oldDeliveryCode, string newDeliveryCode)
        {
            // The product ID comes from the first field of an items entry; it is matched against
            // ItemID together with the order.
            long id = Utils.StrToLong(itemID);
            var lines = GetList<TR_TBD_TradeOrderDtl>(0, null, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderID && a.ItemID == id));
            // Prefers the row still on the old delivery code and falls back to any row of that
            // product, so a product already moved once is still found.
            var dtl = lines.FirstOrDefault(a => a.DeliveryCode == oldDeliveryCode) ?? lines.FirstOrDefault();
            if (dtl == null) return;
            long dtlID = dtl.TradeOrderDtlID.Value;
            // When the whole row moves, only its delivery code changes and no quantity arithmetic
            // is done.
            if (isNewPackage || isStorage)
            {
                Edit(new TR_TBD_TradeOrderDtl { DeliveryCode = newDeliveryCode }, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderDtlID == dtlID));
                return;
            }
            // For a partial split, the new quantity is computed from the itemNum string passed in,
            // not from the row's stored quantity. For example, itemNum "5" and splitNum "2" leave
            // 3 on the old code and add a row of 2 on the new code.
            int num = Utils.StrToInt(splitNum);
            Edit(new TR_TBD_TradeOrderDtl { ItemQuantity = Utils.StrToInt(itemNum) - num, DeliveryCode = oldDeliveryCode }, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderDtlID == dtlID));
            Add(new TR_TBD_TradeOrderDtl
            {
                ItemID = dtl.ItemID, TradeOrderID = tradeOrderID, ItemName = dtl.ItemName, ItemCategory = dtl.ItemCategory, ItemUnitPrice = dtl.ItemUnitPrice,
                ItemQuantity = num, ItemRemark = itemRemark, FeeType = dtl.FeeType, DeliveryCode = newDeliveryCode, CreateTime = DateTime.Now
            });
        }

        /// <summary>
        /// 拆分出的新物流号生成预报：物流信息取新面单，申报明细为改挂到新物流号的产品行，其余沿用原包裹预报
        /// </summary>
        private RuesltParam CreateTransportFromForAPI(TR_TBD_TradeOrderLogistic logistic, long tradeOrderID, string deliveryCode, int deliveryCompanyID, bool isStorage)
        {
            // The original forecast is found by its group code OSDeliveryCodeEx and must not be
            // deleted; without it nothing is written.
            var oldMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == deliveryCode && a.DeleteUser == 0));
            if (oldMst == null) return new RuesltParam { ErrMsg = "原物流号" + deliveryCode + "没有预报" };
            var mst = NewTransportFromMst(oldMst, deliveryCompanyID, isStorage);
            mst.OSDeliveryCode = logistic.DeliveryCode;
            mst.OSDeliveryCodeEx = logistic.DeliveryCode;
            mst.TradeOrderID = tradeOrderID;
            mst.TaobaoLogisticsID = logistic.TaobaoLogisticsID;
            mst.ProductIDS = logistic.ItemsIncluded;
            // The declared items are the product rows already moved to the new delivery code,
            // which is why the rows must be moved first.
            return AddTransportFrom(mst, oldMst, GetSplitItems(tradeOrderID, logistic.DeliveryCode));
        }

        /// <summary>
        /// 同一物流号下拆出子包裹(newDeliveryCodeEx，如 X-2)：新预报与原预报同属物流号 X，申报明细为拆出的产品与数量；
        /// 原预报单号不带 - 时改为 X-1。StrOut 为原预报现在的单号
        /// </summary>
        private RuesltParam CreateTransportFromForAPIEX(string items, string deliveryCode, int deliveryCompanyID, bool isStorage)
        {
            var oldMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == deliveryCode && a.DeleteUser == 0));
            if (oldMst == null) return new RuesltParam { ErrMsg = "原物流号" + deliveryCode + "没有预报" };
            long tradeOrderID = oldMst.TradeOrderID ?? 0;
            var dtlList = GetList<TR_TBD_TradeOrderDtl>(0, null, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderID));
            var fromItems = new List<TR_TransportFromItem>();
            var productIDs = new List<string>();
            // Each comma-separated entry is split on '|'. Index 0 is the product ID and index 2
            // the split quantity.
            foreach (string[] itemd in items.Split(',').Select(a => a.Split('|')))
            {
                // Entries whose product has no row in the order are skipped, so they add neither a
                // declared item nor a product ID.
                var dtl = dtlList.FirstOrDefault(a => a.ItemID == Utils.StrToLong(itemd[0]));
                if (dtl == null) continue;
                fromItems.Add(NewTransportFromItem(dtl, Utils.StrToInt(itemd[2])));
                productIDs.Add(itemd[0]);
            }
            var mst = NewTransportFromMst(oldMst, deliveryCompanyID, isStorage);
            // The new forecast gets its own number, newDeliveryCodeEx, but keeps the old group
            // code, so both forecasts stay under the same delivery number.
            mst.OSDeliveryCode = newDeliveryCodeEx;
            mst.OSDeliveryCodeEx = oldMst.OSDeliveryCodeEx;
            mst.ProductIDS = string.Join(",", productIDs);
            RuesltParam param = AddTransportFrom(mst, oldMst, fromItems);
            // The old forecast is renamed only after a successful insert, when its code has no '-'
            // yet, and when the renamed code would not equal the new one. For example, old "X"
            // with new "X-2" becomes "X-1"; with new "X-1" the old code stays "X".
            if (param.BoolOut && oldMst.OSDeliveryCode.IndexOf("-") < 0 && oldMst.OSDeliveryCode + "-1" != newDeliveryCodeEx)
            {
                oldMst.OSDeliveryCode = oldMst.OSDeliveryCode + "-1";
                Edit(new TR_TransportFromMst { OSDeliveryCode = oldMst.OSDeliveryCode }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == oldMst.TransportFormMstID));
            }
            // StrOut is set even when the insert failed, and then holds the unchanged old code.
            param.StrOut = oldMst.OSDeliveryCode;
            return param;
        }

        /// <summary>
        /// 新物流号已有无主件预报：关联到拆分出的面单(订单、物流信息、产品)，申报明细按改挂到新物流号的产品行重建；
        /// 无主件已入库或拆出的是仓储件时(ischuecang)重新判断订单是否全部入库
        /// </summary>
        private RuesltParam EditTransportForm(TR_TransportFromMst mst, TR_TBD_TradeOrderLogistic logistic, int deliveryCompanyID, string deliveryCode, ref bool ischuecang, bool isStorage)
        {
            long mstID = mst.TransportFormMstID.Value;
            long tradeOrderID = logistic.TradeOrderID ?? 0;
            // The rebuilt declared items are the order rows now under the new face sheet's
            // delivery code.
            var items = GetSplitItems(tradeOrderID, logistic.DeliveryCode);
            var edit = new TR_TransportFromMst
            {
                TradeOrderID = tradeOrderID, TaobaoLogisticsID = logistic.TaobaoLogisticsID, OSDeliveryID = deliveryCompanyID, OSDeliveryShortCode = logistic.DeliveryShortCode,
                OSDeliveryCodeEx = logistic.DeliveryCode, ProductIDS = logistic.ItemsIncluded, WangWangID = logistic.ReceiverWangwangID, SellerWangWangID = logistic.SenderWangwangID
            };
            SetProductSummary(edit, items);
            // The header update, deletion of all old declared items, insertion of the rebuilt ones
            // and the log entry commit or fail together.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(edit, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstID));
            ts.RemoveTS(new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstID));
            foreach (var item in items)
            {
                item.TransportFormMstID = mstID;
                item.OSDeliveryCode = mst.OSDeliveryCode;
                ts.AddTS(item);
            }
            ts.AddTS(NewOrderLog(mst.OSDeliveryCode, mstID, "(包裹拆分)无主件关联原物流号" + deliveryCode + "拆出的包裹"));
            string errMsg = "";
            RuesltParam param = new RuesltParam { BoolOut = new TransactionScopeHandler().Update(ts, ref errMsg), ErrMsg = errMsg };
            // The ref flag is set whether or not the update succeeded. It is true for a stored
            // split or when the forecast already has a warehouse-in user.
            ischuecang = isStorage || mst.ForeignWarehouseInUser > 0;
            if (param.BoolOut && ischuecang)
            {
                // The in-memory header is given the order ID because the database edit did not
                // change this object, and the all-in-warehouse check reads it.
                mst.TradeOrderID = tradeOrderID;
                TR_TransportFromExBLL.GetInstance().IsAllInWareHouseTM(mst, opUserID, 0, false, "(包裹拆分)无主件更新为正常件");
            }
            return param;
        }

        /// <summary>
        /// 从原包裹去掉拆出的产品：整行拆出的产品ID从原面单 ItemsIncluded 去掉一次，原预报扣减拆出的产品
        /// </summary>
        private void RemoveOldItems(string items, string deliveryCode, long tradeOrderID, string logStr)
        {
            // Either lookup may return null; RemoveSplitItems then skips the face sheet or the
            // forecast part.
            var logistic = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderID == tradeOrderID && a.DeliveryCode == deliveryCode && a.DeleteFlag == false));
            var mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == deliveryCode && a.DeleteUser == 0));
            RemoveSplitItems(logistic, mst, items, tradeOrderID, deliveryCode, logStr);
        }

        /// <summary>
        /// 同一物流号拆出子包裹后，原预报(单号 deliveryCode)扣减拆出的产品；面单仍是同一包裹，不变
        /// </summary>
        private void RemoveOldItemsEX(string items, string deliveryCode, long tradeOrderID, string logStr)
        {
            // Matches on the forecast's own number, such as X-1, rather than the group code, so
            // only this sub-package forecast is reduced.
            var mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode && a.TradeOrderID == tradeOrderID && a.DeleteUser == 0));
            // A null face sheet is passed because the physical package is unchanged.
            RemoveSplitItems(null, mst, items, tradeOrderID, deliveryCode, logStr);
        }

        /// <summary>
        /// 整行拆出的产品ID从面单 ItemsIncluded、预报 ProductIDS 各去掉一次("ALL" 先展开为订单全部产品)；
        /// 预报申报明细扣减拆出数量(扣完的删除)并回写商品汇总，记订单日志
        /// </summary>
        private void RemoveSplitItems(TR_TBD_TradeOrderLogistic logistic, TR_TransportFromMst mst, string items, long tradeOrderID, string deliveryCode, string logStr)
        {
            var dtlList = GetList<TR_TBD_TradeOrderDtl>(0, null, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderID));
            // Distinct item IDs of the whole order, used to expand "ALL" into an explicit list
            // before IDs are removed from it.
            string allIDs = string.Join(",", dtlList.Select(a => a.ItemID).Distinct());
            string logisticIDs = logistic == null ? null : (logistic.ItemsIncluded == "ALL" ? allIDs : logistic.ItemsIncluded);
            string productIDs = mst == null ? null : (mst.ProductIDS == "ALL" ? allIDs : mst.ProductIDS);
            string[] splitItems = items.Split(',');
            // Only whole-row splits, where the original quantity string equals the split quantity
            // string, remove an ID. "101|5|5|1|" removes 101; "102|5|2||" keeps 102.
            foreach (string[] itemd in splitItems.Select(a => a.Split('|')).Where(a => a[1] == a[2]))
            {
                // Both ID lists are passed as arrays and by ref, so the call rewrites logisticIDs
                // and productIDs for the next pass.
                ReturnRemoveItemIDS(itemd, logisticIDs == null ? null : logisticIDs.Split(','), productIDs == null ? null : productIDs.Split(','), ref logisticIDs, ref productIDs);
                // Trailing commas are trimmed after each removal so the next split sees a clean
                // list.
                logisticIDs = logisticIDs.TrimEnd(',');
                productIDs = productIDs.TrimEnd(',');
            }
            if (logistic != null)
                Edit(new TR_TBD_TradeOrderLogistic { ItemsIncluded = logisticIDs }, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderLogisticID == logistic.TradeOrderLogisticID));
            // Without a forecast, only the face sheet is updated and no log is written.
            if (mst == null) return;

            long mstID = mst.TransportFormMstID.Value;
            var fromItems = GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstID && a.DeleteUser == 0));
            TransactionScopeEntity ts = new TransactionScopeEntity();
            // All entries, partial and whole, reduce declared quantities here.
            foreach (string[] itemd in splitItems.Select(a => a.Split('|')))
            {
                var dtl = dtlList.FirstOrDefault(a => a.ItemID == Utils.StrToLong(itemd[0]));
                // The declared item is matched by product name to the order row's item name,
                // taking the first with a positive quantity. Two products sharing a name draw from
                // the same line first.
                var fromItem = dtl == null ? null : fromItems.FirstOrDefault(a => a.ProductName == dtl.ItemName && a.ProductNum > 0);
                if (fromItem == null) continue;
                // The in-memory quantity is reduced so later entries and the summary below see it.
                // For example, 5 minus 2 is edited to 3, while 5 minus 5 is 0 and the line is
                // deleted.
                fromItem.ProductNum -= Utils.StrToInt(itemd[2]);
                long itemID = fromItem.TransportFormItemID.Value;
                if (fromItem.ProductNum > 0)
                    ts.EditTS(new TR_TransportFromItem { ProductNum = fromItem.ProductNum }, new WhereClip<TR_TransportFromItem>(a => a.TransportFormItemID == itemID));
                else
                    ts.RemoveTS(new WhereClip<TR_TransportFromItem>(a => a.TransportFormItemID == itemID));
            }
            var edit = new TR_TransportFromMst { ProductIDS = productIDs };
            // The header totals are rebuilt only from lines still above zero.
            SetProductSummary(edit, fromItems.Where(a => a.ProductNum > 0).ToList());
            ts.EditTS(edit, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstID));
            ts.AddTS(NewOrderLog(deliveryCode, mstID, logStr));
            string errMsg = "";
            new TransactionScopeHandler().Update(ts, ref errMsg);
        }

        /// <summary>
        /// 拆分出的预报表头：沿用原预报的订单、仓库、用户信息；仓储件(isStorage)沿用原预报的入库状态与库位，否则为已生成
        /// </summary>
        private TR_TransportFromMst NewTransportFromMst(TR_TransportFromMst oldMst, int deliveryCompanyID, bool isStorage)
        {
            // An unknown carrier leaves the short code empty rather than failing.
            var company = Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsID == deliveryCompanyID));
            var mst = InitialTransportFromMst();
            // Each split forecast gets a fresh GUID; other fields start from
            // InitialTransportFromMst and are then overwritten from the old forecast.
            mst.TransportFormMstGuid = Guid.NewGuid();
            mst.TransportFormName = oldMst.TransportFormName;
            mst.OrderForm = oldMst.OrderForm;
            mst.WarehouseID = oldMst.WarehouseID;
            mst.ForeignWarehouseID = oldMst.ForeignWarehouseID;
            mst.UserCode = oldMst.UserCode;
            mst.UserRemark = oldMst.UserRemark;
            mst.EventTime = oldMst.EventTime;
            mst.Country = oldMst.Country;
            mst.TradeOrderID = oldMst.TradeOrderID;
            mst.TaobaoLogisticsID = oldMst.TaobaoLogisticsID;
            mst.WangWangID = oldMst.WangWangID;
            mst.SellerWangWangID = oldMst.SellerWangWangID;
            mst.OSDeliveryID = deliveryCompanyID;
            mst.OSDeliveryShortCode = company == null ? "" : company.ShortCode;
            mst.CreateUser = opUserID;
            mst.CreateTime = DateTime.Now;
            // Only a stored split inherits the warehouse-in status, time, user and location.
            // Otherwise these keep their initial values.
            if (isStorage)
            {
                mst.StatusFlag = oldMst.StatusFlag;
                mst.ForeignWarehouseInTime = oldMst.ForeignWarehouseInTime;
                mst.ForeignWarehouseInUser = oldMst.ForeignWarehouseInUser;
                mst.ForeignStoreCode = oldMst.ForeignStoreCode;
            }
            return mst;
        }

        /// <summary>
        /// 写入拆分出的预报：表头取得ID后，收件信息(取原预报)、申报明细与订单日志在同一事务内写入
        /// </summary>
        private RuesltParam AddTransportFrom(TR_TransportFromMst mst, TR_TransportFromMst oldMst, List<TR_TransportFromItem> items)
        {
            // Totals are set before the insert so the header row carries them.
            SetProductSummary(mst, items);
            // The header is inserted alone first, because its new ID is needed by the detail, item
            // and log rows.
            long mstID = AddReturnID(mst);
            // If the insert fails, no detail, item or log rows are written.
            if (mstID < 1) return new RuesltParam { ErrMsg = "预报主表插入失败：" + mst.OSDeliveryCode };
            long oldMstID = oldMst.TransportFormMstID.Value;
            // If the old forecast has no receiver row, the new one keeps the defaults from
            // InitialTransportFromMst.
            var oldDtl = Get<TR_TransportFromDtl>(new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == oldMstID));
            var dtl = InitialTransportFromDtl();
            dtl.TransportFormMstID = mstID;
            if (oldDtl != null)
            {
                dtl.TrueName = oldDtl.TrueName; dtl.Province = oldDtl.Province; dtl.City = oldDtl.City; dtl.District = oldDtl.District;
                dtl.Address = oldDtl.Address; dtl.PostCode = oldDtl.PostCode; dtl.Phone = oldDtl.Phone; dtl.Mobile = oldDtl.Mobile;
                dtl.Email = oldDtl.Email; dtl.IdenCode = oldDtl.IdenCode;
            }
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.AddTS(dtl);
            foreach (var item in items)
            {
                item.TransportFormMstID = mstID;
                item.OSDeliveryCode = mst.OSDeliveryCode;
                ts.AddTS(item);
            }
            ts.AddTS(NewOrderLog(mst.OSDeliveryCode, mstID, "由物流号" + oldMst.OSDeliveryCode + "拆分生成预报"));
            string errMsg = "";
            // LongOut returns the new header ID even when the transaction reports failure.
            return new RuesltParam { BoolOut = new TransactionScopeHandler().Update(ts, ref errMsg), ErrMsg = errMsg, LongOut = mstID };
        }

        /// <summary>
        /// 改挂到物流号 deliveryCode 的订单产品行，作为该包裹的申报明细
        /// </summary>
        private List<TR_TransportFromItem> GetSplitItems(long tradeOrderID, string deliveryCode)
        {
            // A null quantity on an order row becomes 0 on the declared item.
            return GetList<TR_TBD_TradeOrderDtl>(0, null, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderID && a.DeliveryCode == deliveryCode))
                .Select(a => NewTransportFromItem(a, a.ItemQuantity ?? 0)).ToList();
        }

        /// <summary>
        /// Builds a declared item from an order row with the given quantity. Null name, category
        /// and price become "" and 0. DeleteUser 0 matches the not-deleted filter used elsewhere.
        /// </summary>
        private TR_TransportFromItem NewTransportFromItem(TR_TBD_TradeOrderDtl dtl, int num)
        {
            return new TR_TransportFromItem
            {
                TradeOrderID = dtl.TradeOrderID, OrderForm = 3, ProductName = dtl.ItemName ?? "", ProductCatalogName = dtl.ItemCategory ?? "", ProductNum = num,
                ProductUnitPrice = dtl.ItemUnitPrice ?? 0, FeeType = dtl.FeeType, StatusFlag = 1, CreateTime = DateTime.Now, CreateUser = opUserID,
                UpdateTime = StaticConst.DATEBEGIN, UpdateUser = 0, DeleteUser = 0, DeleteTime = StaticConst.DATEBEGIN
            };
        }

        /// <summary>
        /// Writes header totals from the items. Categories are de-duplicated, names are not. For
        /// example, (A, 2 × 3.5) and (B, 1 × 10) give a count of 3 and a value of 17.
        /// </summary>
        private static void SetProductSummary(TR_TransportFromMst mst, List<TR_TransportFromItem> items)
        {
            mst.CatalogNameEXR = string.Join(",", items.Select(a => a.ProductCatalogName).Distinct());
            mst.ProductNameEXR = string.Join(",", items.Select(a => a.ProductName));
            mst.ProductNumEXR = items.Sum(a => a.ProductNum ?? 0);
            mst.ProductPriceEXR = items.Sum(a => (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0));
        }

        /// <summary>
        /// Builds an order log entry under the description "包裹拆分", tied to the forecast ID and code
        /// it concerns.
        /// </summary>
        private Log_OrderLog NewOrderLog(string orderCode, long relateID, string remarks)
        {
            return new Log_OrderLog { ActionType = 1, CreateUserID = opUserID, Descriptions = "包裹拆分", OrderCode = orderCode, RelateID = relateID, RelateType = 0, Remarks = remarks, CreateTime = DateTime.Now, StatusFlag = 1 };
        }
    }
}
