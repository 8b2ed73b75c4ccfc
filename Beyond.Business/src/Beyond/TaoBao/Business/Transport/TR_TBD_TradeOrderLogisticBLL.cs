/*
 * Splits products out of one existing parcel into a new delivery code and keeps the logistic rows
 * and the forecast (TR_TransportFromMst) records in step. UpdateTradeOrderLogistic checks the
 * request first. For a plain new code it calls Insert_tBD_TradeOrderLogistic to clone the old
 * logistic row under a fresh Taobao logistics ID. It then either creates a forecast through the
 * API helpers or attaches an existing unowned forecast through EditTransportForm, and afterwards
 * removes the moved items from the old records. A new code containing a hyphen skips the cloning
 * and uses the EX helpers. The opUserID and newDeliveryCodeEx fields carry per-call state from the
 * start of UpdateTradeOrderLogistic into the order log and the later branches.
 */
namespace Beyond.TaoBao.Business.Transport
{
    using System;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Beyond.Entity.DBEntity;
    using Beyond.Entity.Transport;
    using Beyond.Param.Common;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public partial class TR_TBD_TradeOrderLogisticBLL : BaseBLL
    {
        /// <summary>
        /// Copied from the request at the start of UpdateTradeOrderLogistic and written as
        /// CreateUserID on the order log added by Insert_tBD_TradeOrderLogistic, so it must be set
        /// before that helper runs.
        /// </summary>
        public int opUserID = 0;

        /// <summary>
        /// Filled with the whole new delivery code only when that code contains a hyphen. Empty
        /// means UpdateTradeOrderLogistic takes the cloning path; non-empty means the EX forecast
        /// path. Being an instance field, its value stays on the object after the call returns.
        /// </summary>
        private string newDeliveryCodeEx = "";

        public TR_TBD_TradeOrderLogistic GetEntity(long? ID)
        {
            // A lifted comparison with a null ID is false, so null, zero and negative IDs all
            // return null without a query.
            if (ID > 0)
                return Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(t => t.TradeOrderLogisticID == ID));
            return null;
        }

        /// <summary>
        /// Returns a RuesltParam whose BoolOut reports success and whose ErrMsg carries the reason
        /// on failure. Lookups and checks run before any write, and the writes follow in a fixed
        /// order: clone the row, create or attach the forecast, then remove the items from the old
        /// parcel.
        /// </summary>
        public RuesltParam UpdateTradeOrderLogistic(ListDeliveryCodeItem lists)
        {
            Sys_LogisticsCompany logisticsCompany;
            TR_TransportFromMst transportFormMst;
            int tradeOrderID = 0;
            this.opUserID = lists.OpUserID;
            string logStr = "";
            bool isFirst = true;
            bool ischuecang = true;
            RuesltParam param = new RuesltParam();
            List<string> deliveryCodes = lists.ListItem;
            string newDeliveryCode = lists.NewDeliveryCode;
            int newDeliveryCompanyID = BeyondV3.Utility.Utils.StrToInt(lists.NewDeliveryCompanyID);
            // The company's ShortCode is what the cloned logistic row stores as its
            // DeliveryShortCode.
            logisticsCompany = Get<Sys_LogisticsCompany>(new WhereClip<Sys_LogisticsCompany>(a => a.LogisticsID == newDeliveryCompanyID));
            string newLogisticsShortCode = logisticsCompany.ShortCode;
            // Only one source parcel is accepted, so the loop below runs at most once, and every
            // continue inside it ends the call with the error already placed in param.
            if (deliveryCodes.Count > 1)
            {
                param.BoolOut = false;
                param.ErrMsg = "仅支持一个物流单包裹的拆分!";
                return param;
            }
            // Example: for "AB12-2" the prefix "AB12" must already be a forecast with DeleteUser
            // 0, and "AB12-2" itself must not be one yet.
            if (newDeliveryCode.IndexOf("-") > -1)
            {
                newDeliveryCodeEx = newDeliveryCode;
                string splitDeliveryCode = newDeliveryCode.Substring(0, newDeliveryCode.IndexOf("-"));
                if (GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == splitDeliveryCode && a.DeleteUser == 0)) == 0)
                {
                    param.BoolOut = false;
                    param.ErrMsg = "－前段的物流号不存在，不可以在新物流号后加 - !";
                    return param;
                }
                if (GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == newDeliveryCode && a.DeleteUser == 0)) > 0)
                {
                    param.BoolOut = false;
                    param.ErrMsg = newDeliveryCode + "该物流号已存在！";
                    return param;
                }
            }

            for (int i = 0; i < deliveryCodes.Count; i++)
            {
                // Trace: the entry "C1^5|2|2|0|x," gives deliveryCode "C1" and items "5|2|2|0|x"
                // once the last character is dropped.
                string items = deliveryCodes[i].Split('^')[1];
                items = items.Substring(0, items.Length - 1);
                string deliveryCode = deliveryCodes[i].Split('^')[0];
                TR_TransportFromMst EXtransportFormMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == deliveryCode || a.OSDeliveryCodeEx == deliveryCode));
                if (EXtransportFormMst != null)
                {
                    // A source whose forecast OSDeliveryCode already contains a hyphen is refused.
                    if (EXtransportFormMst.OSDeliveryCode.IndexOf("-") > -1)
                    {
                        param.BoolOut = false;
                        param.ErrMsg = "该物流号存在多个包裹，不可以拆分!";
                        continue;
                    }
                }
                string itemsIncluded = "";
                string[] itemArray = items.Split(',');
                for (int j = 0; j < itemArray.Length; j++)
                {
                    // Keeps only the product ID, the first '|' field of each entry, for the log
                    // text, e.g. "5,".
                    itemsIncluded += itemArray[j].Split('|')[0] + ",";
                }
                logStr = "包裹拆分:由原物流号" + deliveryCode + "(取出产品ID:" + itemsIncluded + ")拆分为新物流号" + newDeliveryCode;

                // A forecast that already exists under the new code can be used only while its
                // TradeOrderID is 0; one tied to a trade order ends the call.
                transportFormMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == newDeliveryCode));
                if (transportFormMst != null)
                {
                    if (transportFormMst.TradeOrderID != 0)
                    {
                        param.BoolOut = false;
                        param.ErrMsg = "该物流号在预报表中存在,不能修改!";
                        return param;
                    }
                }
                TR_TBD_TradeOrderLogistic oldTradeOrderLogistic = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.DeliveryCode == deliveryCode));
                // Read before the insert helper runs, because that helper rewrites the code fields
                // of this same object in place.
                long oldTradeOrderID = oldTradeOrderLogistic.TradeOrderID.Value;
                string newTaobaoLogisticsID = "";

                if (string.IsNullOrEmpty(newDeliveryCodeEx))
                {
                    // tradeOrderID receives the ID returned by Add for the new row, not a trade
                    // order ID; a positive value means the row was inserted.
                    newTaobaoLogisticsID = Insert_tBD_TradeOrderLogistic(ref oldTradeOrderLogistic, deliveryCode, newDeliveryCode, newLogisticsShortCode, items, ref logStr, ref isFirst, ref tradeOrderID);
                    if (tradeOrderID > 0)
                        param.BoolOut = true;
                    else
                    {
                        param.BoolOut = false;
                        param.ErrMsg = "创建物流信息失败!";
                        continue;
                    }
                }

                bool isStorage = false;
                // This splits the whole items string, so index 3 is the storage flag of the first
                // product entry; "1" means storage service.
                if (items.Split('|')[3] == "1") isStorage = true;
                if (transportFormMst == null)
                {
                    if (string.IsNullOrEmpty(newDeliveryCodeEx))
                    {
                        // Finds the row just inserted under the new code and sets its status to 0,
                        // since no forecast exists for that code yet.
                        TR_TBD_TradeOrderLogistic entity = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.DeliveryCode == newDeliveryCode));
                        entity.StatusFlag = 0;
                        Edit(entity, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderLogisticID == entity.TradeOrderLogisticID));
                    }

                    RuesltParam apiParam = new RuesltParam();
                    // The cloning path passes oldTradeOrderLogistic, which by now carries the new
                    // code and Taobao ID; the EX path works from the raw items string.
                    if (string.IsNullOrEmpty(newDeliveryCodeEx))
                        apiParam = CreateTransportFromForAPI(oldTradeOrderLogistic, oldTradeOrderID, deliveryCode, newDeliveryCompanyID, isStorage);
                    else
                        apiParam = CreateTransportFromForAPIEX(items, deliveryCode, newDeliveryCompanyID, isStorage);
                    if (!apiParam.BoolOut)
                    {
                        // Undoes the clone by soft-deleting it with DeleteFlag, found by the
                        // original trade order and the generated Taobao ID.
                        TR_TBD_TradeOrderLogistic delTradeOrderLogistic = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a =>
                            a.TradeOrderID == oldTradeOrderID && a.TaobaoLogisticsID == newTaobaoLogisticsID));
                        if (delTradeOrderLogistic != null)
                        {
                            delTradeOrderLogistic.DeleteFlag = true;
                            Edit(delTradeOrderLogistic, new WhereClip<TR_TBD_TradeOrderLogistic>(t => t.TradeOrderLogisticID == delTradeOrderLogistic.TradeOrderLogisticID));
                        }
                        param.BoolOut = false;
                        param.ErrMsg = "预报创建失败!" + apiParam.ErrMsg;
                    }
                    else
                    {
                        // The forecast API may hand back a replacement delivery code in StrOut;
                        // item removal then uses that code instead of the source code.
                        if (!string.IsNullOrEmpty(apiParam.StrOut))
                        {
                            deliveryCode = apiParam.StrOut;
                        }
                        if (string.IsNullOrEmpty(newDeliveryCodeEx))
                            RemoveOldItems(items, deliveryCode, oldTradeOrderLogistic.TradeOrderID.Value, logStr);
                        else
                            RemoveOldItemsEX(items, deliveryCode, oldTradeOrderLogistic.TradeOrderID.Value, logStr);
                    }
                    // This is set only when the forecast was created, so a failed forecast
                    // reaches the return below with BoolOut false. ErrMsg stays filled.
                    if (apiParam.BoolOut) param.BoolOut = true;
                }

                else
                {
                    TR_TBD_TradeOrderLogistic entity = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.DeliveryCode == newDeliveryCode));
                    // Only statuses 0, 5 and 10 are copied from the forecast; any other value
                    // leaves the row's own status unchanged.
                    if (transportFormMst.StatusFlag.Value == 0)
                        entity.StatusFlag = 0;
                    if (transportFormMst.StatusFlag.Value == 5)
                        entity.StatusFlag = 5;
                    if (transportFormMst.StatusFlag.Value == 10)
                        entity.StatusFlag = 10;
                    Edit(entity, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TradeOrderLogisticID == entity.TradeOrderLogisticID));
                    // Forecasts with a nonzero TradeOrderID already returned earlier, so this test
                    // always holds here.
                    if (transportFormMst.TradeOrderID == 0)
                    {
                        RuesltParam editParam = EditTransportForm(transportFormMst, oldTradeOrderLogistic, newDeliveryCompanyID, deliveryCode, ref ischuecang, isStorage);
                        // On success the log records the link to the unowned piece and the moved
                        // items are removed with the non-EX helper, whichever path was taken.
                        if (editParam.BoolOut)
                        {
                            param.BoolOut = true;
                            logStr = logStr + "已关联无主件";
                            RemoveOldItems(items, deliveryCode, oldTradeOrderLogistic.TradeOrderID.Value, logStr);
                        }
                        else
                        {
                            TR_TBD_TradeOrderLogistic delTradeOrderLogistic = Get<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a =>
                                a.TradeOrderID == oldTradeOrderID && a.TaobaoLogisticsID == newTaobaoLogisticsID));
                            if (delTradeOrderLogistic != null)
                            {
                                delTradeOrderLogistic.DeleteFlag = true;
                                Edit(delTradeOrderLogistic, new WhereClip<TR_TBD_TradeOrderLogistic>(t => t.TradeOrderLogisticID == delTradeOrderLogistic.TradeOrderLogisticID));
                            }
                            param.BoolOut = false;
                            param.ErrMsg = "修改预报表失败";
                        }

                    }
                }

                // Any failure in this pass ends the call at once with the filled param.
                if (!param.BoolOut) return param;
            }
            return param;
        }

        /// <summary>
        /// Clones the caller's row by changing the object passed by ref and inserting it as a new
        /// record. It returns the generated Taobao logistics ID, passes Add's result out through
        /// newTradeOrderLogisticID, and extends logStr with the old and new IDs.
        /// </summary>
        public string Insert_tBD_TradeOrderLogistic(ref TR_TBD_TradeOrderLogistic tBD_TradeOrderLogistic, string oldDeliveryCode, string newDeliveryCode, string newDeliveryShortCode, string itemsStr, ref string logStr, ref bool isFirst, ref int newTradeOrderLogisticID)
        {
            string newTaobaoLogisticsID = "";
            logStr = logStr + ";原淘宝物流订单ID:" + tBD_TradeOrderLogistic.TaobaoLogisticsID;
            int i = 1;//累加次数
            // i is incremented before first use, so suffixes start at 2. Because it is string
            // concatenation, the base "T100" tries "T1002", then "T1003", and so on until no row
            // holds that ID.
            while (true)
            {
                i++;
                newTaobaoLogisticsID = tBD_TradeOrderLogistic.TaobaoLogisticsID + i;
                if (GetCount<TR_TBD_TradeOrderLogistic>(new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.TaobaoLogisticsID == newTaobaoLogisticsID)) == 0)
                {
                    break;
                }
            }
            logStr = logStr + ";新淘宝物流订单ID:" + newTaobaoLogisticsID;
            tBD_TradeOrderLogistic.TaobaoLogisticsID = newTaobaoLogisticsID;
            tBD_TradeOrderLogistic.DeliveryCode = newDeliveryCode;
            tBD_TradeOrderLogistic.DeliveryShortCode = newDeliveryShortCode;
            string[] itemArr = itemsStr.Split(',');
            itemsStr = "";
            bool isCC = false;
            int productNumEXR = 0;
            // Each entry is "id|a|b|flag|x". Entries whose second and third fields are equal split
            // on the storage flag into two InsertAndUpdateItemID modes; all other entries take the
            // third mode.
            for (int j = 0; j < itemArr.Length; j++)
            {
                string[] itemStr = itemArr[j].Split('|');
                if (itemStr[1] == itemStr[2] && itemStr[3] == "0")   //新包裹且没有仓储服务
                {
                    InsertAndUpdateItemID(itemStr[0], itemStr[1], itemStr[2], itemStr[4], tBD_TradeOrderLogistic.TradeOrderID.Value, false, true, oldDeliveryCode, newDeliveryCode);//新包裹
                }
                else if (itemStr[1] == itemStr[2] && itemStr[3] == "1")
                {
                    InsertAndUpdateItemID(itemStr[0], itemStr[1], itemStr[2], itemStr[4], tBD_TradeOrderLogistic.TradeOrderID.Value, true, false, oldDeliveryCode, newDeliveryCode);//有仓储服务
                    // Remembers that a storage item was moved, which keeps the old forecast from
                    // being treated as emptied below.
                    isCC = true;
                }
                else
                {
                    InsertAndUpdateItemID(itemStr[0], itemStr[1], itemStr[2], itemStr[4], tBD_TradeOrderLogistic.TradeOrderID.Value, false, false, oldDeliveryCode, newDeliveryCode);//旧
                }
                itemsStr = itemsStr + itemStr[0] + ",";
                // Sums the third field of every entry; this total is compared with the old
                // forecast's ProductNumEXR.
                productNumEXR += BeyondV3.Utility.Utils.StrToInt(itemStr[2]);
            }
            #region 检查是否应当从预报合并表中删除
            TR_TransportFromMst tWX_TransportFromMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCodeEx == oldDeliveryCode));
            if (tWX_TransportFromMst != null)
            {
                // Example: a forecast total of 3 and moved quantities 1 and 2 give 3, so the old
                // parcel counts as fully split. Its forecast is detached from the transport order,
                // every logistic row with the old code is soft-deleted through an entity carrying
                // only DeleteFlag, and an order log is written.
                if (tWX_TransportFromMst.ProductNumEXR.Value == productNumEXR && !isCC)
                {
                    tWX_TransportFromMst.TransportOrderID = 0;
                    tWX_TransportFromMst.TransportOrderCode = "";
                    Edit(tWX_TransportFromMst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == tWX_TransportFromMst.TransportFormMstID));
                    TR_TBD_TradeOrderLogistic delTradeOrderLogistic = new TR_TBD_TradeOrderLogistic();
                    delTradeOrderLogistic.DeleteFlag = true;
                    Edit(delTradeOrderLogistic, new WhereClip<TR_TBD_TradeOrderLogistic>(a => a.DeliveryCode == oldDeliveryCode));
                    Log_OrderLog orderLogModel = new Log_OrderLog();
                    orderLogModel.ActionType = 1;
                    orderLogModel.CreateUserID = this.opUserID;
                    orderLogModel.Descriptions = "物流号为" + oldDeliveryCode + "的包裹已全部拆分";
                    orderLogModel.OrderCode = oldDeliveryCode;
                    orderLogModel.RelateID = tWX_TransportFromMst.TransportFormMstID;
                    orderLogModel.RelateType = 0;
                    orderLogModel.Remarks = "删除TBD_TradeOrderLogistic表中物流号" + oldDeliveryCode + "的记录,TWX_TransportFromMst表中清除该物流号与转运单号" + tWX_TransportFromMst.TransportOrderCode + "的关联";
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(orderLogModel);
                }
            }
            #endregion
            // Split always yields at least one entry, so itemsStr ends with at least one comma to
            // trim.
            itemsStr = itemsStr.Substring(0, itemsStr.Length - 1);
            // With isFirst true, ItemsIncluded is replaced by the moved IDs and the flag is
            // cleared; later calls sharing the flag append to it with a comma.
            if (isFirst)
            {
                tBD_TradeOrderLogistic.ItemsIncluded = itemsStr;
                isFirst = false;
            }
            else
            {
                tBD_TradeOrderLogistic.ItemsIncluded = tBD_TradeOrderLogistic.ItemsIncluded + "," + itemsStr;
            }
            // This insert comes after the soft-delete above, which targets only the old code, so
            // the new row is not affected by it.
            newTradeOrderLogisticID = Add(tBD_TradeOrderLogistic);
            return newTaobaoLogisticsID;
        }

        /// <summary>
        /// Returns a forecast master with every time field set to StaticConst.DATEBEGIN and the
        /// other listed fields set to zero, false or empty, so callers assign only the values that
        /// differ.
        /// </summary>
        public TR_TransportFromMst InitialTransportFromMst()
        {
            return new TR_TransportFromMst()
            {
                DeleteUser = 0,
                DomesticClearanceTime = StaticConst.DATEBEGIN,
                ForeignShelvesUser = 0,
                ForeignStoreCode = "",
                ForeignWarehouseInTime = StaticConst.DATEBEGIN,
                ForeignWarehouseInUser = 0,
                FinishKey = false,
                ForeignClearanceTime = StaticConst.DATEBEGIN,
                IndemnityFlag = 0,
                LogisticsTransferDtlID = 0,
                LogisticsTransferMstID = 0,
                OSDeliveryCode = "",
                OSDeliveryID = 0,
                PayFlag = 0,
                ProductNameEXR = "",
                ProductNumEXR = 0,
                ProductPriceEXR = 0,
                Remarks = "",
                ReturnFlag = 0,
                StatusFlag = 0,
                TransportOrderCode = "",
                Weight = 0,
                CatalogNameEXR = "",
                Country = ""
            };
        }

        /// <summary>
        /// Returns a forecast detail with its time fields set to StaticConst.DATEBEGIN, its user
        /// and weight fields to zero, and its address fields to empty, apart from the fixed units,
        /// Volume and Mobile values shown.
        /// </summary>
        public TR_TransportFromDtl InitialTransportFromDtl()
        {
            return new TR_TransportFromDtl()
            {
                DeleteTime = StaticConst.DATEBEGIN,
                DomesticOffShelfTime = StaticConst.DATEBEGIN,
                DomesticOffShelfUser = 0,
                DomesticShelvesTime = StaticConst.DATEBEGIN,
                LengthUnit = 2,
                TotalWeight = 0,
                UpdateTime = StaticConst.DATEBEGIN,
                UpdateUser = 0,
                Volume = "**",
                WeightUnit = 2,
                TrueName = "",
                Province = "",
                City = "",
                Address = "",
                PostCode = "",
                Phone = "",
                Mobile = "-1",
                Email = ""
            };
        }

        /// <summary>
        /// Rebuilds both lists without the first occurrence of itemd[0] and returns each one
        /// comma-terminated through the ref parameters. A null array leaves its output empty.
        /// Trace: with itemd[0] "7", ["5","7","7","9"] gives "5,7,9,".
        /// </summary>
        public void ReturnRemoveItemIDS(string[] itemd, string[] logisticItemsInCludeArray, string[] transportProductIDSArray, ref string logisticItemsInClude, ref string transportProductIDS)
        {
            bool isdel = false;
            bool isget = false;
            bool isdel1 = false;
            bool isget1 = false;
            logisticItemsInClude = "";
            transportProductIDS = "";
            if (logisticItemsInCludeArray != null)
            {
                for (int i = 0; i < logisticItemsInCludeArray.Length; i++)
                {
                    // After the match, isget clears isdel at the start of the next pass, so only
                    // the matched element is skipped and any later duplicates are kept.
                    if (isget)
                    {
                        isdel = false;
                    }
                    if (itemd[0] == logisticItemsInCludeArray[i] && !isget)
                    {
                        isdel = true;
                        isget = true;
                    }
                    if (!isdel)
                    {
                        logisticItemsInClude = logisticItemsInClude + logisticItemsInCludeArray[i] + ",";
                    }
                }
            }
            if (transportProductIDSArray != null)
            {
                for (int i = 0; i < transportProductIDSArray.Length; i++)
                {
                    // Same single-removal logic as above, with separate flags so that the two
                    // lists are handled independently.
                    if (isget1)
                    {
                        isdel1 = false;
                    }
                    if (itemd[0] == transportProductIDSArray[i] && !isget1)
                    {
                        isdel1 = true;
                        isget1 = true;
                    }
                    if (!isdel1)
                    {
                        transportProductIDS = transportProductIDS + transportProductIDSArray[i] + ",";
                    }
                }
            }
        }
    }
}
