/*
 * Serves external-mall callers against the transport tables. It covers warehouse scanning steps
 * (box merge, pick completion, shelving, off-shelving with or without a check), address and
 * item-detail updates, a pay-flag query, and two flows that turn forecast forms into paid
 * transport orders. Rows are read through the inherited Get, GetList and GetCount helpers, mostly
 * with predicates that keep only rows whose DeleteUser is 0. Single changes go straight through
 * Edit or Add. Multi-row changes are queued on a TransactionScopeEntity and written only when
 * TransactionScopeHandler.Update runs, so anything queued is lost if a method returns before that
 * call. Results come back as bool, as "Y"/"N", or as a message where an empty string means
 * success.
 */
using System;
using System.Collections.Generic;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Beyond.Common;
using Beyond.Entity.Pay;
using Beyond.Entity.Transport;

using Newtonsoft.Json;
using System.Web;
using Beyond.Param.Enum;

namespace Beyond.Business.API
{
    /// <summary>
    /// 外部商城调用接口BLL
    /// </summary>
    public class BRARIBEXApiBLL : BaseBLL
    {
        //合箱操作
        public bool MergeBoxAPI(string code)
        {
            // Loads every live form that shares the external code. If none is found, the merge is
            // reported as failed.
            var fromList = GetList<Tst_TransportFromMst>(predicate: a => a.ExternalCode == code && a.DeleteUser == 0);
            if (fromList == null || fromList.Count == 0)
            {
                return false;
            }
            // Counts forms of this code whose OSWarehouseInUser is still 0. While any such form
            // exists, the method returns true without merging, so the merge only runs once every
            // form has that field set. For example, three forms with one still at 0 give j = 1 and
            // an early true.
            int j = GetCount<Tst_TransportFromMst>(predicate: a => a.ExternalCode == code && a.DeleteUser == 0 && a.OSWarehouseInUser == 0);
            if (j > 0)
            {
                return true;
            }
            string deliveryCodes = "";
            // For each form, the current merge on its order is cancelled before the forced merge,
            // and the form ID is appended with a trailing comma.
            foreach (Tst_TransportFromMst m in fromList)
            {
                deliveryCodes += m.TransportFormMstID.ToString() + ",";
                new TransportNew.TR_TransportOrderBLL().CancelMerger(m.TransportOrderCode);
            }
            
            // Drops the trailing comma: IDs 12 and 15 build "12,15," and end as "12,15".
            if (deliveryCodes.Length > 0) deliveryCodes = deliveryCodes.Remove(deliveryCodes.Length - 1, 1);

            // ForceMergeBox receives the ID list in StrIn2 with StrIn left empty. Its BoolOut
            // becomes this method's result.
            Beyond.Param.Common.Params paramIn = new Beyond.Param.Common.Params();
            paramIn.StrIn = "";
            paramIn.StrIn2 = deliveryCodes;

            var result = new TransportNew.TR_TransportOrderBLL().ForceMergeBox(paramIn);
            return result.BoolOut;
           
        }

        //完成拣货操作
        public bool FinishKeyAPI(string code)
        {
            // Only FinishKey is assigned on the new entity. The edit targets every row with this
            // external code, including rows whose DeleteUser is set, and true means at least one
            // row was affected.
            var m = new Tst_TransportFromMst();
            m.FinishKey = true;
            return Edit(m, predicate: a => a.ExternalCode == code) > 0;
        }

        /// <summary>
        /// 订单地址司机修改
        /// </summary>
        /// <param name="items"></param>
        public bool UpdateOrderAddressForAPI(string[] items)
        {
            // items is positional and needs at least six entries: [0] is the form's external code,
            // followed by area ID path, area name path, address, recipient name and mobile for the
            // order. A missing live form yields false.
            var mst = Get<Tst_TransportFromMst>(predicate: a => a.ExternalCode == items[0] && a.DeleteUser == 0);
            if (mst == null)
            {
                return false;
            }
            // A form without a live order counts as success, and nothing is written.
            var order = Get<Tst_TransportOrder>(predicate: a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
            if (order == null)
            {
                return true;
            }
            order.AreaIDPath = items[1];
            order.AreaNamePath = items[2];
            order.Adrress = items[3];
            order.TrueName = items[4];
            order.Mobile = items[5];
            // The whole order is loaded, its five address fields are overwritten, and it is saved
            // back by its ID.
            return Edit(order, predicate: a => a.TransportOrderID == order.TransportOrderID) > 0;
        }

        /// <summary>
        /// 仓库换库操作
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string ChangeWarehouseAPI(Beyond.Param.Common.Params param)
        {
            // All writes in this method are queued here and committed together at the end.
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            //验证合法性
            var mst = Get<Tst_TransportFromMst>(predicate: a => a.DeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3);
            var oldorder = Get<Tst_TransportOrder>(predicate: a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);
            if (mst == null && oldorder == null)
            {
                return "订单号码不存在";
            }
            //暂时处理n多库位条码
            if (param.StrIn2.Trim().Length > 8)
            {
                return "库位长度异常";
            }
            //判断该进仓是否第一次进入收货点
            if (mst != null)
            {
                // The first arrival is recognised by SZWarehouseInUser still being 0. The arrival
                // time and user 1 are set only then, so later scans keep the original time.
                if (mst.SZWarehouseInUser == 0)
                {
                    mst.SZWarehouseInTime = DateTime.Now;
                    mst.SZWarehouseInUser = 1;
                }
                // Location and store time are refreshed on every scan, not just the first.
                mst.StoreCode = param.StrIn2;
                mst.StoreTime = DateTime.Now;
                mst.VWarehouseID = 4;
                // When the form is tied to an order, the order is edited through a new entity that
                // carries only VWarehouseID, matched by order code.
                if (mst.TransportOrderCode != "")
                {
                    //更新包裹个仓库ID
                    var oldorderto = new Tst_TransportOrder();
                    oldorderto.VWarehouseID = (int)TransportVWarehouseID.上海仓库;
                    ts.EditTS(oldorderto, a => a.TransportOrderCode == mst.TransportOrderCode);
                }
                ts.EditTS(mst, predicate: a => a.TransportFormMstID == mst.TransportFormMstID);
            }
            else
            {
                // Only the order code matched here. A new form entity carrying just the location
                // and time is queued against every form whose TransportOrderCode equals that
                // order's code.
                mst = new Tst_TransportFromMst();
                mst.StoreCode = param.StrIn2;
                mst.StoreTime = DateTime.Now;
                ts.EditTS(mst, predicate: a => a.TransportOrderCode == oldorder.TransportOrderCode);
            }
            // Commits the queued edits and returns "Y" on success or "N" otherwise. The handler's
            // message is not passed back.
            var tst = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string msg = "";
            bool result = tst.Update(ts, ref msg);
            if (result)
            {
                return "Y";
            }
            return "N";
        }

        /// <summary>
        /// 下架操作
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string OffShelf(Beyond.Param.Common.Params param)
        {
            // The location edit, the optional store release and the log row are queued here and
            // written together at the end.
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();

            //验证合法性
            var mst = Get<Tst_TransportFromMst>(predicate: a => a.DeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
            {
                return "订单号码不存在";
            }
            if (mst.StoreCode != param.StrIn2)
            {
                return "扫描的库位信息错误，该货物应在" + mst.StoreCode + "库位";
            }
            // Counts live forms at this location before it is cleared. A count of 1 means this
            // form is the last one there, so the Tst_WarehouseStore row for the location and the
            // form's creator is marked as not storing and its UserID reset to 0. With two or more
            // forms the location stays occupied.
            var j = GetCount<Tst_TransportFromMst>(predicate: a => a.StoreCode == mst.StoreCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (j == 1)
            {
                var ws = new Tst_WarehouseStore();
                ws.IsStore = false;
                ws.UserID = 0;
                ts.EditTS(ws, a => a.StoreCode == mst.StoreCode && a.UserID == mst.CreateUser);
            }
            //日志
            var log = new Log_OrderLog();
            log.ActionType = (int)PublicEnum.OrderLogEnum.ActionTypeEnum.OutWarehouse;
            log.CreateUserID = 0;
            log.Descriptions = "货物下架";
            log.OrderCode = "";
            log.RelateID = mst.TransportFormMstID;
            log.RelateType = (int)PublicEnum.OrderLogEnum.RelatedTypeEnum.TransportFormMst;
            log.Remarks = "货物由库位" + mst.StoreCode + "下架";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = (int)PublicEnum.OrderLogEnum.StatusFlagEnum.Y;
            ts.AddTS(log);
            //清空库位
            mst.StoreCode = "";
            ts.EditTS(mst, predicate: c => c.TransportFormMstID == mst.TransportFormMstID);


            // Writes the log and edits in one call: "Y" when the handler succeeds, "N" otherwise.
            var tst = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string msg = "";
            bool result = tst.Update(ts, ref msg);
            if (result)
            {
                return "Y";
            }
            return "N";
        }

        /// <summary>
        /// 下架且进行校验
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string OffShelfandCheckAPI(Beyond.Param.Common.Params param)
        {
            // Unlike ChangeWarehouseAPI and OffShelf, StrIn here is the order code and StrIn2 the
            // form's delivery code.
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            //验证合法性
            var mst = Get<Tst_TransportFromMst>(predicate: a => a.DeliveryCode == param.StrIn2 && a.DeleteUser == 0 && a.StatusFlag != -3);
            var order = Get<Tst_TransportOrder>(predicate: a => a.TransportOrderCode == param.StrIn && a.DeleteUser == 0);
            if (mst == null)
            {
                return "预报号码不存在";
            }
            if (order == null)
            {
                return "订单号码不存在";
            }
            // The scanned form must belong to the scanned order; otherwise the message names the
            // order it belongs to.
            if (mst.TransportOrderCode != param.StrIn)
            {
                return "扫描的订单信息错误，该货物应属于" + mst.TransportOrderCode + "订单";
            }
            //日志
            var log = new Log_OrderLog();
            log.ActionType = (int)PublicEnum.OrderLogEnum.ActionTypeEnum.OutWarehouse;
            log.CreateUserID = 0;
            log.Descriptions = "货物下架";
            log.OrderCode = "";
            log.RelateID = mst.TransportFormMstID;
            log.RelateType = (int)PublicEnum.OrderLogEnum.RelatedTypeEnum.TransportFormMst;
            // Built before the location is cleared, so the remark still shows the old location.
            log.Remarks = "货物由库位" + mst.StoreCode + "下架,并进行了校验。";
            log.CreateTime = DateTime.Now;
            log.StatusFlag = (int)PublicEnum.OrderLogEnum.StatusFlagEnum.Y;
            ts.AddTS(log);
            //清空库位
            mst.StoreCode = "";
            mst.CheckFlag = true;
            mst.CheckTime = DateTime.Now;
            mst.CheckUser = 1;

            ts.EditTS(mst, predicate: c => c.TransportFormMstID == mst.TransportFormMstID);

            // Commits log and form edit together; "Y" or "N" as in the other scan methods.
            var tst = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string msg = "";
            bool result = tst.Update(ts, ref msg);
            if (result)
            {
                return "Y";
            }
            return "N";
        }

        /// <summary>
        /// 检查支付标记
        /// </summary>
        /// <returns></returns>
        public string CheckPayFlag(string transportOrderCode)
        {
            // Returns "Y" only when the live order's PayFlag equals PayFlagEnum.City. Any other
            // flag gives "N", and a missing order gives a message instead.
            var item = Get<Tst_TransportOrder>(predicate: a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0);
            if (item == null)
                return "运单不存在";
            else
            {
                if (item.PayFlag == (short)PublicEnum.PayFlagEnum.City)
                    return "Y";
                else
                    return "N";
            }
        }

        /// <summary>
        /// 保存外部商城资料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public string AddTransportDTLAPI(TransportFromDetail detail)
        {
            // detail and detail.fromMst must be non-null for these checks to run. An empty
            // delivery code or an empty detail list is rejected with the same message.
            if (detail == null)
                return "传入参数有误";
            if (string.IsNullOrEmpty(detail.fromMst.DeliveryCode))
                return "传入参数有误";
            if (detail.fromDtlList == null || detail.fromDtlList.Count == 0)
                return "传入参数有误";

            // The form is found by delivery code among live rows only.
            var mst = Get<Tst_TransportFromMst>(predicate: a => a.DeliveryCode == detail.fromMst.DeliveryCode && a.DeleteUser == 0);
            if (mst == null)
                return "订单号不存在";

            //预报单明细表
            var dt = new Tst_TransportFromDtl();
            // Only the first entry of fromDtlList is stored; later entries are not read. Its
            // catalog ID is looked up again, so an unknown catalog is saved as ID 0 with an empty
            // path.
            var ctlog = Get<Tst_Catalog>(predicate: a => a.CatalogID == detail.fromDtlList[0].ProductCatalogID);

            // Currency is fixed to USD whatever the input. The detail is tied to the form through
            // the form's GUID and takes the form's creator as its own.
            dt.CurrencyEnum = (int)TransportPublicEnum.CurrencyEnum.PRICE_USD;
            dt.ProductName = detail.fromDtlList[0].ProductName;
            dt.ProductNum = detail.fromDtlList[0].ProductNum;
            dt.ProductPirce = detail.fromDtlList[0].ProductPirce;
            dt.ExternalID = detail.fromDtlList[0].ExternalID;
            dt.ProductCatalogID = ctlog == null ? 0 : ctlog.CatalogID;
            dt.ProductCatalogIDPath = ctlog == null ? "" : ctlog.IDPath;
            dt.StatusFlag = (int)PublicEnum.PublicEnumStatusFlag.Y;
            dt.TransportFormMstGuid = mst.TransportFormMstGuid;
            dt.CreateTime = DateTime.Now;
            dt.CreateUser = mst.CreateUser;
            // Update and delete stamps use StaticConst.DATEBEGIN with user 0, as for a row never
            // updated or deleted.
            dt.UpdateTime = StaticConst.DATEBEGIN;
            dt.UpdateUser = 0;
            dt.DeleteTime = StaticConst.DATEBEGIN;
            dt.DeleteUser = 0;
            //更新订单号
            if (string.IsNullOrEmpty(mst.ExternalCode))
            {
                mst.ExternalCode = detail.fromMst.ExternalCode;
                Edit(mst, predicate: a => a.TransportFormMstID == mst.TransportFormMstID);
            }
            // For forms with StatusFlag above 0, the configured service's SetInWareHouse is called
            // with a fixed first argument and the delivery code. Any non-empty reply is sent out
            // as an error SMS, and processing continues either way.
            if (mst.StatusFlag > 0)
            {
                var url = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                string[] paramss = new string[]
                {
                    "YOUR_SERVICE_TOKEN",
                    mst.DeliveryCode
                };
                var obj = Beyond.WsCaller.WsCaller.InvokeWebService(url, "SetInWareHouse", paramss);
                if (obj.ToString() != "")
                {
                    PushToJobManager.SendErrorSms("回写云购坊入库信息异常" + obj.ToString(), "13800000000");
                }
            }
            // An empty string means the detail row was added; a non-positive Add result yields the
            // error text.
            return (Add(dt) <= 0) ? "新增异常" : "";
        }

        /// <summary>
        /// 外部商城发起正式订单
        /// </summary>
        /// <param name="deliveryCodecode"></param>
        /// <returns></returns>
        public string UpdateByDeliveryCodeHTCAPI(string deliveryCodecode)
        {
            // The argument is matched against OSDeliveryCode of TR_TransportFromMst rows,
            // excluding StatusFlag -3.
            if (string.IsNullOrEmpty(deliveryCodecode))
                return "请输入运单号";
            var tst_TransportFromMst = Get<TR_TransportFromMst>(predicate: a => a.OSDeliveryCode == deliveryCodecode && a.StatusFlag != -3);
            if (tst_TransportFromMst != null)
            {
                // A form with zero weight cannot be turned into an order.
                if (tst_TransportFromMst.Weight == 0m)
                {
                    return "货物还不存在重量不能进行该操作";
                }
                // The form's order link is cleared and saved at once, outside any transaction,
                // before new orders are built.
                tst_TransportFromMst.TransportOrderCode = "";
                this.Edit<TR_TransportFromMst>(tst_TransportFromMst, (a => a.TransportFormMstID == tst_TransportFromMst.TransportFormMstID));
                // Picks up the form itself plus split forms whose code is the same followed by a
                // dash. For example, "A100" matches "A100", "A100-1" and "A100-2" but not "A1000".
                // Each match gets its own order, payment and commit.
                var orderList = this.GetList<TR_TransportFromMst>(predicate: (a => ((a.OSDeliveryCode == deliveryCodecode) || (a.OSDeliveryCode.Like(deliveryCodecode + "-%"))) && (a.DeleteUser == 0) && (a.StatusFlag != -3)));
                foreach (var haitaoMst in orderList)
                {
                    // NewTransNewOder builds an order from the form ID in StrIn2. On failure the
                    // loop stops and returns the error, while orders already committed for earlier
                    // forms stay in place. StrOut2 carries the new order code used by the lookups
                    // below.
                    var param = new Beyond.Param.Common.Params();
                    param.StrIn = "";
                    param.StrIn2 = (haitaoMst.TransportFormMstID).ToString();
                    var result = new TransportNew.TR_TransportOrderBLL().NewTransNewOder(param);
                    if (!result.BoolOut)
                        return ("创建运单异常！");
                    // This Fin_OrderPay only holds the user, the insurance flag in GetAmount and
                    // the PriceEx text. These are copied into orderP later; the object itself is
                    // never queued.
                    var order = new Fin_OrderPay();
                    order.BankID = 0;
                    order.PayID = 1;
                    order.UserID = tst_TransportFromMst.CreateUser;
                    order.PayName = "钱包支付";
                    order.IP = result.StrOut2;
                    order.AllIP = "1";
                    order.GetAmount = 0;
                    var code = result.StrOut2;
                    var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
                    var arg = new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportOrderMst>(predicate: a => a.TransportOrderCode == result.StrOut2 && a.DeleteUser == 0);
                    var orderEntity = this.Get<TR_TransportOrderMst>(where: arg);
                    var mList = this.GetList<TR_TransportFromMst>(pageIndex: 0, predicate: a => a.TransportOrderCode == code);
                    // CheckInsurance is expected to return a bool, and true sets the flag to 1.
                    // Any exception, including a reply that is not a bool, is swallowed and leaves
                    // the order uninsured.
                    try
                    {
                        string url = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                        string[] paramss = new string[] { haitaoMst.ExternalCode };
                        var obj = Beyond.WsCaller.WsCaller.InvokeWebService(url, "CheckInsurance", paramss);
                        if ((bool)obj == true)
                            order.GetAmount = 1;
                    }
                    catch (Exception)
                    {
                    }
                    // The total is (settlement + service + insurance if flagged) × exchange rate +
                    // Money2, so Money2 is added after conversion. For example, 10 + 2 + 1 = 13,
                    // times rate 6.5 is 84.5, plus Money2 3 is 87.5. That figure becomes both
                    // GetAmount and OrderAmount of the payment.
                    decimal price = 0.0m;
                    decimal num = 0.0m;
                    int currency = 0;
                    decimal orderPrice = new TransportNew.TR_TransportOrderBLL().GetSettlementPrice(orderEntity, out currency);
                    decimal servicePrice = new TransportNew.TR_TransportOrderBLL().GetServicePrice(mList, currency);
                    // The rate is looked up for the currency returned by GetSettlementPrice;
                    // CompletePaymentAPI uses GetRateCommon instead.
                    var exchangeRate = new Finance.Fin_ExchangeRateBLL().GetRateByCurrency(currency, 1);
                    price = price + orderPrice;
                    price = price + servicePrice;
                    var ins = new TransportNew.TR_TransportOrderBLL().InsuranceCost(code, currency);
                    if (order.GetAmount > 0)
                    {
                        // When flagged, insurance Money1 is stored on the order as InsuranceCosts
                        // and added before conversion.
                        orderEntity.InsuranceCosts = ins.Money1;
                        var tps = price;
                        price = tps + orderEntity.InsuranceCosts.Value;
                    }
                    price *= exchangeRate;
                    num = price;
                    var user = this.Get<Mem_UserMst>(predicate: a => a.UserID == tst_TransportFromMst.CreateUser);
                    string temp = "";
                    // PriceEx records settlement, service, insurance (0 when not flagged), Money2,
                    // rate and a fixed 100. The figures above give "10,2,1,3,6.5,100".
                    temp = orderPrice + "," + servicePrice + "," + ((order.GetAmount > 0) ? ins.Money1.ToString() : "0") + "," + ins.Money2 + "," + exchangeRate;
                    order.PriceEx = temp;
                    order.PriceEx = order.PriceEx + "," + 100;
                    price += ins.Money2;
                    num = price;
                    if (orderEntity != null)
                    {
                        var payCode = "";
                        // One GUID links the order (OrderPayGuID) to its payment record.
                        var guid = Guid.NewGuid();
                        var orderP = new Fin_OrderPay();
                        orderEntity.OrderPayGuID = guid;
                        orderP.AllIP = RequestHelper.GetAllIP();
                        orderP.BankID = order.BankID;
                        orderP.GetAmount = num;
                        orderP.IP = RequestHelper.GetIP();
                        orderP.OrderAmount = price;
                        // Draws pay codes until one is not used by any existing Fin_OrderPay row.
                        while (true)
                        {
                            payCode = CodeHelper.CreatePayOrderCode();
                            var ws = new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Fin_OrderPay>(predicate: a => a.OrderPayCode == payCode);
                            if (GetCount(ws) == 0)
                                break;
                        }
                        orderP.OrderPayCode = payCode;
                        orderP.OrderPayGUID = guid;
                        orderP.UserID = order.UserID;
                        orderP.PayTime = StaticConst.DATEBEGIN;
                        orderP.StatusFlag = (int)PublicEnum.PublicEnumStatusFlag.N;
                        orderP.PriceEx = order.PriceEx;
                        orderP.BankName = "";
                        orderP.PayID = (int)Beyond.Entity.Pay.PayPublicEnum.PayIDEnum.WALLET;
                        orderP.PayName = "钱包支付";
                        //把支付流水增加到事务里面
                        ts.AddTS(orderP);
                        if (num == 0)
                        {
                            order.PayName = "钱包支付";
                        }
                        //创建收件人地址信息
                        var addFrom = new Beyond.Entity.DBEntity.Mem_Address();
                        // The recipient address comes as JSON from the GetAddress service, keyed
                        // by the form's external code. Any failure ends the whole call with an
                        // error, after NewTransNewOder has already created this form's order.
                        try
                        {
                            string url = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                            string[] paramss = new string[] { haitaoMst.ExternalCode };
                            var obj = Beyond.WsCaller.WsCaller.InvokeWebService(url, "GetAddress", paramss);
                            addFrom = JsonConvert.DeserializeObject<Mem_Address>(obj.ToString());
                        }
                        catch (Exception)
                        {
                            return "获取收件人地址信息异常";
                        }
                        //保存地址信息
                        var trDom = this.Get<TR_TransportOrderDtl>(predicate: a => a.TransportOrderID == orderEntity.TransportOrderID);
                        trDom.Address = addFrom.AddressInfo;
                        if (!string.IsNullOrEmpty(addFrom.AreaNamePath))
                        {
                            // AreaNamePath is split on '^'. Only a five-part result fills
                            // province, city and district from elements 1 to 3; for example,
                            // "^P^C^D^" splits into an empty first element, P, C, D and an empty
                            // last element. Other shapes leave those fields as they were.
                            string[] citys = addFrom.AreaNamePath.Split('^');
                            if (citys.Length == 5)
                            {
                                trDom.Province = citys[1];
                                trDom.City = citys[2];
                                trDom.District = citys[3];
                            }
                        }
                        orderEntity.TrueName = addFrom.TrueName;
                        orderEntity.Mobile = addFrom.Mobile;
                        trDom.Email = addFrom.Email;
                        trDom.IDCard = addFrom.IDCard;
                        trDom.IDCardFile = addFrom.IDCardFile;
                        trDom.IDCardFileEx = addFrom.IDCardFileOther;
                        // The order is marked as updated, with the City pay flag and wallet as pay
                        // name.
                        orderEntity.StatusFlag = (int)PublicEnum.TransportOrderEnum.StatusFlag.UPDATOREDER;
                        orderEntity.PayFlag = (int)PublicEnum.PayFlagEnum.City;
                        orderEntity.PayName = "钱包支付";
                        // Queued changes are committed only when the channel code is not "BEX" or
                        // both ID card images are present. Otherwise nothing queued for this form
                        // is written, including the payment record, and the loop moves on without
                        // reporting it.
                        if (haitaoMst.ChannelCode != "BEX" || (!string.IsNullOrEmpty(trDom.IDCardFile) && !string.IsNullOrEmpty(trDom.IDCardFileEx)))
                        {
                            ts.EditTS(orderEntity, (a => a.TransportOrderID == orderEntity.TransportOrderID));
                            ts.EditTS(trDom, (a => a.TransportOrderID == orderEntity.TransportOrderID));

                            //跟新进仓表
                            haitaoMst.PayFlag = (int)PublicEnum.PayFlagEnum.City;
                            haitaoMst.StatusFlag = (int)PublicEnum.Transport.FormStatusFlag.BE_MOVED;
                            haitaoMst.TransportOrderCode = orderEntity.TransportOrderCode;
                            ts.EditTS(haitaoMst, (a => a.TransportFormMstID == haitaoMst.TransportFormMstID));
                            //增加日志
                            var log = new Beyond.Entity.Pay.Log_PayFromBankEx();
                            log.BankTransactionID = "";
                            log.Amount = num;
                            log.BankReturnInfo = "";
                            log.CreateTime = DateTime.Now;
                            log.ErrMsg = string.Empty;
                            log.PayID = 1;
                            log.Signature = "";
                            log.StatusFlag = (int)PayPublicEnum.TransactionStatusFlag.SUCCESS;
                            log.TradingType = (int)PayPublicEnum.TradingType.PAY;
                            log.TransactionID = "";
                            log.GatewayFees = 0;
                            log.BankTransactionID = "";
                            log.BankReturnValue = "";
                            log.OrderNo = orderP.OrderPayCode;
                            log.OutTradeNo = "";
                            log.PayName = "钱包支付";
                            log.OrderPayType = (int)PayPublicEnum.OrderPayType.Order;
                            log.UserCode = user.UserCode;
                            log.UserID = user.UserID.Value;
                            log.CreateUser = user.UserID;
                            log.BuyerName = "";
                            // The wallet entry books the same amount as a negative figure, tied to
                            // the pay code.
                            var userwal = new Fin_UserWallet_Log();
                            userwal.Amount = -log.Amount;
                            userwal.CreateTime = DateTime.Now;
                            userwal.CreateUser = orderEntity.CreateUser;
                            userwal.PayID = log.PayID;
                            userwal.PayRelateCode = log.OrderNo;
                            userwal.PayRelateGUID = Guid.Empty;
                            userwal.PayRelateType = (int)Fin_UserWallet_EnumType.PayRelateType.Order;
                            userwal.UserID = user.UserID;
                            ts.AddTS(userwal);
                            log.PaymentID = Guid.NewGuid();
                            
                            log.UpdateUser = 0;
                            log.UpdateTime = StaticConst.DATEBEGIN;
                            ts.AddTS(log);
                            //日志
                            var logEntity = new Log_OrderLog();
                            logEntity.ActionType = (int)PublicEnum.OrderLogEnum.ActionTypeEnum.Pay;
                            logEntity.CreateUserID = -1;
                            logEntity.Descriptions = "支付成功";
                            logEntity.OrderCode = log.OrderNo;
                            logEntity.RelateID = orderEntity.TransportOrderID;
                            logEntity.RelateType = (int)PublicEnum.OrderLogEnum.RelatedTypeEnum.TransportOrderMst;
                            logEntity.Remarks = "钱包支付--交易号:" + log.OutTradeNo;
                            logEntity.CreateTime = DateTime.Now;
                            logEntity.StatusFlag = (int)PublicEnum.OrderLogEnum.StatusFlagEnum.Y;
                            ts.AddTS(logEntity);
                            // Commits everything queued for this form. A failure returns with the
                            // handler's message, while earlier forms stay committed.
                            var tsa = new Hqew.DMSFrame.Access.TransactionScopeHandler();
                            string msg = "";
                            if (!tsa.Update(ts, ref msg))
                                return "保存订单异常" + msg;
                        }
                    }
                }
            }
            else
            {
                return "预报单号不存在";
            }
            // An empty string is returned once every matching form has been handled, including
            // forms skipped by the BEX check.
            return "";

        }
        /// <summary>
        /// Expects a path wrapped in '^' at both ends. It drops the first and last characters and
        /// turns the inner separators into commas, so "^A^B^C^" becomes "A,B,C". A string without
        /// '^' is returned unchanged.
        /// </summary>
        public string FormatArea(string area)
        {
            if (area.IndexOf("^") >= 0)
            {
                return area.Remove(area.Length - 1, 1).Remove(0, 1).Replace("^", ",");
            }
            return area;
        }

        /// <summary>
        /// 外部商城支付成功通知
        /// </summary>
        /// <param name="strList"></param>
        /// <returns></returns>
        public string CompletePaymentAPI(string[] strList)
        {
            // Errors for all items are collected here as "code:message" pieces joined without
            // separators. An empty result means nothing failed, but codes that find no form or
            // order add nothing either.
            string message = "";
            foreach (var item in strList)
            {
                // Only forms already tied to an order and not yet flagged City are taken, so an
                // item that is already paid is skipped.
                var mst = this.Get<TR_TransportFromMst>(predicate: a => a.ExternalCode == item && a.TransportOrderCode != "" && a.PayFlag != (int)PublicEnum.PayFlagEnum.City);
                if (mst != null)
                {
                    // The order must have weight above 0; otherwise the item is skipped without a
                    // message.
                    var order = this.Get<TR_TransportOrderMst>(predicate: a => a.TransportOrderCode == mst.TransportOrderCode && a.Weight > 0);
                    if (order != null)
                    {
                        var orderEntity = new Fin_OrderPay();
                        orderEntity.BankID = 0;
                        orderEntity.PayID = 1;
                        orderEntity.UserID = mst.CreateUser;
                        orderEntity.PayName = "钱包支付";
                        orderEntity.IP = order.TransportOrderCode;
                        orderEntity.AllIP = "1";
                        orderEntity.GetAmount = 0;
                        var code = order.TransportOrderCode;
                        var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
                        var arg = new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportOrderMst>(predicate: a => a.TransportOrderCode == code && a.DeleteUser == 0);
                        // Re-reads the order among live rows; if it is gone, the item is skipped
                        // silently.
                        var orderEntity1 = this.Get<TR_TransportOrderMst>(where: arg);
                        if (orderEntity1 == null)
                            continue;
                        // All forms on this order feed the service price.
                        var mList = this.GetList<TR_TransportFromMst>(pageIndex: 0, predicate: a => a.TransportOrderCode == code);
                        var url = "";

                        // As in the other flow: a true CheckInsurance reply sets the insurance
                        // flag, and any exception leaves the order uninsured.
                        try
                        {
                            url = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                            string[] paramss = new string[] { mst.ExternalCode };
                            var obj = Beyond.WsCaller.WsCaller.InvokeWebService(url, "CheckInsurance", paramss);
                            if ((bool)obj == true)
                                orderEntity.GetAmount = 1;
                        }
                        catch (Exception)
                        {
                            
                        }

                        // Same pricing as UpdateByDeliveryCodeHTCAPI: (settlement + service +
                        // flagged insurance) × rate + Money2.
                        decimal price = 0.0m;
                        decimal num = 0.0m;
                        int currency = 0;

                        decimal orderPrice = new TransportNew.TR_TransportOrderBLL().GetSettlementPrice(orderEntity1, out currency);
                        decimal servicePrice = new TransportNew.TR_TransportOrderBLL().GetServicePrice(mList, currency);
                        // The rate comes from GetRateCommon, not from the settlement currency.
                        var exchangeRate = new Finance.Fin_ExchangeRateBLL().GetRateCommon();
                        price = price + orderPrice;
                        price = price + servicePrice;
                        var ins = new TransportNew.TR_TransportOrderBLL().InsuranceCost(code, currency);
                        if (orderEntity.GetAmount > 0)
                        {
                            orderEntity1.InsuranceCosts = ins.Money1;
                            var tps = price;
                            price = tps + orderEntity1.InsuranceCosts.Value;
                        }
                        price *= exchangeRate;
                        num = price;


                        // The paying user is the form's creator, taken from the scratch payment
                        // record.
                        var user = this.Get<Mem_UserMst>(predicate: a => a.UserID == orderEntity.UserID);
                        string temp = "";
                        temp = orderPrice + "," + servicePrice + "," + ((orderEntity.GetAmount > 0) ? ins.Money1.ToString() : "0") + "," + ins.Money2 + "," + exchangeRate;
                        orderEntity.PriceEx = temp;
                        orderEntity.PriceEx = orderEntity.PriceEx + "," + 100;
                        price += ins.Money2;
                        num = price;
                        if (orderEntity1 != null)
                        {
                            var payCode = "";
                            var guid = Guid.NewGuid();
                            //支付流水
                            var orderP = new Fin_OrderPay();
                            orderEntity1.OrderPayGuID = guid;
                            orderP.AllIP = RequestHelper.GetAllIP();
                            orderP.BankID = orderEntity.BankID;
                            orderP.GetAmount = num;
                            orderP.IP = RequestHelper.GetIP();
                            orderP.OrderAmount = price;
                            while (true)
                            {
                                payCode = CodeHelper.CreatePayOrderCode();
                                var ws = new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Fin_OrderPay>(predicate: a => a.OrderPayCode == payCode);
                                if (GetCount(ws) == 0)
                                    break;
                            }
                            orderP.OrderPayCode = payCode;
                            orderP.OrderPayGUID = guid;
                            orderP.UserID = orderEntity.UserID;
                            orderP.PayTime = StaticConst.DATEBEGIN;
                            orderP.StatusFlag = (int)PublicEnum.PublicEnumStatusFlag.N;
                            orderP.PriceEx = orderEntity.PriceEx;
                            orderP.BankName = "";
                            orderP.PayID = (int)Beyond.Entity.Pay.PayPublicEnum.PayIDEnum.WALLET;
                            orderP.PayName = "钱包支付";
                            //把支付流水增加到事务里面
                            ts.AddTS(orderP);
                            if (num == 0)
                            {
                                orderEntity.PayName = "钱包支付";
                            }
                            //创建收件人地址信息
                            var addFrom = new Beyond.Entity.DBEntity.Mem_Address();
                            // An address failure sends an error SMS, appends the item and the
                            // exception message to the result and moves to the next item. The
                            // queued payment record is then not written.
                            try
                            {
                                url = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                                string[] paramss = new string[] { mst.ExternalCode };
                                var obj = Beyond.WsCaller.WsCaller.InvokeWebService(url, "GetAddress", paramss);
                                addFrom = JsonConvert.DeserializeObject<Mem_Address>(obj.ToString());
                            }
                            catch (Exception ex)
                            {
                                PushToJobManager.SendErrorSms("获取云购坊地址信息异常" + ex.Message + ":" + mst.ExternalCode, "13800000000");
                                message = message + item + ":" + ex.Message;
                                continue;
                            }
                            //保存地址信息
                            var trDom = this.Get<TR_TransportOrderDtl>(predicate: a => a.TransportOrderID == orderEntity1.TransportOrderID);
                            trDom.Address = addFrom.AddressInfo;
                            if (!string.IsNullOrEmpty(addFrom.AreaNamePath))
                            {
                                string[] citys = addFrom.AreaNamePath.Split('^');
                                if (citys.Length == 5)
                                {
                                    trDom.Province = citys[1];
                                    trDom.City = citys[2];
                                    trDom.District = citys[3];
                                }
                            }
                            orderEntity1.TrueName = addFrom.TrueName;
                            orderEntity1.Mobile = addFrom.Mobile;
                            trDom.Email = addFrom.Email;
                            trDom.IDCard = addFrom.IDCard;
                            trDom.IDCardFile = addFrom.IDCardFile;
                            trDom.IDCardFileEx = addFrom.IDCardFileOther;
                            orderEntity1.StatusFlag = (int)PublicEnum.TransportOrderEnum.StatusFlag.UPDATOREDER;
                            orderEntity1.PayFlag = (int)PublicEnum.PayFlagEnum.City;
                            orderEntity1.PayName = "钱包支付";
                            // The same channel and ID card rule as in the other flow. When it
                            // fails, the item is skipped without a message.
                            if (mst.ChannelCode != "BEX" || (!string.IsNullOrEmpty(trDom.IDCardFile) && !string.IsNullOrEmpty(trDom.IDCardFileEx)))
                            {
                                ts.EditTS(orderEntity1, (a => a.TransportOrderID == orderEntity1.TransportOrderID));
                                ts.EditTS(trDom, (a => a.TransportOrderID == orderEntity1.TransportOrderID));

                                //跟新进仓表
                                var formEntity = new TR_TransportFromMst();
                                formEntity.PayFlag = (int)PublicEnum.PayFlagEnum.City;
                                formEntity.TransportOrderCode = orderEntity1.TransportOrderCode;
                                ts.EditTS(formEntity, (a => a.TransportOrderCode == orderEntity1.TransportOrderCode));
                                //增加日志
                                var log = new Beyond.Entity.Pay.Log_PayFromBankEx();
                                log.BankTransactionID = "";
                                log.Amount = num;
                                log.BankReturnInfo = "";
                                log.CreateTime = DateTime.Now;
                                log.ErrMsg = string.Empty;
                                log.PayID = 1;
                                log.Signature = "";
                                log.StatusFlag = (int)PayPublicEnum.TransactionStatusFlag.SUCCESS;
                                log.TradingType = (int)PayPublicEnum.TradingType.PAY;
                                log.TransactionID = "";
                                log.GatewayFees = 0;
                                log.BankTransactionID = "";
                                log.BankReturnValue = "";
                                log.OrderNo = orderP.OrderPayCode;
                                log.OutTradeNo = "";
                                log.PayName = "钱包支付";
                                log.OrderPayType = (int)PayPublicEnum.OrderPayType.Order;
                                log.UserCode = user.UserCode;
                                log.UserID = user.UserID.Value;
                                log.CreateUser = user.UserID;
                                log.BuyerName = "";
                                var userwal = new Fin_UserWallet_Log();
                                userwal.Amount = -log.Amount;
                                userwal.CreateTime = DateTime.Now;
                                userwal.CreateUser = orderEntity1.CreateUser;
                                userwal.PayID = log.PayID;
                                userwal.PayRelateCode = log.OrderNo;
                                userwal.PayRelateGUID = Guid.Empty;
                                userwal.PayRelateType = (int)Fin_UserWallet_EnumType.PayRelateType.Order;
                                userwal.UserID = user.UserID;
                                ts.AddTS(userwal);
                                log.PaymentID = Guid.NewGuid();
                                
                                log.UpdateUser = 0;
                                log.UpdateTime = StaticConst.DATEBEGIN;
                                ts.AddTS(log);
                                //日志
                                var logEntity = new Log_OrderLog();
                                logEntity.ActionType = (int)PublicEnum.OrderLogEnum.ActionTypeEnum.Pay;
                                logEntity.CreateUserID = -1;
                                logEntity.Descriptions = "支付成功";
                                logEntity.OrderCode = log.OrderNo;
                                logEntity.RelateID = orderEntity1.TransportOrderID;
                                logEntity.RelateType = (int)PublicEnum.OrderLogEnum.RelatedTypeEnum.TransportOrderMst;
                                logEntity.Remarks = "钱包支付--交易号:" + log.OutTradeNo;
                                logEntity.CreateTime = DateTime.Now;
                                logEntity.StatusFlag = (int)PublicEnum.OrderLogEnum.StatusFlagEnum.Y;
                                ts.AddTS(logEntity);
                                // The boolean from Update is not used. Only a non-empty handler
                                // message is appended to the report, and the loop continues with
                                // the next item.
                                var tsa = new Hqew.DMSFrame.Access.TransactionScopeHandler();
                                string msg = "";
                                tsa.Update(ts, ref msg);
                                if (msg != "")
                                {
                                    message = message + item + ":" + msg;
                                }
                            }
                        }
                    }
                }
            }
            return message;
        }
    }
}
