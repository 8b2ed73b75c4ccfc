/*
 * Converts logistics events between this system's transport tables and the TaoBaoTM logistics
 * endpoint, in both directions. Inbound handlers take a deserialized logisticsEventsRequest and
 * either map its trade, item and logistics nodes into TR_TBD_* entities for saving, or call
 * TmallBusinessBLL once per logistics order. Outbound methods take a TMlLogisticJob, build a
 * logisticsEventsRequest that carries one trade order plus copied logistics orders, serialize it
 * to UTF-8 XML and hand it to SendTaoBaoTMData. SendTaoBaoTMData signs and form-encodes the XML,
 * writes a copy to disk, posts it, reads the <success> flag and records the outcome through
 * SaveOrderLog. LOGISTICS_DISPATCHED runs TRADE_PAID first, and WMS_STOCKIN_INFO can chain into
 * WMS_GOODS_WEIGHT. Rates, segment code, URL and credentials are read from the "TaoBaoTM"
 * configuration section.
 */
using System;
namespace Beyond.Business.API
{
    /// <summary>
    /// 描 述：TaoBaoApi类
    /// </summary>
    public class TaoBaoTMApi : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Shared instance handed out by GetInstance. The class declares no instance fields, so
        /// every instance behaves the same; some callers elsewhere may still create their own with
        /// new.
        /// </summary>
        private static TaoBaoTMApi __instance = null;

        /// <summary>
        /// Prefix for error-image links sent in stock-in and inner-exception events. The job's
        /// relative image path is appended after its backslashes are turned into forward slashes,
        /// so "a\b.jpg" is sent as this prefix followed by "a/b.jpg".
        /// </summary>
        private static string uploadImg = "http://images.example/File/Images/DeliveryImage/";

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call,
        /// because the null check only passes once.
        /// </summary>
        public static TaoBaoTMApi GetInstance()
        {
            if (__instance == null)
            {
                __instance = new TaoBaoTMApi();
            }
            return __instance;
        }

        #region 天猫分销推送订单
        /// <summary>
        /// 天猫分销推送订单
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam LOGISTICS_DISPATCHED(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Stores the order in two steps. TRADE_PAID first inserts the master, detail and
            // logistic rows from the same request. Only if that insert reports BoolOut true does
            // this method rebuild the rows with dispatch-specific values and pass them to
            // UpdateTradeOrderMstTM.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            r = TRADE_PAID(eventsRequest);
            // A failed insert ends the method here and its result, including its ErrMsg, is
            // returned unchanged, so no update is attempted for an order that could not be
            // inserted.
            if (!r.BoolOut)
                return r;

            // Read from the first trade order before the null check below, so the request must
            // carry a non-null, non-empty tradeOrders list with a buyer node. The value is later
            // copied into ReceiverWangwangID on every logistic row.
            string buyerWangwangID = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders[0].buyer.wangwangId;
            // Collects the ItemIDs of all detail rows as a comma-separated list. For requests not
            // from "ATP", this list becomes ItemsIncluded on every logistic row.
            string itemIDs = "";
            Beyond.Param.Transport.TransportFromSaveParam transportFromSaveParam = new Beyond.Param.Transport.TransportFromSaveParam();
            transportFromSaveParam.TradeOrderMst = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderMst();
            var mstList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderMst>();
            var dtlList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>();
            var logisticList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic>();
            // Taken once so that the master row and all detail rows built in this call carry the
            // same CreateTime.
            DateTime dtNow = DateTime.Now;

            #region 主表转化
            //一笔订单从天猫开放平台被推送[0]个订单主表和[0-N]个订单分表
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;
            // Every trade order in the loop writes into the same single TradeOrderMst, so when
            // several orders are pushed the last one's buyer, ID and remark are kept. Detail rows
            // from all orders still accumulate in dtlList.
            if (tradeOrders != null)
            {
                foreach (var item in tradeOrders)
                {

                    if (!string.IsNullOrEmpty(item.buyer.wangwangId))
                        transportFromSaveParam.TradeOrderMst.BuyerWangwangID = item.buyer.wangwangId;
                    else
                        transportFromSaveParam.TradeOrderMst.BuyerWangwangID = "";

                    transportFromSaveParam.TradeOrderMst.CreateTime = dtNow;
                    // The ID is only assigned when the string is non-empty. Otherwise the master
                    // keeps the ID set by an earlier order in the loop, or the entity's default on
                    // the first one.
                    if (!string.IsNullOrEmpty(item.tradeOrderId))
                        transportFromSaveParam.TradeOrderMst.TradeOrderID = BeyondV3.Utility.Utils.StrToLong(item.tradeOrderId);

                    if (!string.IsNullOrEmpty(item.tradeRemark))
                        transportFromSaveParam.TradeOrderMst.TradeRemark = item.tradeRemark;
                    else
                        transportFromSaveParam.TradeOrderMst.TradeRemark = "";

                    // Re-read from configuration for each trade order. Only an eventSource of
                    // exactly "ATP" swaps the multiplier from 1 to this configured rate, and the
                    // multiplier then scales every item unit price of that order.
                    decimal RateUSDToCNY = BeyondV3.Utility.Utils.StrToDecimal(BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "RateUSDToCNY"));
                    decimal currencyType = 1;
                    if (eventsRequest.logisticsEvent.eventHeader.eventSource == "ATP")
                        currencyType = RateUSDToCNY;

                    if (item.items != null)
                    {
                        foreach (var itemOrderDtl in item.items)
                        {
                            #region 订单商品明细
                            var dtlItem = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl();
                            // Copies the master's TradeOrderID as it stands at this point, which
                            // is why the ID is assigned above before the items loop runs.
                            dtlItem.TradeOrderID = transportFromSaveParam.TradeOrderMst.TradeOrderID;
                            dtlItem.CreateTime = dtNow;
                            // A missing category is stored as the literal text "itemCategoryName".
                            // TRADE_PAID uses a different literal for the same case.
                            if (string.IsNullOrEmpty(itemOrderDtl.itemCategoryName))
                                dtlItem.ItemCategory = "itemCategoryName";
                            else
                                dtlItem.ItemCategory = itemOrderDtl.itemCategoryName;

                            dtlItem.ItemID = BeyondV3.Utility.Utils.StrToLong(itemOrderDtl.itemId);
                            dtlItem.ItemName = itemOrderDtl.itemName;
                            dtlItem.ItemQuantity = BeyondV3.Utility.Utils.StrToInt(itemOrderDtl.itemQuantity);
                            // The incoming price is divided by 100 and then multiplied by the
                            // currency factor. For example, "12345" with factor 1 gives 123.45,
                            // and with a configured rate of 6.5 it gives 802.425.
                            dtlItem.ItemUnitPrice = BeyondV3.Utility.Utils.StrToDecimal(itemOrderDtl.itemUnitPrice) / 100 * currencyType;
                            // Replaces a null or empty remark on the request item itself, so the
                            // incoming object is changed as well as the new row.
                            if (string.IsNullOrEmpty(itemOrderDtl.itemRemark))
                                itemOrderDtl.itemRemark = "";
                            dtlItem.ItemRemark = itemOrderDtl.itemRemark;
                            dtlList.Add(dtlItem);

                            // Each ID is followed by a comma. With items 101 and 102 the text is
                            // "101,102," until the TrimEnd below turns it into "101,102".
                            itemIDs += dtlItem.ItemID + ",";
                            #endregion
                        }

                        // The trim runs after each order's items. Because itemIDs is never reset
                        // between orders, IDs from several orders join into one list.
                        itemIDs = itemIDs.TrimEnd(',');
                    }
                    else
                    {
                        // An order without items only records this message and the loop carries
                        // on; nothing is returned early.
                        r.ErrMsg = "订单[" + item.tradeOrderId + "]中不包含商品";
                    }
                }
            }


            #endregion

            #region 物流表转化
            //一笔订单可以发送多个物流订单
            var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;
            // Builds one logistic row per pushed logistics order. Each row is tied to the master
            // TradeOrderID left by the trade-order loop, so that loop has to finish first.
            if (logisticsOrders != null)
            {
                foreach (var item in logisticsOrders)
                {
                    #region 订单物流表
                    var logistic = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic();
                    // The ID is stored as received. TRADE_PAID stores the same ID with a "TRTB"
                    // prefix, so rows written by the two methods do not share this value.
                    logistic.TaobaoLogisticsID = item.taobaoLogisticsId;
                    // A fixed status of 5 is written here, while TRADE_PAID writes 0 for the rows
                    // it inserts.
                    logistic.StatusFlag = 5;
                    logistic.TradeOrderID = transportFromSaveParam.TradeOrderMst.TradeOrderID;

                    // For "ATP" events every row covers "ALL" items. Otherwise the row gets the
                    // joined ItemIDs built above, for example "101,102".
                    if (eventsRequest.logisticsEvent.eventHeader.eventSource == "ATP")
                        logistic.ItemsIncluded = "ALL";
                    else
                        logistic.ItemsIncluded = itemIDs;

                    logistic.DeliveryCode = item.mailNo;

                    // When no mail number is given, the delivery code is built from the logistics
                    // ID. For example, ID "8899" gives "TB8899".
                    if (string.IsNullOrEmpty(item.mailNo))
                        logistic.DeliveryCode = "TB" + logistic.TaobaoLogisticsID;

                    // A missing carrier code becomes an empty string instead of null.
                    if (!string.IsNullOrEmpty(item.carrierCode))
                    {
                        logistic.DeliveryShortCode = item.carrierCode;
                    }
                    else
                    {
                        logistic.DeliveryShortCode = "";
                    }
                    //订单物流对应的订单收货人的相关信息
                    if (!string.IsNullOrEmpty(item.receiverDetail.city))
                        logistic.ReceiverCity = item.receiverDetail.city;

                    if (!string.IsNullOrEmpty(item.receiverDetail.code))
                        logistic.ReceiverCode = item.receiverDetail.code;

                    if (!string.IsNullOrEmpty(item.receiverDetail.email))
                        logistic.ReceiverEmail = item.receiverDetail.email;

                    if (!string.IsNullOrEmpty(item.receiverDetail.mobile))
                        logistic.ReceiverMobile = item.receiverDetail.mobile;

                    if (!string.IsNullOrEmpty(item.receiverDetail.name))
                        logistic.ReceiverName = item.receiverDetail.name;

                    if (!string.IsNullOrEmpty(item.receiverDetail.phone))
                        logistic.ReceiverPhone = item.receiverDetail.phone;

                    if (!string.IsNullOrEmpty(item.receiverDetail.country))
                        logistic.ReceiverCountry = item.receiverDetail.country;

                    if (!string.IsNullOrEmpty(item.receiverDetail.province))
                        logistic.ReceiverProvince = item.receiverDetail.province;
                    // The stored address is district, a comma, then the street. District "A" and
                    // street "B" give "A,B", and a null district gives ",B". Nothing is written
                    // when the street is empty.
                    if (!string.IsNullOrEmpty(item.receiverDetail.streetAddress))
                        logistic.ReceiverStreetAddress = item.receiverDetail.district + "," + item.receiverDetail.streetAddress;

                    // Every logistic row takes the buyer ID read from the first trade order, not
                    // an ID from its own receiverDetail.
                    if (!string.IsNullOrEmpty(buyerWangwangID))
                        logistic.ReceiverWangwangID = buyerWangwangID;
                    else
                        logistic.ReceiverWangwangID = "";

                    if (!string.IsNullOrEmpty(item.receiverDetail.zipCode))
                        logistic.ReceiverZipCode = item.receiverDetail.zipCode;

                    //订单物流对应的订单发货人的相关信息                
                    if (!string.IsNullOrEmpty(item.senderDetail.city))
                        logistic.SenderCity = item.senderDetail.city;

                    if (!string.IsNullOrEmpty(item.senderDetail.email))
                        logistic.SenderEmail = item.senderDetail.email;

                    if (!string.IsNullOrEmpty(item.senderDetail.mobile))
                        logistic.SenderMobile = item.senderDetail.mobile;

                    if (!string.IsNullOrEmpty(item.senderDetail.name))
                        logistic.SenderName = item.senderDetail.name;

                    if (!string.IsNullOrEmpty(item.senderDetail.phone))
                        logistic.SenderPhone = item.senderDetail.phone;

                    if (!string.IsNullOrEmpty(item.senderDetail.province))
                        logistic.SenderProvince = item.senderDetail.province;

                    // The country is put in front of whatever province was just set. For example,
                    // country "US" with province "CA" gives "US CA", and country "US" with no
                    // province gives "US ".
                    if (!string.IsNullOrEmpty(item.senderDetail.country))
                        logistic.SenderProvince = item.senderDetail.country + " " + logistic.SenderProvince;

                    if (!string.IsNullOrEmpty(item.senderDetail.streetAddress))
                        logistic.SenderStreetAddress = item.senderDetail.streetAddress;

                    // When no sender ID is given, a single space is stored rather than an empty
                    // string. That same value also flows into SellerWangwangID below.
                    if (!string.IsNullOrEmpty(item.senderDetail.wangwangId))
                        logistic.SenderWangwangID = item.senderDetail.wangwangId;
                    else
                        logistic.SenderWangwangID = " ";

                    if (!string.IsNullOrEmpty(item.senderDetail.zipCode))
                        logistic.SenderZipCode = item.senderDetail.zipCode;

                    // Each logistic row overwrites the master's seller ID, so the sender of the
                    // last logistics order is the one kept.
                    transportFromSaveParam.TradeOrderMst.SellerWangwangID = logistic.SenderWangwangID;
                    logisticList.Add(logistic);
                    #endregion
                }
            }
            #endregion

            // The lists are attached only after both loops finish, so the save call receives every
            // detail and logistic row at once.
            transportFromSaveParam.TradeOrderDtlList = dtlList;
            transportFromSaveParam.TradeOrderLogisticList = logisticList;
            //主要用于淘宝TM的订单来源区分
            transportFromSaveParam.EventSource = eventsRequest.logisticsEvent.eventHeader.eventSource;

            // The foreign warehouse ID defaults to 0. It is then taken from eventTarget, which
            // must be non-null because Split is called on it directly.
            int foreignWarehouseID = 0;//FPX-0001
            string eventTarget = eventsRequest.logisticsEvent.eventHeader.eventTarget;
            // A target with exactly one dash is split and the text after the dash goes through
            // StrToInt. For example, "FPX-0003" splits into "FPX" and "0003".
            // GetEventSourceByWareHouseID builds strings of the same shape in the other direction.
            string[] foreignstrs = eventTarget.Split('-');
            if (foreignstrs.Length == 2)
            {
                string strForeignWarehouseID = foreignstrs[1];
                foreignWarehouseID = BeyondV3.Utility.Utils.StrToInt(strForeignWarehouseID);
            }
            else
            {
                // Reached only when the split does not give exactly two parts. The whole target is
                // then compared with fixed strings, and if none match, foreignWarehouseID stays 0.
                switch (eventsRequest.logisticsEvent.eventHeader.eventTarget)
                {
                    case "FPX-0001":
                        foreignWarehouseID = 1;
                        break;
                    case "FPX-0002":
                        foreignWarehouseID = 2;
                        break;
                    case "FPX-0003":
                        foreignWarehouseID = 3;
                        break;
                    case "FPX-0004":
                        foreignWarehouseID = 4;
                        break;
                    case "FPX-0005":
                        foreignWarehouseID = 5;
                        break;
                }
            }
            // The update result replaces the TRADE_PAID result in r, so the caller sees only the
            // outcome of UpdateTradeOrderMstTM.
            transportFromSaveParam.ForeignWarehouseID = foreignWarehouseID;
            r = new Beyond.Business.TransportNew.TR_TBD_TradeOrderMstBLL().UpdateTradeOrderMstTM(transportFromSaveParam);

            return r;
        }

        #endregion

        #region 天猫分销WMS评审订单
        /// <summary>
        /// 天猫分销WMS评审订单
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam WMS_CHECK_ORDER(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // Builds a WMS_CHECK_ORDER event for one trade order from the job and sends it.
            // BoolOut reports only whether SendTaoBaoTMData saw success; no database row is
            // written here.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "WMS_CHECK_ORDER";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The source string is built from the warehouse ID, so warehouse 3 is sent as
            // "FPX-0003". The target is copied from the job unchanged.
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            // The outgoing trade node holds only the order ID. No buyer, item or payment data is
            // included.
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();
            // LogisticsDetail and its logisticsOrders must be non-null here, because there is no
            // null check before Count is read. Only the ID, occurTime, remark and code of each
            // order are copied.
            for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                logisticsOrder.logisticsCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCode;
                logisticsOrders.Add(logisticsOrder);
            }
            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            // The whole request is serialized to XML in UTF-8. SendTaoBaoTMData signs and
            // URL-encodes this exact string.
            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);

            // The fixed log remark and a logFrom value of 0 are passed on and stored as the
            // Remarks and RelateType of each log row that SendTaoBaoTMData writes.
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "客服审单", tMlLogisticJob.RelateID, 0, 0);

            return r;
        }
        #endregion

        #region 天猫分销WMS回传入库信息
        /// <summary>
        /// 天猫分销WMS回传入库信息
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam WMS_STOCKIN_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // Sends a WMS_STOCKIN_INFO event for the job. When the send succeeds and the reported
            // code is "SUCCESS", it follows up with a weight event, and it writes tracking rows
            // when that follow-up fails.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            // Holds the code of the last logistics order copied, because each iteration overwrites
            // it. Both the log wording and the follow-up decision below depend on this value.
            string logisticsCode = "";

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "WMS_STOCKIN_INFO";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();
            // A null LogisticsDetail is allowed here. The event is then sent with an empty
            // logistics list, and logisticsCode stays "", so no follow-up is triggered.
            if (tMlLogisticJob.LogisticsDetail != null)
            {
                for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
                {
                    Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                    logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                    logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                    logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                    logisticsOrder.logisticsCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCode;
                    logisticsCode = logisticsOrder.logisticsCode;
                    if (!string.IsNullOrEmpty(tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsErrorImgUrl))
                        logisticsOrder.logisticsErrorImgUrl = uploadImg + tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsErrorImgUrl.Replace("\\", "/");
                    logisticsOrders.Add(logisticsOrder);
                }
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);

            // One description is appended for each known exception code. "SUCCESS" and unknown
            // codes leave the prefix alone, so the log remark stays at its base text.
            string err = "入库发送信息 ";
            if (logisticsCode == "PACKAGE_DAMAGED")
                err += "包裹破损";
            if (logisticsCode == "PACKAGE_TOOLARGE")
                err += "超长超重包裹";
            if (logisticsCode == "PACKAGE_MISMATCH")
                err += "包裹重量个数不符";
            if (logisticsCode == "PACKAGE_DANGER")
                err += "包裹安全监测不通过";
            if (logisticsCode == "FREIGHT_COLLECT")
                err += "运费到付";
            if (logisticsCode == "OTHER_REASON")
                err += "其它异常";
            // Unlike the check-order event, this send passes logFrom 3, which becomes RelateType
            // in the log rows.
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, err, tMlLogisticJob.RelateID, 0, 3);


            // The stock-in result is kept apart because r may be replaced by the weight result
            // below.
            bool retBool = r.BoolOut;
            bool retBool2 = false;
            // The weight event follows only a successful stock-in send that reported "SUCCESS".
            // After this, r holds the weight result instead of the stock-in result.
            if (r.BoolOut && logisticsCode == "SUCCESS")
            {
                // Waits one second between the stock-in send and the weight send, so the two
                // events are not posted back to back.
                System.Threading.Thread.Sleep(1000);
                r = WMS_GOODS_WEIGHT(tMlLogisticJob);
                retBool2 = r.BoolOut;

            }
            // Reached when stock-in was sent with "SUCCESS" but the weight send failed.
            // LogisticsDetail is non-null here, because logisticsCode can only be "SUCCESS" after
            // the copy loop has run.
            if (retBool && !retBool2 && logisticsCode == "SUCCESS")
            {
                for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
                {
                    string taobaoLogisticsID = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                    long TradeOrderID = BeyondV3.Utility.Utils.StrToLong(tMlLogisticJob.TraderOrderID);

                    // Counts existing tracking rows with the same logistics ID, trade order ID and
                    // ActionType 10. A new row is inserted only when the count is 0, so repeating
                    // this method does not add duplicates for the same pair.
                    var logCount = base.GetCount<Beyond.Entity.DBEntity.TR_Job_LogisticsTrack>(new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Beyond.Entity.DBEntity.TR_Job_LogisticsTrack>(p => p.TaobaoLogisticsID == taobaoLogisticsID
                        && p.TradeOrderID == TradeOrderID
                        && p.ActionType == 10));
                    if (logCount == 0)
                    {
                        Beyond.Entity.DBEntity.TR_Job_LogisticsTrack trJobLogisticsTrack = new Beyond.Entity.DBEntity.TR_Job_LogisticsTrack();
                        trJobLogisticsTrack.ActionType = 10;
                        trJobLogisticsTrack.RelateID = tMlLogisticJob.RelateID;
                        // The whole job is stored as JSON, so the tracking row keeps everything
                        // needed to build the weight event again later.
                        trJobLogisticsTrack.RelateObject = BeyondV3.Utility.JsonHelper.ObjectToJSON(tMlLogisticJob);
                        trJobLogisticsTrack.TaobaoLogisticsID = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                        trJobLogisticsTrack.TradeOrderID = BeyondV3.Utility.Utils.StrToLong(tMlLogisticJob.TraderOrderID);
                        trJobLogisticsTrack.CreateUser = 0;
                        trJobLogisticsTrack.OrderFrom = 2;
                        Beyond.Business.TransportNew.TR_Job_LogisticsTrackBLL.GetInstance().Insert(trJobLogisticsTrack);
                    }

                }
                // After the tracking rows are recorded, the method reports success even though the
                // weight send itself failed.
                r.BoolOut = true;
            }

            return r;
        }
        #endregion

        #region 天猫分销WMS回传称重
        /// <summary>
        /// 天猫分销WMS回传称重
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam WMS_GOODS_WEIGHT(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // With a null LogisticsDetail nothing is built or sent, and a fresh result object is
            // returned as it was created.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            if (tMlLogisticJob.LogisticsDetail != null)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
                Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
                Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
                eventHeader.eventType = "WMS_GOODS_WEIGHT";
                eventHeader.eventTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
                eventHeader.eventTarget = tMlLogisticJob.EventTarget;

                Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
                Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
                System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
                Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
                tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
                tradeOrders.Add(tradeOrder);
                tradeDetail.tradeOrders = tradeOrders;

                Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
                System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();
                for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
                {
                    Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                    // The segment code is read from configuration for each logistics order and is
                    // not taken from the job.
                    logisticsOrder.segmentCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "segmentCode");
                    logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                    logisticsOrder.carrierCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].carrierCode;
                    // The outgoing time is the job's occurTime plus five minutes, re-formatted
                    // with a 24-hour clock. For example, a time of 10:00:00 is sent as 10:05:00.
                    logisticsOrder.occurTime = BeyondV3.Utility.Utils.StrToDateTime(tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime).AddMinutes(5).ToString("yyyy-MM-dd HH:mm:ss");
                    logisticsOrder.mailNo = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].mailNo;
                    logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                    //天猫国际物流单位比较特殊 单位千克
                    logisticsOrder.logisticsWeight = (BeyondV3.Utility.Utils.StrToDecimal(tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsWeight) * 1000).ToString();
                    Beyond.Entity.TaoBaoTMApi.volume volume = new Beyond.Entity.TaoBaoTMApi.volume();
                    // Each job logistics order must carry a non-null volume, because its length,
                    // width and height are read without a check.
                    volume.length = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].volume.length;
                    volume.width = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].volume.width;
                    volume.height = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].volume.height;
                    logisticsOrder.volume = volume;
                    logisticsOrders.Add(logisticsOrder);
                }

                logisticsDetail.logisticsOrders = logisticsOrders;

                eventBody.tradeDetail = tradeDetail;
                eventBody.logisticsDetail = logisticsDetail;

                logisticsEvent.eventHeader = eventHeader;
                logisticsEvent.eventBody = eventBody;

                logisticsEventsRequest.logisticsEvent = logisticsEvent;

                string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);

                // The weight event uses logFrom 3, the same as stock-in.
                r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "回传称重", tMlLogisticJob.RelateID, 0, 3);
            }
            return r;
        }
        #endregion

        #region 天猫分销WMS回传库内异常
        /// <summary>
        /// Sends a WMS_INNER_EXCEPTION event. It copies the same per-order fields as the stock-in
        /// event but does no follow-up, and BoolOut mirrors the send result.
        /// </summary>
        public Beyond.Param.Common.RuesltParam WMS_INNER_EXCEPTION(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "WMS_INNER_EXCEPTION";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();

            // A null LogisticsDetail sends the event with an empty logistics list instead of
            // throwing.
            if (tMlLogisticJob.LogisticsDetail != null)
            {
                for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
                {
                    Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                    logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                    logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                    logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                    logisticsOrder.logisticsCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCode;
                    // As in the stock-in report, the image URL is built only when an error image
                    // is given.
                    if (!string.IsNullOrEmpty(tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsErrorImgUrl))
                        logisticsOrder.logisticsErrorImgUrl = uploadImg + tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsErrorImgUrl.Replace("\\", "/");
                    logisticsOrders.Add(logisticsOrder);
                }
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);
            // The remark passed here is fixed text and does not include the exception code.
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "库内异常", tMlLogisticJob.RelateID, 0, 3);

            return r;
        }
        #endregion

        #region 天猫分销服务商收货订单确认
        /// <summary>
        /// 天猫分销服务商收货订单确认
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam LOGISTICS_SEND_GOODS(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Handles a send-goods confirmation. Every logistics order is passed to
            // SellerSendGoods, and then the trade order is updated once through UpdateSendGoods.
            // tradeOrders and logisticsOrders must be non-null, because Count is read on them
            // directly.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;
            if (tradeOrders.Count > 0)
            {
                // Only the first trade order's ID is used. Any further trade orders in the request
                // are ignored.
                var tradeOrderID = BeyondV3.Utility.Utils.StrToLong(tradeOrders[0].tradeOrderId); //只用一个
                //快递信息
                var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;
                if (logisticsOrders.Count > 0)
                {
                    // r is overwritten on each iteration, so the returned result is the one for
                    // the last logistics order, even if an earlier one failed.
                    foreach (var logisticsOrder in logisticsOrders)
                    {
                        string taobaoLogisticsID = logisticsOrder.taobaoLogisticsId;
                        string newLogisticsRemark = logisticsOrder.logisticsRemark;
                        r = Beyond.Business.TransportNew.TmallBusinessBLL.GetInstance().SellerSendGoods(tradeOrderID, taobaoLogisticsID, newLogisticsRemark);
                    }

                    // Runs once after the loop, whatever results the SellerSendGoods calls
                    // returned, and its own result is not kept.
                    new Beyond.Business.TransportNew.TmallBusinessBLL().UpdateSendGoods(tradeOrderID);
                }
                else
                {
                    // With no logistics orders, no business call is made and only this message is
                    // set on the fresh result.
                    r.ErrMsg = "LP不存在";
                }
            }
            else
            {
                r.ErrMsg = "交易号不存在";
            }
            return r;
        }

        #endregion

        #region 天猫分销服务商废弃订单
        /// <summary>
        /// 天猫分销服务商废弃订单
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam LOGISTICS_CANCEL(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Handles cancellation the same way as send-goods: first trade order only, one
            // SellerCancleGoods call per logistics order, and the last result is returned. Unlike
            // send-goods, there is no final update call.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;
            if (tradeOrders.Count > 0)
            {
                var tradeOrderID = BeyondV3.Utility.Utils.StrToLong(tradeOrders[0].tradeOrderId); //只用一个
                //快递信息
                var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;
                if (logisticsOrders.Count > 0)
                {
                    foreach (var logisticsOrder in logisticsOrders)
                    {
                        string taobaoLogisticsID = logisticsOrder.taobaoLogisticsId;
                        r = Beyond.Business.TransportNew.TmallBusinessBLL.GetInstance().SellerCancleGoods(tradeOrderID, taobaoLogisticsID);
                    }

                }
                else
                {
                    // The two failure paths here also set StrOut to "B0005", which send-goods and
                    // dissent do not do.
                    r.StrOut = "B0005";
                    r.ErrMsg = "LP不存在";
                }
            }
            else
            {
                r.StrOut = "B0005";
                r.ErrMsg = "交易号不存在";
            }
            return r;
        }
        #endregion

        #region 天猫分销服务商抗议订单
        /// <summary>
        /// 天猫分销服务商抗议订单
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam LOGISTICS_WMS_DISSENT_INFO(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Passes each logistics order's remark, weight, formatted volume and code to
            // SellerDissentWeight, and returns the last result. Each order must carry a non-null
            // volume.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;
            if (tradeOrders.Count > 0)
            {
                var tradeOrderID = BeyondV3.Utility.Utils.StrToLong(tradeOrders[0].tradeOrderId); //只用一个
                //快递信息
                var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;
                if (logisticsOrders.Count > 0)
                {
                    foreach (var logisticsOrder in logisticsOrders)
                    {
                        string taobaoLogisticsID = logisticsOrder.taobaoLogisticsId;
                        string logisticsRemark = logisticsOrder.logisticsRemark;
                        string logisticsweight = logisticsOrder.logisticsWeight;
                        // Builds a readable size label. For example, length 10, width 20 and
                        // height 30 give "体积:长10 宽20 高30".
                        string volume = "体积:长" + logisticsOrder.volume.length + " 宽" + logisticsOrder.volume.width + " 高" + logisticsOrder.volume.height;
                        r = Beyond.Business.TransportNew.TmallBusinessBLL.GetInstance().SellerDissentWeight(tradeOrderID, taobaoLogisticsID, logisticsRemark, logisticsweight, volume, logisticsOrder.logisticsCode);
                    }

                }
                else
                {
                    r.ErrMsg = "LP不存在";
                }
            }
            else
            {
                r.ErrMsg = "交易号不存在";
            }
            return r;
        }
        #endregion

        #region 天猫分销服务商注销订单
        /// <summary>
        /// 天猫分销服务商注销订单
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam LOGISTICS_BUYER_REFUND(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Calls SellerExitGoods for each logistics order of the first trade order. Like
            // cancellation, it sets StrOut "B0005" when the trade or logistics list is empty.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;
            if (tradeOrders.Count > 0)
            {
                var tradeOrderID = BeyondV3.Utility.Utils.StrToLong(tradeOrders[0].tradeOrderId); //只用一个
                //快递信息
                var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;
                if (logisticsOrders.Count > 0)
                {
                    foreach (var logisticsOrder in logisticsOrders)
                    {
                        string taobaoLogisticsID = logisticsOrder.taobaoLogisticsId;
                        r = Beyond.Business.TransportNew.TmallBusinessBLL.GetInstance().SellerExitGoods(tradeOrderID, taobaoLogisticsID);
                    }

                }
                else
                {
                    r.StrOut = "B0005";
                    r.ErrMsg = "LP不存在";
                }
            }
            else
            {
                r.StrOut = "B0005";
                r.ErrMsg = "交易号不存在";
            }
            return r;
        }
        #endregion

        #region 天猫分销WMS回传出库信息
        /// <summary>
        /// Sends a WMS_STOCKOUT_INFO event. Here logisticsCode collects the remarks of all orders,
        /// not their codes, and that text is appended to the log remark.
        /// </summary>
        public Beyond.Param.Common.RuesltParam WMS_STOCKOUT_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            string logisticsCode = "";
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "WMS_STOCKOUT_INFO";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();

            for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                // The stock-out, customs-clearance, duties and dispatch events all attach the
                // configured segment code and the carrier and mail numbers; the check-order event
                // does not.
                logisticsOrder.segmentCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "segmentCode");
                logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                logisticsOrder.carrierCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].carrierCode;
                logisticsOrder.mailNo = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].mailNo;
                logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                logisticsOrder.logisticsCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCode;
                logisticsOrders.Add(logisticsOrder);
                // Remarks are joined with no separator, so remarks "A" and "B" give "AB" in the
                // log text.
                logisticsCode += logisticsOrder.logisticsRemark;
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);
            // This event and the three customs and dispatch events pass logFrom 1.
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "回传出库信息:" + logisticsCode, tMlLogisticJob.RelateID, 0, 1);
            return r;
        }
        #endregion

        #region 天猫国际物流推送订单
        /// <summary>
        /// 天猫国际物流推送订单
        /// </summary>
        /// <param name="eventsRequest"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam TRADE_PAID(Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest eventsRequest)
        {
            // Maps a pushed order into master, detail and logistic rows and inserts them with
            // InsertTradeOrderMst. LOGISTICS_DISPATCHED also calls it first to store the order
            // before updating it.
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            string itemIDs = "";

            Beyond.Param.Transport.TransportFromSaveParam transportFromSaveParam = new Beyond.Param.Transport.TransportFromSaveParam();
            transportFromSaveParam.TradeOrderMst = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderMst();
            var mstList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderMst>();
            var dtlList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl>();
            var logisticList = new System.Collections.Generic.List<Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic>();
            DateTime dtNow = DateTime.Now;

            // The multiplier is 1 unless eventSource is exactly "ATP", in which case it is the
            // configured rate. It scales both the order value and the item unit prices.
            decimal RateUSDToCNY = BeyondV3.Utility.Utils.StrToDecimal(BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "RateUSDToCNY"));
            decimal currencyType = 1;
            if (eventsRequest.logisticsEvent.eventHeader.eventSource == "ATP")
                currencyType = RateUSDToCNY;

            #region 主表转化
            // paymentDetail.paid must be present. A value written in exponent form is first
            // converted to plain digits. For example, "2E+5" is parsed with NumberStyles.Float and
            // becomes "200000".
            var tradeValue = eventsRequest.logisticsEvent.eventBody.paymentDetail.paid.tradeOrderValue;//200000          
            if (tradeValue.IndexOf('E') > -1)
                tradeValue = Convert.ToDecimal(decimal.Parse(tradeValue, System.Globalization.NumberStyles.Float)).ToString();

            // The order value is divided by 100 and multiplied by the currency factor. For
            // example, "200000" with factor 1 is stored as 2000.
            transportFromSaveParam.TradeOrderMst.TradeOrderValue = BeyondV3.Utility.Utils.StrToDecimal(tradeValue) / 100 * currencyType;
            // The shipping fee is divided by 100 and multiplied by the configured rate. The total
            // payment is the converted order value plus the converted fee.
            transportFromSaveParam.TradeOrderMst.TotalShippingFee = BeyondV3.Utility.Utils.StrToDecimal(eventsRequest.logisticsEvent.eventBody.paymentDetail.paid.totalShippingFee) / 100 * RateUSDToCNY;
            transportFromSaveParam.TradeOrderMst.TotalPaymentAmount = transportFromSaveParam.TradeOrderMst.TradeOrderValue + transportFromSaveParam.TradeOrderMst.TotalShippingFee;
            // A missing payable weight is stored as 0. Otherwise it is divided by 1000, so "1500"
            // becomes 1.5.
            if (string.IsNullOrEmpty(eventsRequest.logisticsEvent.eventBody.paymentDetail.paid.payableWeight))
                transportFromSaveParam.TradeOrderMst.TotalWeight = 0;
            else
                transportFromSaveParam.TradeOrderMst.TotalWeight = BeyondV3.Utility.Utils.StrToDecimal(eventsRequest.logisticsEvent.eventBody.paymentDetail.paid.payableWeight) / 1000;

            //一笔订单从天猫开放平台被推送[0]个订单主表和[0-N]个订单分表
            var tradeOrders = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders;

            #region 商家昵称
            // The seller ID comes from the sender of the first logistics order. logisticsDetail
            // and its list must be non-null here, because Count is read directly.
            if (eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders.Count > 0)
            {
                var lOsendDetail = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders[0].senderDetail.wangwangId;
                if (!string.IsNullOrEmpty(lOsendDetail))
                    transportFromSaveParam.TradeOrderMst.SellerWangwangID = lOsendDetail;
                else
                    transportFromSaveParam.TradeOrderMst.SellerWangwangID = "";
            }
            else
            {
                transportFromSaveParam.TradeOrderMst.SellerWangwangID = "";
            }

            #endregion
            

            if (tradeOrders != null)
            {

                // As in LOGISTICS_DISPATCHED, all trade orders write into the one master row, so
                // the last order's buyer, ID and remark are kept.
                foreach (var item in tradeOrders)
                {

                    if (!string.IsNullOrEmpty(item.buyer.wangwangId))
                        transportFromSaveParam.TradeOrderMst.BuyerWangwangID = item.buyer.wangwangId;
                    else
                        transportFromSaveParam.TradeOrderMst.BuyerWangwangID = "";

                    transportFromSaveParam.TradeOrderMst.CreateTime = dtNow;

                    if (!string.IsNullOrEmpty(item.tradeOrderId))
                        transportFromSaveParam.TradeOrderMst.TradeOrderID = BeyondV3.Utility.Utils.StrToLong(item.tradeOrderId);

                    if (!string.IsNullOrEmpty(item.tradeRemark))
                        transportFromSaveParam.TradeOrderMst.TradeRemark = item.tradeRemark;
                    else
                        transportFromSaveParam.TradeOrderMst.TradeRemark = "";



                    if (item.items != null)
                    {
                        foreach (var itemOrderDtl in item.items)
                        {
                            #region 订单商品明细
                            var dtlItem = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderDtl();

                            dtlItem.TradeOrderID = transportFromSaveParam.TradeOrderMst.TradeOrderID;
                            dtlItem.CreateTime = dtNow;
                            // A missing category is stored as "CategoryName" here.
                            if (string.IsNullOrEmpty(itemOrderDtl.itemCategoryName))
                                dtlItem.ItemCategory = "CategoryName";
                            else
                                dtlItem.ItemCategory = itemOrderDtl.itemCategoryName;

                            dtlItem.ItemID = BeyondV3.Utility.Utils.StrToLong(itemOrderDtl.itemId);
                            dtlItem.ItemName = itemOrderDtl.itemName;
                            dtlItem.ItemQuantity = BeyondV3.Utility.Utils.StrToInt(itemOrderDtl.itemQuantity);
                            dtlItem.ItemUnitPrice = BeyondV3.Utility.Utils.StrToDecimal(itemOrderDtl.itemUnitPrice) / 100 * currencyType;
                            if (string.IsNullOrEmpty(itemOrderDtl.itemRemark))
                                itemOrderDtl.itemRemark = "";
                            dtlItem.ItemRemark = itemOrderDtl.itemRemark;
                            dtlList.Add(dtlItem);

                            itemIDs += dtlItem.ItemID + ",";
                            #endregion
                        }
                        itemIDs = itemIDs.TrimEnd(',');
                    }
                    else
                    {
                        r.ErrMsg = "订单[" + item.tradeOrderId + "]中不包含商品";
                    }
                }
            }


            #endregion

            #region 物流表转化
            //一笔订单可以发送多个物流订单

            var logisticsOrders = eventsRequest.logisticsEvent.eventBody.logisticsDetail.logisticsOrders;


            // Creates one logistic row per logistics order. Receiver data comes from the matching
            // trade order's buyer, not from the logistics node.
            if (logisticsOrders != null)
            {
                foreach (var item in logisticsOrders)
                {
                    #region 订单物流表
                    var logistic = new Beyond.Entity.DBEntity.TR_TBD_TradeOrderLogistic();
                    logistic.TradeOrderID = transportFromSaveParam.TradeOrderMst.TradeOrderID;
                    // Rows inserted here start at status 0. LOGISTICS_DISPATCHED later rebuilds
                    // them with status 5.
                    logistic.StatusFlag = 0;
                    // The stored ID has a "TRTB" prefix, so logistics ID "8899" is stored as
                    // "TRTB8899".
                    logistic.TaobaoLogisticsID = "TRTB" + item.taobaoLogisticsId;

                    // Without a mail number, DeliveryCode is left unset; there is no "TB" fallback
                    // here.
                    if (!string.IsNullOrEmpty(item.mailNo))
                        logistic.DeliveryCode = item.mailNo;

                    // An empty itemsIncluded means the row covers "ALL" items. Otherwise the
                    // incoming text is stored unchanged.
                    if (string.IsNullOrEmpty(item.itemsIncluded))
                        logistic.ItemsIncluded = "ALL";
                    else
                        logistic.ItemsIncluded = item.itemsIncluded;


                    //订单物流对应的订单收货人的相关信息
                    var tradeOrder = eventsRequest.logisticsEvent.eventBody.tradeDetail.tradeOrders.Find(
                               a => a.tradeOrderId == logistic.TradeOrderID.ToString());
                    // The trade order is found by comparing its tradeOrderId text with the master
                    // ID turned back into a string. An ID such as "00123" becomes 123 and no
                    // longer matches, so no receiver fields are set for that row.
                    if (tradeOrder != null)
                    {
                        if (!string.IsNullOrEmpty(tradeOrder.buyer.city))
                            logistic.ReceiverCity = tradeOrder.buyer.city;
                        else
                            logistic.ReceiverCity = "";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.email))
                            logistic.ReceiverEmail = tradeOrder.buyer.email;
                        else
                            logistic.ReceiverEmail = "";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.mobile))
                            logistic.ReceiverMobile = tradeOrder.buyer.mobile;
                        else
                            logistic.ReceiverMobile = "";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.name))
                            logistic.ReceiverName = tradeOrder.buyer.name;
                        else
                            logistic.ReceiverName = "";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.phone))
                            logistic.ReceiverPhone = tradeOrder.buyer.phone;
                        else
                            logistic.ReceiverPhone = "";

                        // A missing buyer country is stored as "中国". The other missing receiver
                        // fields become empty strings.
                        if (!string.IsNullOrEmpty(tradeOrder.buyer.country))
                            logistic.ReceiverCountry = tradeOrder.buyer.country;
                        else
                            logistic.ReceiverCountry = "中国";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.province))
                            logistic.ReceiverProvince = tradeOrder.buyer.province;
                        else
                            logistic.ReceiverProvince = "";
                        // As in the dispatched mapping, the address is the district, a comma and
                        // the street. Nothing is set when the street is empty.
                        if (!string.IsNullOrEmpty(tradeOrder.buyer.streetAddress))
                            logistic.ReceiverStreetAddress = tradeOrder.buyer.District + "," + tradeOrder.buyer.streetAddress;

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.wangwangId))
                            logistic.ReceiverWangwangID = tradeOrder.buyer.wangwangId;
                        else
                            logistic.ReceiverWangwangID = "";

                        if (!string.IsNullOrEmpty(tradeOrder.buyer.zipCode))
                            logistic.ReceiverZipCode = tradeOrder.buyer.zipCode;
                        else
                            logistic.ReceiverZipCode = "";
                    }

                    //订单物流对应的订单发货人的相关信息                
                    if (!string.IsNullOrEmpty(item.senderDetail.city))
                        logistic.SenderCity = item.senderDetail.city;

                    if (!string.IsNullOrEmpty(item.senderDetail.email))
                        logistic.SenderEmail = item.senderDetail.email;

                    if (!string.IsNullOrEmpty(item.senderDetail.mobile))
                        logistic.SenderMobile = item.senderDetail.mobile;

                    if (!string.IsNullOrEmpty(item.senderDetail.name))
                        logistic.SenderName = item.senderDetail.name;

                    if (!string.IsNullOrEmpty(item.senderDetail.phone))
                        logistic.SenderPhone = item.senderDetail.phone;

                    if (!string.IsNullOrEmpty(item.senderDetail.province))
                        logistic.SenderProvince = item.senderDetail.province;

                    if (!string.IsNullOrEmpty(item.senderDetail.streetAddress))
                        logistic.SenderStreetAddress = item.senderDetail.streetAddress;

                    // Sender fields are copied only when present. No empty-string or single-space
                    // default is written here.
                    if (!string.IsNullOrEmpty(item.senderDetail.wangwangId))
                        logistic.SenderWangwangID = item.senderDetail.wangwangId;

                    if (!string.IsNullOrEmpty(item.senderDetail.zipCode))
                        logistic.SenderZipCode = item.senderDetail.zipCode;

                    logisticList.Add(logistic);
                    #endregion
                }
            }
            #endregion

            transportFromSaveParam.TradeOrderDtlList = dtlList;
            transportFromSaveParam.TradeOrderLogisticList = logisticList;

            // The insert result is returned as is, and LOGISTICS_DISPATCHED checks its BoolOut
            // before continuing.
            r = new Beyond.Business.TransportNew.TR_TBD_TradeOrderMstBLL().InsertTradeOrderMst(transportFromSaveParam);
            return r;
        }
        #endregion

        #region 天猫国际物流WMS发送入库信息
        /// <summary>
        /// 天猫国际物流WMS发送入库信息
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam TMS_STOCKIN_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            return r;
        }
        #endregion

        #region 天猫国际物流WMS发送清关状态信息
        /// <summary>
        /// 天猫国际物流WMS发送清关状态信息
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam TMS_CLEAR_CUSTOMS_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // Sends a TMS_CLEAR_CUSTOMS_INFO event with the same per-order fields as stock-out.
            // The remarks of all orders are joined into the log text.
            string logisticsCode = "";
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "TMS_CLEAR_CUSTOMS_INFO";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();

            for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                logisticsOrder.segmentCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "segmentCode");
                logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                logisticsOrder.carrierCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].carrierCode;
                logisticsOrder.mailNo = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].mailNo;
                logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                logisticsOrder.logisticsCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCode;
                logisticsOrders.Add(logisticsOrder);
                // Concatenates remarks without a separator, the same as in the stock-out event.
                logisticsCode += logisticsOrder.logisticsRemark;
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "回传清关状态信息:" + logisticsCode, tMlLogisticJob.RelateID, 0, 1);
            return r;
        }
        #endregion

        #region 天猫国际物流WMS发送关税信息
        /// <summary>
        /// 天猫国际物流WMS发送关税信息
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam TMS_CUSTOMS_DUTYS_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // Sends a TMS_CUSTOMS_DUTYS_INFO event. In place of a logistics code, each order
            // carries the job's logisticsCustomsDutys value.
            string logisticsCode = "";
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "TMS_CUSTOMS_DUTYS_INFO";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;


            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();

            for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                logisticsOrder.segmentCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "segmentCode");
                logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                logisticsOrder.carrierCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].carrierCode;
                logisticsOrder.mailNo = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].mailNo;
                logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                logisticsOrder.logisticsCustomsDutys = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsCustomsDutys;
                logisticsOrders.Add(logisticsOrder);
                logisticsCode += logisticsOrder.logisticsRemark;
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "回传关税信息:" + logisticsCode, tMlLogisticJob.RelateID, 0, 1);
            return r;
        }
        #endregion

        #region 天猫国际物流WMS发送派送信息
        /// <summary>
        /// 天猫国际物流WMS发送派送信息
        /// </summary>
        /// <param name="tMlLogisticJob"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam TMS_DISPATCH_INFO(Beyond.Entity.TaoBaoTMApi.TMlLogisticJob tMlLogisticJob)
        {
            // Sends a TMS_DISPATCH_INFO event. It copies the same fields as the other customs
            // events but neither a logistics code nor a duties value.
            string logisticsCode = "";
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();

            Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest logisticsEventsRequest = new Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest();
            Beyond.Entity.TaoBaoTMApi.logisticsEvent logisticsEvent = new Beyond.Entity.TaoBaoTMApi.logisticsEvent();
            Beyond.Entity.TaoBaoTMApi.eventHeader eventHeader = new Beyond.Entity.TaoBaoTMApi.eventHeader();
            eventHeader.eventType = "TMS_DISPATCH_INFO";
            eventHeader.eventTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            eventHeader.eventSource = GetEventSourceByWareHouseID(tMlLogisticJob.WarehouseID);
            eventHeader.eventTarget = tMlLogisticJob.EventTarget;

            Beyond.Entity.TaoBaoTMApi.eventBody eventBody = new Beyond.Entity.TaoBaoTMApi.eventBody();
            Beyond.Entity.TaoBaoTMApi.tradeDetail tradeDetail = new Beyond.Entity.TaoBaoTMApi.tradeDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder> tradeOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.tradeOrder>();
            Beyond.Entity.TaoBaoTMApi.tradeOrder tradeOrder = new Beyond.Entity.TaoBaoTMApi.tradeOrder();
            tradeOrder.tradeOrderId = tMlLogisticJob.TraderOrderID;
            tradeOrders.Add(tradeOrder);
            tradeDetail.tradeOrders = tradeOrders;

            Beyond.Entity.TaoBaoTMApi.logisticsDetail logisticsDetail = new Beyond.Entity.TaoBaoTMApi.logisticsDetail();
            System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder> logisticsOrders = new System.Collections.Generic.List<Beyond.Entity.TaoBaoTMApi.logisticsOrder>();

            for (int i = 0; i < tMlLogisticJob.LogisticsDetail.logisticsOrders.Count; i++)
            {
                Beyond.Entity.TaoBaoTMApi.logisticsOrder logisticsOrder = new Beyond.Entity.TaoBaoTMApi.logisticsOrder();
                logisticsOrder.segmentCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "segmentCode");
                logisticsOrder.taobaoLogisticsId = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].taobaoLogisticsId;
                logisticsOrder.occurTime = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].occurTime;
                logisticsOrder.carrierCode = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].carrierCode;
                logisticsOrder.mailNo = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].mailNo;
                logisticsOrder.logisticsRemark = tMlLogisticJob.LogisticsDetail.logisticsOrders[i].logisticsRemark;
                logisticsOrders.Add(logisticsOrder);
                logisticsCode += logisticsOrder.logisticsRemark;
            }

            logisticsDetail.logisticsOrders = logisticsOrders;

            eventBody.tradeDetail = tradeDetail;
            eventBody.logisticsDetail = logisticsDetail;

            logisticsEvent.eventHeader = eventHeader;
            logisticsEvent.eventBody = eventBody;

            logisticsEventsRequest.logisticsEvent = logisticsEvent;

            string logistics_interface = BeyondV3.Utility.SerializationHelper.ObjectToXML<Beyond.Entity.TaoBaoTMApi.logisticsEventsRequest>(logisticsEventsRequest, System.Text.Encoding.UTF8);
            r.BoolOut = SendTaoBaoTMData(logistics_interface, eventHeader.eventType, "回传派送信息:" + logisticsCode, tMlLogisticJob.RelateID, 0, 1);

            return r;
        }
        #endregion

        #region 天猫国际物流请求函数
        /// <summary>
        /// 天猫国际物流请求函数
        /// </summary>
        /// <param name="logistics_interface"></param>
        /// <param name="msg_type"></param>
        /// <param name="logRemark"></param>
        /// <param name="logRelateID"></param>
        /// <param name="logUserID"></param>
        /// <param name="logFrom"></param>
        /// <returns></returns>
        public bool SendTaoBaoTMData(string logistics_interface, string msg_type, string logRemark, long logRelateID, int logUserID, short logFrom)
        {
            // isSend becomes true only when a response arrives and reports success. isRespon marks
            // that the post returned without an exception.
            bool isSend = false;
            bool isRespon = false;
            string respon = "";
            // The endpoint URL, provider code, key and version are read from configuration on
            // every call.
            string ServerUrl = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "ServerUrl");

            string AppCode = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "AppCode");

            string AppKey = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "AppKey");

            string Version = BeyondV3.Utility.ConfigHelper.SelectSingleNode("TaoBaoTM", "Version");

            // The digest is computed from the exact XML text followed by AppKey. Any change to the
            // XML after this line would no longer match the digest that is sent.
            string data_digest = Beyond.Business.Common.MD5Helper.Md5Base64(logistics_interface + AppKey);

            // The internal event names are mapped to the dotted message types sent to the
            // endpoint. A name not listed here is passed through unchanged.
            switch (msg_type)
            {
                case "WMS_CHECK_ORDER":
                    msg_type = "tmall.logistics.event.wms.checkorder";
                    break;
                case "WMS_STOCKIN_INFO":
                    msg_type = "tmall.logistics.event.wms.stockin";
                    break;
                case "WMS_GOODS_WEIGHT":
                    msg_type = "tmall.logistics.event.wms.weight";
                    break;
                case "WMS_INNER_EXCEPTION":
                    msg_type = "tmall.logistics.event.wms.exception";
                    break;
                case "WMS_STOCKOUT_INFO":
                    msg_type = "tmall.logistics.event.wms.stockout";
                    break;
                case "TMS_CLEAR_CUSTOMS_INFO":
                    msg_type = "tmall.logistics.event.tms.clearcustoms";
                    break;
                case "TMS_CUSTOMS_DUTYS_INFO":
                    msg_type = "tmall.logistics.event.tms.dutys";
                    break;
                case "TMS_DISPATCH_INFO":
                    msg_type = "tmall.logistics.event.tms.dispatch";
                    break;
            }

            // The XML body and data_digest are URL-encoded here. The other fields go into the
            // form body as they are.
            string postdata = "logistics_interface=" + BeyondV3.Utility.Utils.UrlEncode(logistics_interface) +
                                        "&logistic_provider_id=" + AppCode +
                                        "&msg_type=" + msg_type +
                                        "&data_digest=" + BeyondV3.Utility.Utils.UrlEncode(data_digest) +
                                        "&version=" + Version;

            // The file name has one-second resolution. Because the writer opens with append set to
            // false, a later file with the same name replaces the earlier one.
            string filedate = DateTime.Now.ToString("yyMMddhhmmss");
            string packageName = "taobaoTMxml";
            // Copies go into a folder for each month and day under the application base directory,
            // and the folder is created on first use.
            string filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + packageName + "\\" + DateTime.Now.ToString("MMdd");
            if (!System.IO.Directory.Exists(filePath))
                System.IO.Directory.CreateDirectory(filePath);

            filePath = filePath + "\\" + filedate + ".xml";
            // The full form body is written to disk before the post. A copy is kept even when the
            // post fails.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.UTF8))
            {
                sw.WriteLine(postdata);
                sw.Close();
            }

            // A failed post is caught here. Only the stack trace is logged and the method returns
            // false.
            try
            {
                respon = BeyondV3.Utility.NetHelper.GetHttpWebResponse(ServerUrl, "post", "utf-8", postdata);
                isRespon = true;
            }
            catch (Exception ex)
            {
                // The log row joins the remark directly with the exception's stack trace.
                SaveOrderLog("TM淘宝接口异常", logRemark + ex.StackTrace, logRelateID, logUserID, logFrom);
            }

            if (isRespon)
            {
                // An empty response counts as a failure and is logged with the same description as
                // an exception.
                if (String.IsNullOrEmpty(respon))
                    SaveOrderLog("TM淘宝接口异常", logRemark + ":" + respon, logRelateID, logUserID, logFrom);
                else
                {
                    // Reads the text between the first "<success>" and the next "</success>". For
                    // example, "<success> true </success>" gives "true", which passes the
                    // case-insensitive check.
                    var showapi_res_error1 = GetValue(ref respon, "<success>", "</success>", false);
                    if (showapi_res_error1.ToUpper() == "TRUE")
                    {
                        SaveOrderLog("TM淘宝接口", "发送成功 " + logRemark, logRelateID, logUserID, logFrom);
                        isSend = true;
                    }
                    else if (respon.ToUpper() == "TRUE")
                    {
                        SaveOrderLog("TM淘宝接口", "发送成功 " + logRemark, logRelateID, logUserID, logFrom);
                        isSend = true;
                    }
                    else
                        SaveOrderLog("TM淘宝接口", "发送失败 " + logRemark + ":" + respon, logRelateID, logUserID, logFrom);
                }
            }
            // The caller receives only this flag. Every outcome has already been logged above.
            return isSend;
        }
        #endregion

        #region GetEventSourceByWareHouseID 获取天猫国际物流仓库请求ID

        /// <summary>
        /// Builds a four-digit code by padding the ID with zeros. For example, 7 becomes
        /// "FPX-0007", 12 becomes "FPX-0012" and 123 becomes "FPX-0123". A null ID throws, because
        /// ToString is called on it directly.
        /// </summary>
        public string GetEventSourceByWareHouseID(object wareHouseID)
        {
            string eventSource = "";
            // IDs of four or more characters match no branch and return an empty string.
            if (wareHouseID.ToString().Length == 1)
                eventSource = "FPX-000" + wareHouseID;
            else if (wareHouseID.ToString().Length == 2)
                eventSource = "FPX-00" + wareHouseID;
            else if (wareHouseID.ToString().Length == 3)
                eventSource = "FPX-0" + wareHouseID;
            return eventSource;
        }
        #endregion

        #region SaveOrderLog 订单日志
        /// <summary>
        /// 保存订单日志
        /// </summary>
        /// <param name="descriptions">内容</param>
        /// <param name="remarks">备注</param>
        /// <param name="relateID">订单Id</param>
        /// <param name="OPUserID"></param>
        /// <param name="relateType"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam SaveOrderLog(string descriptions, string remarks, long relateID, int OPUserID, short relateType)
        {
            // Writes one Log_OrderLog row and returns the insert's BoolOut and ErrMsg in a new
            // result object. The caller cannot change the insert's own result through it.
            Beyond.Entity.DBEntity.Log_OrderLog orderLog = new Beyond.Entity.DBEntity.Log_OrderLog();
            orderLog.CreateUserID = OPUserID;
            // An empty description stores the default text "备注" with ActionType 0. Any given
            // description is stored with ActionType 1.
            if (string.IsNullOrEmpty(descriptions))
            {
                orderLog.ActionType = 0;
                orderLog.Descriptions = "备注";
            }
            else
            {
                orderLog.ActionType = 1;
                orderLog.Descriptions = descriptions;
            }


            orderLog.OrderCode = "";
            orderLog.RelateID = relateID;
            orderLog.RelateType = relateType;
            orderLog.Remarks = remarks;
            Beyond.Param.Common.RuesltParam r = new Beyond.Param.Common.RuesltParam();
            r = new Beyond.Business.Log.Log_OrderLogBLL().Insert(orderLog);
            return new Beyond.Param.Common.RuesltParam() { BoolOut = r.BoolOut, ErrMsg = r.ErrMsg };
        }
        #endregion

        #region GetValue 截取字符串
        /// <summary>
        /// 取值
        /// </summary>
        /// <param name="objStr">字符串</param>
        /// <param name="strBegin">起始字符串</param>
        /// <param name="strEnd">截止字符串</param>
        /// <param name="isCut">是否截取objStr</param>
        /// <returns>截取后的值</returns>
        public static string GetValue(ref string objStr, string strBegin, string strEnd, bool isCut)
        {
            string value = "";
            string tempStr = ""; //临时字符串
            // Returns an empty string when either marker is empty or missing, so callers can
            // compare the result without a null check. objStr itself must be non-null.
            if (string.IsNullOrEmpty(strBegin) || string.IsNullOrEmpty(strEnd))
            {
                return value;
            }
            // Only the first occurrence of strBegin is used. The end marker is then searched for
            // only in the text after it.
            int intIndex = objStr.IndexOf(strBegin);
            if (intIndex < 0)
            {
                return value;
            }
            tempStr = objStr.Substring(intIndex + strBegin.Length);

            int endIndex = tempStr.IndexOf(strEnd);
            if (endIndex < 0)
            {
                return "";
            }
            // The value is the text strictly between the two markers, with neither marker
            // included.
            value = tempStr.Substring(0, endIndex);
            if (isCut)
            {
                objStr = objStr.Substring(endIndex + strEnd.Length);
            }
            // Surrounding whitespace is trimmed, so " true " comes back as "true".
            return value.Trim();
        }

        #endregion


    }
}
