/*
 * Creates, saves and updates transport forecasts, writes order-log entries for them, and sets
 * trade-order warehouse status. A forecast is one master row, one detail row holding addresses,
 * and declared item rows. SaveTransportFromForAPI handles each submitted master in turn. It loads
 * the stored master, or starts from InitialTransportFromMst's defaults, and copies the submitted
 * fields onto it. BuildItems then turns trade-order lines into item rows, and SetProductSummary
 * writes their totals onto the master. Changes are committed through a TransactionScopeEntity
 * passed to TransactionScopeHandler.Update. UpdateTransportFromMstProduct reuses the same two
 * helpers, and IsAllInWareHouseTM may trigger CheckSendEmailOrSms once a whole trade order has
 * arrived.
 */
using System;
using System.Linq;

using System.Collections.Generic;




using System.Web;


using System.Security.Cryptography;


using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Enum;

using Hqew.DMSFrame.DAL;


using MariaDbSqlClient;





using Newtonsoft.Json;




using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using RabbitMQ.Client;
using RabbitMQ.Client.Framing;
using Beyond.Common;
using QUADARIO.EntityDto;





namespace Beyond.Business.TransportNew
{
    /// <summary>
    ///  运输表身BLL 为应对并行计算重建 
    /// </summary>
    public class TR_TransportFromExBLL : BaseBLL
    {
        /// <summary>
        /// Shared instance handed out by GetInstance; it stays null until the first call.
        /// </summary>
        static TR_TransportFromExBLL __instance = null;
        public static TR_TransportFromExBLL GetInstance()
        {
            // The first call creates the instance, and later calls return that same object.
            if (__instance == null) { __instance = new TR_TransportFromExBLL(); }
            return __instance;
        }
        /// <summary>
        /// Gives a master where the listed strings are "", numbers are 0, flags are false, dates
        /// are StaticConst.DATEBEGIN and OrderForm is 3. New forecasts start from this before
        /// submitted fields are copied on.
        /// </summary>
        public TR_TransportFromMst InitialTransportFromMst()
        {
            TR_TransportFromMst entity = new TR_TransportFromMst()
            {
                TransportFormName = "",
                OrderForm = 3,
                WarehouseID = 0,
                OSDeliveryID = 0,
                OSDeliveryShortCode = "",
                OSDeliveryCode = "",
                OSDeliveryCodeEx = "",
                TradeOrderID = 0,
                TaobaoLogisticsID = "",
                ProductIDS = "",
                UserCode = "",
                UserRemark = "",
                Weight = 0,
                TransportOrderID = 0,
                TransportOrderCode = "",
                ForeignWarehouseInTime = StaticConst.DATEBEGIN,
                ForeignWarehouseInUser = 0,
                ForeignStoreCode = "",
                ForeignStoreCodeEx = "",
                ForeignShelvesUser = 0,
                ForeignCheckUser = 0,
                ForeignCheckTime = StaticConst.DATEBEGIN,
                LogisticsTransferMstID = 0,
                LogisticsTransferDtlID = 0,
                DomesticClearanceTime = StaticConst.DATEBEGIN,
                ForeignClearanceTime = StaticConst.DATEBEGIN,
                Country = "",
                WangWangID = "",
                SellerWangWangID = "",
                SellerInfoEx = "",
                Remarks = "",
                PayFlag = 0,
                StatusFlag = 0,
                CreateUser = 0,
                DeleteUser = 0,
                ExternalCode = "",
                FinishKey = false,
                IndemnityFlag = 0,
                IndemnityMoney = 0,
                ReturnFlag = 0,
                EventTime = StaticConst.DATEBEGIN,
                CatalogNameEXR = "",
                ProductNameEXR = "",
                ProductNumEXR = 0,
                ProductPriceEXR = 0,
                FeeType = 0,
                SendTBFlag = 0,
                SendTBTimes = StaticConst.DATEBEGIN,
                CanvassOrderID = 0,
                CanvassTime = StaticConst.DATEBEGIN,
                OneBagMoreOrder = false,
                HasBatteryOper = false,
                FirstReturn = false,
                ServerUserID = 0,
                OffReadTime = StaticConst.DATEBEGIN,
                OffReadUserID = 0,
                AgentCompanyID = 0,
                ForeignWarehouseID = 0,
                AddedServices = "",
                ChannelCode = "",
                HKWarehouseInTime = StaticConst.DATEBEGIN,
                HKWarehouseInUser = 0,
                IsMerger = false,
                OtherChannel = "",
                CreateTime = StaticConst.DATEBEGIN,
                bllPass = 0
            };
            // Replaces the DATEBEGIN set in the initializer, so CreateTime is the moment this
            // master was built.
            entity.CreateTime = DateTime.Now;
            return entity;
        }

        /// <summary>
        /// Detail defaults: Volume "0*0*0", both unit codes 2, CreateTime now and the other dates
        /// DATEBEGIN. Mobile is "-1", which SaveTransportFromForAPI keeps when no mobile is
        /// submitted.
        /// </summary>
        public TR_TransportFromDtl InitialTransportFromMstDtl()
        {
            TR_TransportFromDtl entity = new TR_TransportFromDtl()
            {
                TransportFormMstID = 0,
                OrderForm = 3,
                Volume = "0*0*0",
                TotalWeight = 0,
                LengthUnit = 2,
                WeightUnit = 2,
                TooLong = false,
                TooWeight = false,
                DomesticShelvesTime = StaticConst.DATEBEGIN,
                DomesticOffShelfTime = StaticConst.DATEBEGIN,
                DomesticOffShelfUser = 0,
                AddressID = 0,
                TrueName = "",
                Province = "",
                City = "",
                District = "",
                Address = "",
                PostCode = "",
                Phone = "",
                Mobile = "-1",
                Email = "",
                CreateTime = DateTime.Now,
                UpdateTime = StaticConst.DATEBEGIN,
                UpdateUser = 0,
                DeleteTime = StaticConst.DATEBEGIN,
                DeliveryPhoto = "",
                DerelictionFlag = 0,
                LineOrderUserID = 0,
                LineOrderTime = StaticConst.DATEBEGIN,
                DeliveryCodeType = 0,
                DerelictionTime = StaticConst.DATEBEGIN,
                IdenCode = "",
                BllPass = 0,
                DerelictionType = 0,
                DerelictionDesc = 0,
                DerelictionUserID = 0,
                DerelictionUserTime = StaticConst.DATEBEGIN,
                DerelictionUserResult = 0,
                SZWarehouseInTime = StaticConst.DATEBEGIN,
                SZWarehouseInUser = 0,
                HasInsure = false,
                SenderName = "",
                SenderAddress = "",
                SenderMobile = ""
            };
            return entity;
        }

        public void CheckSendEmailOrSms(string OSDeliveryCode, int WarehouseID, int ProductChannelID, string ChannelCode)
        {
            // Tst_TransportChannelBLL.IsFreightRear2 decides from warehouse, product channel and
            // channel code whether a notice goes out; when it returns false nothing is pushed.
            bool isSend = new Business.Transport.Tst_TransportChannelBLL().IsFreightRear2(WarehouseID, ProductChannelID, ChannelCode);
            if (isSend)
            {
                // Builds one dispatch job for the "SceneActionByJobs" action, with the delivery
                // code as OrderCode, and pushes it as a batch of one.
                var messageData = PushToJobManager.ToDispatchDataParams("SceneActionByJobs", QUADARIO.EntityDto.Note.SceneTypeStatus.货单发送成功短信处理, new QUADARIO.EntityDto.Note.SceneOrderParms { OrderCode = OSDeliveryCode });
                PushToJobManager.PushMessageBatch(new List<QUADARIO.EntityDto.DispatchDataParams> { messageData }, false);
            }
        }
        #region 增加开箱查验问题产品备注日志记录

        /// <summary>
        /// IntIn is the user, LongIn the master ID, and StrIn2 is appended to the fixed remark
        /// prefix. The log is inserted directly with base.Add, and the returned RuesltParam is new
        /// and carries nothing from that insert.
        /// </summary>
        public RuesltParam AddOpenBoxCheckProductRemakLog(Params Param)
        {
            RuesltParam result = new RuesltParam();
            int UserID = Param.IntIn;
            long TransportFormMstID = Param.LongIn;
            Log_OrderLog log = new Log_OrderLog();
            {
                log.ActionType = 1;
                log.CreateUserID = UserID;
                log.Descriptions = "开箱查验";
                log.OrderCode = "";
                log.RelateID = TransportFormMstID;
                log.RelateType = 0;
                log.Remarks = "仓库开箱查验输入产品备注，" + Param.StrIn2;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
            }

            base.Add(log);

            return result;
        }
        #endregion

        #region 开箱查验记录
        /// <summary>
        /// 记录开箱验货：LongIn 预报主键，IntIn 开箱人，StrIn "True" 为问题件入仓开箱、"False" 为问题件打包开箱；
        /// 预报记下开箱人和时间，并写订单日志
        /// </summary>
        public RuesltParam AddOpenBoxCheckLog(Params param)
        {
            long mstId = param.LongIn;
            // StrIn is compared with "True" ignoring case, so "true" means in-storage opening; any
            // other value, including null or "False", gives the packing remark.
            bool isInstorage = string.Equals(param.StrIn, bool.TrueString, StringComparison.OrdinalIgnoreCase);
            // The master edit and the log insert are queued together and submitted in a single
            // Update call below.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(new TR_TransportFromMst { OpenBoxUser = param.IntIn, OpenBoxTime = DateTime.Now }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstId));
            ts.AddTS(new Log_OrderLog
            {
                ActionType = 1, CreateUserID = param.IntIn, Descriptions = "开箱查验", OrderCode = "", RelateID = mstId, RelateType = 0,
                Remarks = isInstorage ? "问题件入仓打开验货" : "问题件打包打开验货", CreateTime = DateTime.Now, StatusFlag = 1
            });
            string errMsg = "";
            // BoolOut is the result of that Update, and ErrMsg is whatever it wrote into errMsg
            // through the ref parameter.
            return new RuesltParam { BoolOut = new TransactionScopeHandler().Update(ts, ref errMsg), ErrMsg = errMsg };
        }
        #endregion

        #region 淘宝API预报
        /// <summary>
        /// 保存淘宝API预报：TransportFormMstID 大于0的更新原预报，否则新建预报主表、明细表；
        /// 申报明细按 ProductIDS(商品ID逗号串或ALL)取自 TradeOrderDtlList
        /// </summary>
        public RuesltParam SaveTransportFromForAPI(Beyond.Entity.TransportNew.TransportFromMst param)
        {
            // BoolOut starts false and becomes true only after every entry has been committed.
            RuesltParam result = new RuesltParam { BoolOut = false };
            // A null parameter, a null list or an empty list returns at once with a message and
            // BoolOut false.
            if (param == null || param.TransportFromMstList == null || param.TransportFromMstList.Count == 0)
            {
                result.StrOut = "预报数据为空";
                return result;
            }
            // Each entry is built and committed on its own. An error partway returns immediately,
            // while entries already handled stay saved, and LongOut then holds the last saved
            // master ID.
            foreach (var smp in param.TransportFromMstList)
            {
                // Lookup happens only for IDs above 0. An ID that matches no row also leaves mst
                // null, so a new master is created and it gets a fresh ID, not the submitted one.
                TR_TransportFromMst mst = smp.TransportFormMstID > 0 ? Get<TR_TransportFromMst>(a => a.TransportFormMstID == smp.TransportFormMstID) : null;
                bool isNew = mst == null;
                // Guid, name and both warehouse IDs are set only when creating; an update keeps
                // the stored values.
                if (isNew)
                {
                    mst = InitialTransportFromMst();
                    mst.TransportFormMstGuid = smp.TransportFormMstGuid;
                    mst.TransportFormName = smp.TransportFormName ?? "";
                    mst.WarehouseID = smp.WarehouseID;
                    mst.ForeignWarehouseID = smp.ForeignWarehouseID;
                }
                // From here on, fields are overwritten for both new and existing masters, and null
                // strings become "".
                mst.ReturnFlag = smp.ReturnFlag;
                mst.OSDeliveryShortCode = smp.DeliveryShortCode ?? "";
                mst.OSDeliveryCode = smp.DeliveryCode ?? "";
                mst.OSDeliveryCodeEx = smp.DeliveryCodeEx ?? "";
                mst.TaobaoLogisticsID = smp.TaobaoLogisticsID ?? "";
                mst.WangWangID = smp.BuyerWangWangID ?? "";
                mst.SellerWangWangID = smp.SellerID ?? "";
                mst.EventTime = smp.EventTime;
                mst.UserRemark = smp.UserRemark ?? "";
                mst.Country = smp.Country ?? "";
                mst.TradeOrderID = smp.TradeOrderID;
                mst.ProductIDS = smp.ProductIDS ?? "";
                // TradeOrderDtlList is shared by all entries, and each entry's ProductIDS picks
                // its own lines from it.
                var items = BuildItems(param.TradeOrderDtlList, smp.ProductIDS);
                // Summary fields are filled before the insert or edit, so they are saved together
                // with the master.
                SetProductSummary(mst, items);

                TransactionScopeEntity ts = new TransactionScopeEntity();
                long mstId;
                if (isNew)
                {
                    // A new master is inserted straight away, not through ts, because the detail
                    // and item rows need its ID.
                    mstId = base.AddReturnID(mst);
                    // An ID below 1 counts as a failed insert, and the error message names the
                    // delivery code.
                    if (mstId < 1)
                    {
                        result.StrOut = "预报主表插入失败：" + smp.DeliveryCode;
                        return result;
                    }
                    // A detail row is created only for a new master; updating an existing forecast
                    // leaves its detail row untouched.
                    var dtl = InitialTransportFromMstDtl();
                    dtl.TransportFormMstID = mstId;
                    dtl.TrueName = smp.TrueName ?? ""; dtl.Province = smp.Province ?? ""; dtl.City = smp.City ?? "";
                    dtl.Address = smp.Adrress ?? ""; dtl.PostCode = smp.ZipCode ?? ""; dtl.Phone = smp.Phone ?? "";
                    // An empty or null submitted mobile keeps the "-1" default.
                    dtl.Mobile = string.IsNullOrEmpty(smp.Mobile) ? dtl.Mobile : smp.Mobile; dtl.Email = smp.Email ?? "";
                    dtl.IdenCode = smp.IdenCode ?? ""; dtl.SenderName = smp.SenderName ?? "";
                    dtl.SenderAddress = smp.SenderAddress ?? ""; dtl.SenderMobile = smp.SenderMobile ?? "";
                    ts.AddTS(dtl);
                }
                else
                {
                    // mst came from Get with a matching ID, so Value is set here.
                    mstId = mst.TransportFormMstID.Value;
                    ts.EditTS(mst, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstId));
                    // All existing items of this master are deleted, and the rebuilt list is added
                    // below, replacing the old items rather than merging with them.
                    ts.RemoveTS(new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstId));
                }
                foreach (var item in items)
                {
                    // Every item is tied to the master ID and carries the master's delivery code.
                    item.TransportFormMstID = mstId;
                    item.OSDeliveryCode = mst.OSDeliveryCode;
                    ts.AddTS(item);
                }
                string errMsg = "";
                // A failed commit stops the loop, with the handler's message in StrOut.
                if (!new TransactionScopeHandler().Update(ts, ref errMsg))
                {
                    result.StrOut = errMsg;
                    return result;
                }
                result.LongOut = mstId;
            }
            result.BoolOut = true;
            return result;
        }

        /// <summary>
        /// 按商品ID串(逗号分隔，ALL为全部)重建预报的申报明细，并回写主表的商品汇总字段
        /// </summary>
        public TR_TransportFromMst UpdateTransportFromMstProduct(TR_TransportFromMst mst, long tradeOrderId, string productIds)
        {
            // Trade-order lines are read from the database by tradeOrderId, unlike
            // SaveTransportFromForAPI, which takes them from the caller.
            var dtlList = GetList<TR_TBD_TradeOrderDtl>(0, null, new WhereClip<TR_TBD_TradeOrderDtl>(a => a.TradeOrderID == tradeOrderId));
            var items = BuildItems(dtlList, productIds);
            // A master without an ID maps to 0, so the delete and the inserts target master ID 0.
            long mstId = mst.TransportFormMstID ?? 0;
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.RemoveTS(new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == mstId));
            foreach (var item in items)
            {
                item.TransportFormMstID = mstId;
                item.OSDeliveryCode = mst.OSDeliveryCode;
                ts.AddTS(item);
            }
            string errMsg = "";
            // The result of Update is not checked. mst is changed only in memory, and the caller
            // has to save it for ProductIDS and the summary fields to persist.
            new TransactionScopeHandler().Update(ts, ref errMsg);
            mst.ProductIDS = productIds;
            SetProductSummary(mst, items);
            return mst;
        }

        /// <summary>
        /// 淘宝订单下的预报是否已全部入库：全部入库时订单置为全部入库(并按需发送通知)，否则置为部分入库
        /// </summary>
        public bool IsAllInWareHouseTM(TR_TransportFromMst model, int userId, int warehouseId, bool isSendMsg, string remark)
        {
            // Without a trade order ID of at least 1 there is nothing to check, and the method
            // returns false.
            if (model == null || model.TradeOrderID == null || model.TradeOrderID < 1) return false;
            long tradeOrderId = model.TradeOrderID.Value;
            // Counts forecasts of the same trade order that are not deleted, whose StatusFlag is
            // not -3, and that have no foreign-warehouse receiving user. For example, three
            // forecasts with one still unreceived gives notIn 1, so the order is part in house.
            // The count comes from the database, so the caller must save the model's receiving
            // user first.
            int notIn = GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TradeOrderID == tradeOrderId && a.DeleteUser == 0 && a.StatusFlag != -3 && a.ForeignWarehouseInUser == 0));
            bool allIn = notIn == 0;
            short flag = (short)(allIn ? EnumTradeOrderFlag.AllInHouse : EnumTradeOrderFlag.PartInHouse);
            // The trade-order status and the log entry below are written on every call, whether
            // the order is fully or only partly in.
            Edit<TR_TBD_TradeOrderMst>(new TR_TBD_TradeOrderMst { StatusFlag = flag }, new WhereClip<TR_TBD_TradeOrderMst>(a => a.TradeOrderID == tradeOrderId));
            base.Add(new Log_OrderLog
            {
                ActionType = 1, CreateUserID = userId, Descriptions = EnumTradeOrderFlag.GetDesc(flag), OrderCode = model.OSDeliveryCode,
                RelateID = model.TransportFormMstID, RelateType = 0, Remarks = remark, CreateTime = DateTime.Now, StatusFlag = 1
            });
            if (allIn && isSendMsg)
            {
                // A positive warehouseId argument wins over the model's WarehouseID, and a null
                // product channel is passed as 0.
                CheckSendEmailOrSms(model.OSDeliveryCode, warehouseId > 0 ? warehouseId : (model.WarehouseID ?? 0), model.ProductChannelID ?? 0, model.ChannelCode);
            }
            return allIn;
        }

        private List<TR_TransportFromItem> BuildItems(List<TR_TBD_TradeOrderDtl> dtlList, string productIds)
        {
            var items = new List<TR_TransportFromItem>();
            // A null line list or an empty ID string gives no items, so callers delete the old
            // items, add none and set the summaries to empty or 0.
            if (dtlList == null || string.IsNullOrEmpty(productIds)) return items;
            // Only an exact "ALL" becomes -1, meaning every line, and Distinct drops repeats. For
            // example, "101,102,101" gives [101,102], and "ALL,5" contains -1, so every line
            // matches.
            var ids = productIds.Split(',').Select(a => a == "ALL" ? -1 : BeyondV3.Utility.Utils.StrToLong(a)).Distinct().ToList();
            // A line with a null ItemID is compared as 0.
            foreach (var dtl in dtlList.Where(d => ids.Contains(-1) || ids.Contains(d.ItemID ?? 0)))
            {
                items.Add(new TR_TransportFromItem
                {
                    TradeOrderID = dtl.TradeOrderID, OrderForm = 3, ProductName = dtl.ItemName ?? "", ProductCatalogName = dtl.ItemCategory ?? "",
                    ProductNum = dtl.ItemQuantity ?? 0, ProductUnitPrice = dtl.ItemUnitPrice ?? 0, FeeType = dtl.FeeType, StatusFlag = 1,
                    CreateTime = DateTime.Now, CreateUser = 0, UpdateTime = StaticConst.DATEBEGIN, UpdateUser = 0, DeleteUser = 0, DeleteTime = StaticConst.DATEBEGIN
                });
            }
            return items;
        }

        private static void SetProductSummary(TR_TransportFromMst mst, List<TR_TransportFromItem> items)
        {
            // Catalog names are de-duplicated, but product names are joined as they are, so
            // repeated names appear more than once.
            mst.CatalogNameEXR = string.Join(",", items.Select(a => a.ProductCatalogName).Distinct());
            mst.ProductNameEXR = string.Join(",", items.Select(a => a.ProductName));
            // For example, items with quantity 2 at 10.5 and quantity 1 at 3 give ProductNumEXR 3
            // and ProductPriceEXR 2×10.5+1×3 = 24.
            mst.ProductNumEXR = items.Sum(a => a.ProductNum ?? 0);
            mst.ProductPriceEXR = items.Sum(a => (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0));
        }
        #endregion
    }
}
