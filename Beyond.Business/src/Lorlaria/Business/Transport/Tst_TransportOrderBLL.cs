/*
 * Records the split of a transport order into numbered sub-orders, then can stage wallet payments
 * for it in up to two follow-up transactions. UpdateOrderSplit first stages an order update, one
 * or two order-log rows and one split-order row per entry, and commits them together; result
 * carries only this commit's outcome. It then re-reads the order. When the order's transport-from
 * record has an external code, it creates a pay record, copies address data onto the order, marks
 * it awaiting wallet payment and deducts the wallet. When QuickPayment is set and an address is
 * chosen, a similar flow runs with a balance check, and both flows can run in one call.
 */
using System;
using System.Data.Common;
using Lorlaria.Business.Finance;
using Beyond.Business.Finance;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Pay;
using Beyond.Entity.Transport;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Enum;

namespace Lorlaria.Business.Transport
{
    public partial class Tst_TransportOrderBLL:BaseBLL
    {
        #region 拆箱
        /// <summary>
        /// Gets its result from the first tran.Update only: BoolOut and ErrMsg are set there, and
        /// the later payment commits change neither. Both payment sections run only after that
        /// commit reports success. The method returns early when the QuickPayment total exceeds the
        /// wallet balance, but by then the first commit, and possibly the external-code payment,
        /// are already saved.
        /// </summary>
        public RuesltParam UpdateOrderSplit(TransportOrderSplit orderSplit)
        {
            RuesltParam result = new RuesltParam();
            // Starts as failure, so any path that returns before assigning BoolOut reports false.
            result.BoolOut = false;
            result.IntOut = 0;
            Tst_TransportOrder entity = orderSplit.Order;

            // Collects every staged edit and insert for the first commit; nothing reaches the
            // database until tran.Update runs on it.
            TransactionScopeEntity tractionScopeEntity = new TransactionScopeEntity();
            // The update is built on a fresh entity holding only the fields set below, rather than
            // on the incoming order object.
            Tst_TransportOrder order = new Tst_TransportOrder();
            order.TransportOrderID = entity.TransportOrderID;
            order.Channel = entity.Channel;
            order.Volume = entity.Volume;
            order.Weight = entity.Weight;
            order.TotalWeight = entity.TotalWeight;
            order.StatusFlag = entity.StatusFlag;
            order.WeightUnit = entity.WeightUnit;
            order.LengthUnit = entity.LengthUnit;
            order.UpdateUser = entity.UpdateUser;
            order.Package = entity.Package;
            // JobNum is copied only when the caller supplied a non-empty value.
            if (!string.IsNullOrEmpty(entity.JobNum))
                order.JobNum = entity.JobNum;
            // The order is always flagged as printed by this update.
            order.PrintFlag = true;
            // Tst_TransportOrder
            tractionScopeEntity.EditTS(order, new WhereClip<Tst_TransportOrder>(c => c.TransportOrderID == entity.TransportOrderID));

            // Log_OrderLog
            Log_OrderLog logOrder = new Log_OrderLog();
            // Always writes one log row for the change; a second remark log row follows only when
            // the order carries remarks.
            logOrder.ActionType = (int)OrderActionType.ActionTypeOrder.MergeChange;
            logOrder.CreateUserID = entity.UpdateUser;
            logOrder.Descriptions = "合箱称重";
            logOrder.OrderCode = "";
            logOrder.RelateID = entity.TransportOrderID;
            logOrder.RelateType = (int)OrderActionType.RelateType.StockOutOrder;
            logOrder.Remarks =  "";
            logOrder.CreateTime = DateTime.Now;
            logOrder.StatusFlag = (short)StatusFlag.Normal;
            tractionScopeEntity.AddTS(logOrder);
            // The operator's remark goes into its own log row, so an empty or null Remarks adds no
            // second row.
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                Log_OrderLog logOrder1 = new Log_OrderLog();
                logOrder1.ActionType = (int)OrderActionType.ActionTypeOrder.OperatorRemark;
                logOrder1.CreateUserID = entity.UpdateUser;
                logOrder1.Descriptions = "合箱人员备注";
                logOrder1.OrderCode = "";
                logOrder1.RelateID = entity.TransportOrderID;
                logOrder1.RelateType = (int)OrderActionType.RelateType.StockOutOrder;
                logOrder1.Remarks = entity.Remarks;
                logOrder1.CreateTime = DateTime.Now;
                logOrder1.StatusFlag = (short)StatusFlag.Normal;
                tractionScopeEntity.AddTS(logOrder1);
            }
            //合箱单

            // Tst_SplitTransportOrder
            if (orderSplit.SplitOrder != null && orderSplit.SplitOrder.Count > 0)
            {
                // Numbering starts at 1, so for an order code "ABC" the entries become "ABC-1",
                // "ABC-2" and so on, in the order the list holds them.
                int  i=1;
                foreach (Tst_SplitTransportOrder tempOrder in orderSplit.SplitOrder)
                {
                    // Each incoming split row is reset before insert: warehouse, logistics and
                    // delivery fields are zeroed or emptied, and every time stamp except
                    // CreateTime is set to StaticConst.DATEBEGIN.
                    tempOrder.VWarehouseID = 0;
                    tempOrder.TransportOrderCode = entity.TransportOrderCode;
                    tempOrder.NewTransportOrderCode =entity.TransportOrderCode +"-"+ i.ToString();
                    tempOrder.InterDeliveryCode = "";
                    tempOrder.InterLogisticsID = 0;
                    tempOrder.LogisticsID = 0;
                    tempOrder.DeliveryCode = "";
                    tempOrder.ChangeOrderTime = StaticConst.DATEBEGIN;
                    tempOrder.ChangeOrderUser = 0;
                    tempOrder.WarehouseOutTime = StaticConst.DATEBEGIN;
                    tempOrder.WarehouseOutUser = 0;
                    tempOrder.StatusFlag = (short)StatusFlag.Normal;
                    tempOrder.CreateTime = DateTime.Now;
                    tempOrder.CreateUser = entity.UpdateUser;
                    tempOrder.UpdateTime = StaticConst.DATEBEGIN;
                    tempOrder.UpdateUser = 0;
                    tempOrder.DeleteTime = StaticConst.DATEBEGIN;
                    tempOrder.DeleteUser = 0;
                    // Each split row is inserted in the same transaction as the order update, so
                    // either all of them are saved along with it or none are.
                    tractionScopeEntity.AddTS(tempOrder);
                    i++;
                }
            }

            // The same handler is used again for the external-code payment commit below.
            TransactionScopeHandler tran = new TransactionScopeHandler();
            string errMessage = "";
            result.BoolOut = tran.Update(tractionScopeEntity, ref errMessage);
            result.ErrMsg = errMessage;
            #region 自动创建支付订单
            // Reads the order back after the commit and then finds its transport-from record by
            // order code, skipping rows with a DeleteUser set.
            Tst_TransportOrder checkOrder = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(c => c.TransportOrderID == entity.TransportOrderID));
            Tst_TransportFromMst checkTransport = Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == checkOrder.TransportOrderCode && a.DeleteUser == 0));
            // Payment records are created here only for orders that have an external code. This
            // block runs only when the first commit succeeded.
            if (result.BoolOut && !string.IsNullOrEmpty(checkTransport.ExternalCode))
            {
                // A new staging object, so the entries already committed are not sent again.
                tractionScopeEntity = new TransactionScopeEntity();
                //在订单多个支付方式表生成支付信息
                string payCode = "";
                // Used only as a carrier for BankID, UserID and PriceEx; the row actually inserted
                // is tst_orderpay below.
                Fin_OrderPay orderPay = new Fin_OrderPay();
                orderPay.BankID = 0;
                orderPay.PayID = (int)EnumPayMode.Wallet;
                orderPay.UserID = entity.UpdateUser;
                orderPay.PayName = "钱包支付";
                // IP here holds the order code, not an address.
                orderPay.IP = checkOrder.TransportOrderCode;
                orderPay.AllIP = "1";
                orderPay.GetAmount = 0;


                // Loads the live order row by code, skipping rows with a DeleteUser set; this is
                // the entity that gets edited and saved below.
                Tst_TransportOrder orderEntity = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == checkOrder.TransportOrderCode && a.DeleteUser == 0));
                var transportList = GetList<Tst_TransportFromMst>(0, null, new WhereClip<Tst_TransportFromMst>(c => c.TransportOrderCode == checkOrder.TransportOrderCode), null);
                decimal priceOrder = 0;
                decimal priceOrderAll = 0;
                decimal priceService = 0;
                decimal priceSettlement = 0;
                decimal rate = 0;
                // Settlement and service prices are added and then multiplied by the exchange
                // rate; Money2 is added after conversion. Example: settlement 100, service 20,
                // rate 6.5 gives 780, and Money2 10 brings the total to 790.
                priceSettlement = GetSettlementPrice(orderEntity);
                priceService = GetServicePrice(transportList);
                rate = new Fin_ExchangeRateBLL().GetRateCommon();
                priceOrderAll += priceSettlement;
                priceOrderAll += priceService;
                var param = InsuranceCost(checkOrder.TransportOrderCode);
                if (orderPay.GetAmount>0)
                {
                    orderEntity.InsuranceCosts = param.Money1;
                    priceOrderAll += orderEntity.InsuranceCosts.Value;
                }
                priceOrderAll *= rate;
                priceOrder = priceOrderAll;

                // The wallet charged is that of the user who created the transport-from record,
                // not the operator in UpdateUser.
                var mst = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == checkTransport.CreateUser));
                // PriceEx stores the price parts as a comma-joined string: settlement, service,
                // insurance or 0, Money2, rate, then 100. With the numbers above it reads
                // "100,20,0,10,6.5,100".
                orderPay.PriceEx = priceSettlement + "," + priceService + "," + (orderPay.GetAmount > 0 ? param.Money1.ToString() : "0") + "," + param.Money2 + "," + rate;
                orderPay.PriceEx += "," + 100;

                priceOrderAll += param.Money2;
                priceOrder = priceOrderAll;

                if (orderEntity != null)
                {

                    // The same GUID is written to the order's OrderPayGuiID and to the pay
                    // record's OrderPayGUID, which links the two rows.
                    var transportGUID = Guid.NewGuid();
                    #region //订单支付信息的处理
                    Fin_OrderPay tst_orderpay = new Fin_OrderPay();
                    orderEntity.OrderPayGuiID = transportGUID;
                    //订单中加几个字段
                    tst_orderpay.AllIP = RequestHelper.GetAllIP();
                    tst_orderpay.BankID = orderPay.BankID;
                    // GetAmount and OrderAmount both hold the full total here, because this flow
                    // does not reduce priceOrder by the wallet balance.
                    tst_orderpay.GetAmount = priceOrder;
                    tst_orderpay.IP = RequestHelper.GetIP();
                    tst_orderpay.OrderAmount = priceOrderAll;

                    payCode = "";
                    // Keeps generating codes until GetCount finds no saved Fin_OrderPay row with
                    // that code.
                    while (true)
                    {
                        payCode = CodeHelper.CreatePayOrderCode();
                        if (base.GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(c => c.OrderPayCode == payCode)) == 0)
                        {
                            break;
                        }
                    }
                    tst_orderpay.OrderPayCode = payCode;
                    tst_orderpay.OrderPayGUID = transportGUID;
                    tst_orderpay.UserID = orderPay.UserID;
                    tst_orderpay.PayTime = StaticConst.DATEBEGIN;
                    // The pay record is saved as waiting, with PayTime set to
                    // StaticConst.DATEBEGIN.
                    tst_orderpay.StatusFlag = (int)PayState.payWait;
                    tst_orderpay.PriceEx = orderPay.PriceEx;
                    tst_orderpay.BankName = "";
                    tst_orderpay.PayID = 3;
                    tst_orderpay.PayName = "钱包支付";
                    tractionScopeEntity.AddTS(tst_orderpay);

                    #region 实名认证

                    // The order's address book entry, whose id AreaID holds; with none, the fields
                    // below are cleared.
                    var address = Get<Mem_Address>(new WhereClip<Mem_Address>(a => a.AddressID == orderEntity.AreaID));
                    // AreaID is cleared and ZipCode emptied once the address lookup is done, so
                    // the order keeps only the copied address text and paths.
                    orderEntity.AreaID = 0;
                    orderEntity.ZipCode = "";
                    orderEntity.Adrress = address == null ? "" : address.AddressInfo;
                    orderEntity.AreaIDPath = address == null ? "" : address.AreaIDPath;
                    orderEntity.AreaNamePath = address == null ? "" : address.AreaNamePath;
                    orderEntity.TrueName = address == null ? "" : address.TrueName;
                    // The phone number falls back to Tel when the address's Mobile is an empty
                    // string.
                    orderEntity.Mobile = address == null ? "" : (address.Mobile == "" ? address.Tel : address.Mobile);
                    orderEntity.Email = address == null ? "" : address.Email;
                    orderEntity.IDCard = address == null ? "" : address.IDCard;
                    orderEntity.IDCardFile = address == null ? "" : address.IDCardFile;
                    orderEntity.IDCardFileOther = address == null ? "" : address.IDCardFileOther;
                    // The order is marked audited and awaiting payment.
                    orderEntity.StatusFlag = (int)TransportStatus.Audited; //订单改成已审核
                    orderEntity.PayFlag = (int)TransportStatus.WaitPay;
                    orderEntity.PayName = "钱包支付";
                    // Everything below, including tran.Update, runs only for channels other than
                    // "BEX" or when the order has an ID card file. Otherwise the staged pay record
                    // and order changes are never committed.
                    if (checkTransport.ChannelCode != "BEX" || (orderEntity.IDCardFile != "" && orderEntity.IDCardFile != ""))
                    {
                        tractionScopeEntity.EditTS(orderEntity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == orderEntity.TransportOrderID));
                        Tst_TransportFromMst fromMst = new Tst_TransportFromMst();
                        fromMst.PayFlag = (int)TransportStatus.WaitPay;
                        fromMst.PayName = "钱包支付";
                        // Every transport-from row with this order code gets the waiting pay flag
                        // and pay name.
                        tractionScopeEntity.EditTS(fromMst, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == orderEntity.TransportOrderCode));


                        #endregion


                        ////////////////////////////用户钱包操作////////////////////////////
                        Fin_UserWallet_Log userWalletLog = new Fin_UserWallet_Log();
                        Log_PayFromBankEx entityFromBank = new Log_PayFromBankEx();
                        entityFromBank.BankTransactionID = "";
                        // The bank log records the full converted total, which includes Money2.
                        entityFromBank.Amount = priceOrderAll;
                        entityFromBank.BankReturnInfo = "";
                        entityFromBank.CreateTime = DateTime.Now;
                        entityFromBank.ErrMsg = string.Empty;
                        entityFromBank.PayID = (int)EnumPayMode.Wallet;
                        entityFromBank.Signature = "";
                        entityFromBank.StatusFlag = (short)TransportStatus.WaitPay;
                        entityFromBank.TradingType = 1;
                        entityFromBank.TransactionID = string.Empty;
                        entityFromBank.GatewayFees = 0;
                        entityFromBank.BankTransactionID = "";
                        entityFromBank.BankReturnValue = "";
                        entityFromBank.OrderNo = tst_orderpay.OrderPayCode;
                        entityFromBank.OutTradeNo = "";
                        entityFromBank.PayName = "钱包支付";
                        entityFromBank.OrderPayType = (int)OrderType.ClearanceOrder;//支付类型（1货物清关-钱包）
                        entityFromBank.UserCode = mst.UserCode;
                        entityFromBank.UserID = mst.UserID.Value;
                        entityFromBank.CreateUser = mst.UserID;
                        entityFromBank.BuyerName = "";

                        // The order is paid from UnRefundAmount first, then from RefundAmount.
                        // Example with UnRefundAmount 50 and RefundAmount 30: a total of 40 leaves
                        // 10 and 30; a total of 70 leaves 0 and 10; a total of 100 sets both to 0.
                        if ((priceOrderAll - mst.UnRefundAmount) <= 0)
                        {
                            mst.UnRefundAmount = mst.UnRefundAmount - priceOrderAll;
                        }
                        else if (priceOrderAll - mst.RefundAmount - mst.UnRefundAmount <= 0)
                        {
                            mst.RefundAmount = mst.RefundAmount + mst.UnRefundAmount - priceOrderAll;
                            mst.UnRefundAmount = 0;
                        }
                        else
                        {
                            mst.UnRefundAmount = 0;
                            mst.RefundAmount = 0;
                        }
                        // Writes the new balances on the user row in the same transaction as the
                        // pay record.
                        tractionScopeEntity.EditTS(mst, new WhereClip<Mem_UserMst>(q => q.UserID == mst.UserID));

                        userWalletLog = new Fin_UserWallet_Log();
                        // The wallet log stores the charge as a negative amount tied to the pay
                        // code.
                        userWalletLog.Amount = -priceOrderAll;
                        userWalletLog.CreateTime = DateTime.Now;
                        userWalletLog.CreateUser = orderEntity.CreateUser;
                        userWalletLog.PayID = entityFromBank.PayID;
                        userWalletLog.PayRelateCode = entityFromBank.OrderNo;
                        userWalletLog.PayRelateGUID = Guid.Empty;
                        userWalletLog.PayRelateType = (short)FundsChangeType.Payment;
                        userWalletLog.UserID = mst.UserID;
                        tractionScopeEntity.AddTS(userWalletLog);

                        entityFromBank.PaymentID = Guid.NewGuid();
                        entityFromBank.UpdateUser = 0;
                        entityFromBank.UpdateTime = StaticConst.DATEBEGIN;
                        tractionScopeEntity.AddTS(entityFromBank);

                        // Log_OrderLog 
                        Log_OrderLog logOrderPay = new Log_OrderLog();
                        logOrderPay.ActionType = (int)OrderActionType.ActionTypeOrder.PayOrder;
                        // The payment log is attributed to the system admin id, not to the
                        // operator.
                        logOrderPay.CreateUserID = (int)OrderActionType.System.admin;
                        logOrderPay.Descriptions = "支付成功";
                        logOrderPay.OrderCode = entityFromBank.OrderNo;
                        logOrderPay.RelateID = orderEntity.TransportOrderID;
                        logOrderPay.RelateType = (int)OrderActionType.RelateType.StockOutOrder;
                        logOrderPay.Remarks = "钱包支付" + "--交易号:" + entityFromBank.OutTradeNo;
                        logOrderPay.CreateTime = DateTime.Now;
                        logOrderPay.StatusFlag = (short)StatusFlag.Normal;
                        tractionScopeEntity.AddTS(logOrderPay);
                        // This commit's success is not copied into result; errMessage may change,
                        // but result.ErrMsg was already set.
                        tran.Update(tractionScopeEntity, ref errMessage);
                    }
                    
                    #endregion
                }
            }
            #endregion
            #region 自动调用一键派件
            // Reads the order again, so QuickPayment and AreaID reflect any edit saved by the
            // external-code flow.
            Tst_TransportOrder order1 = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID));
            // Runs only for quick-payment orders with an address id set (AreaID > 0), and only if
            // the first commit succeeded.
            if (order1.QuickPayment.Value && order1.AreaID > 0)
            {
                if (result.BoolOut)
                {
                    #region 支付
                    //在订单多个支付方式表生成支付信息
                    Fin_OrderPay orderPay = new Fin_OrderPay();
                    orderPay.BankID = 0;
                    orderPay.PayID = (int)EnumPayMode.Wallet;
                    orderPay.UserID = entity.UpdateUser;
                    orderPay.PayName = "钱包支付";
                    orderPay.IP = order1.TransportOrderCode;
                    orderPay.AllIP = "1";
                    orderPay.GetAmount = 0;
                    tractionScopeEntity = new TransactionScopeEntity();

                    // The total and PriceEx are built as in the external-code flow, but the wallet
                    // charged here belongs to the order's creator.
                    Tst_TransportOrder orderEntity = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == order1.TransportOrderCode && a.DeleteUser == 0));
                    var transportList = GetList<Tst_TransportFromMst>(0, null, new WhereClip<Tst_TransportFromMst>(c => c.TransportOrderCode == order1.TransportOrderCode), null);
                    decimal priceOrder = 0;
                    decimal priceOrderAll = 0;
                    decimal priceService = 0;
                    decimal priceSettlement = 0;
                    decimal rate = 0;
                    priceSettlement = GetSettlementPrice(orderEntity);
                    priceService = GetServicePrice(transportList);
                    rate = new Fin_ExchangeRateBLL().GetRateCommon();
                    priceOrderAll += priceSettlement;
                    priceOrderAll += priceService;
                    var param = InsuranceCost(order1.TransportOrderCode);
                    if (orderPay.GetAmount > 0)
                    {
                        orderEntity.InsuranceCosts = param.Money1;
                        priceOrderAll += orderEntity.InsuranceCosts.Value;
                    }
                    priceOrderAll *= rate;
                    priceOrder = priceOrderAll;

                    var mst = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == order1.CreateUser));
                    orderPay.PriceEx = priceSettlement + "," + priceService + "," + (orderPay.GetAmount > 0 ? param.Money1.ToString() : "0") + "," + param.Money2 + "," + rate;
                    orderPay.PriceEx += "," + 100;

                    priceOrderAll += param.Money2;
                    priceOrder = priceOrderAll;

                    if (orderEntity != null)
                    {
                        // When the total exceeds RefundAmount plus UnRefundAmount, the method
                        // returns the first commit's result without staging any payment.
                        if ((priceOrderAll > (mst.RefundAmount + mst.UnRefundAmount)) && (mst.RefundAmount + mst.UnRefundAmount) != null)
                        {
                            return result;
                        }
                        else
                        {
                            // The same deduction order as above, but priceOrder also tracks what
                            // the wallet did not cover. It becomes 0 when the balance covers the
                            // total, and in the last branch it becomes the total minus both
                            // balances.
                            if ((priceOrderAll - mst.UnRefundAmount) <= 0)
                            {
                                priceOrder = 0;
                                mst.UnRefundAmount = mst.UnRefundAmount - priceOrderAll;
                            }
                            else if (priceOrderAll - mst.RefundAmount - mst.UnRefundAmount <= 0)
                            {
                                mst.RefundAmount = mst.RefundAmount + mst.UnRefundAmount - priceOrderAll;
                                priceOrder = 0;
                                mst.UnRefundAmount = 0;
                            }
                            else
                            {
                                priceOrder = priceOrderAll - mst.UnRefundAmount.Value - mst.RefundAmount.Value;
                                mst.UnRefundAmount = 0;
                                mst.RefundAmount = 0;
                            }
                        }
                        // The new balances are staged before the pay record, so they commit in the
                        // same transaction as the rest of this flow.
                        tractionScopeEntity.EditTS(mst, new WhereClip<Mem_UserMst>(q => q.UserID == mst.UserID));

                        var transportGUID = Guid.NewGuid();
                        #region //订单支付信息的处理
                        Fin_OrderPay tst_orderpay = new Fin_OrderPay();
                        orderEntity.OrderPayGuiID = transportGUID;
                        //订单中加几个字段
                        tst_orderpay.AllIP = RequestHelper.GetAllIP();
                        tst_orderpay.BankID = orderPay.BankID;
                        // GetAmount is the part left unpaid by the wallet, while OrderAmount stays
                        // the full total.
                        tst_orderpay.GetAmount = priceOrder;
                        tst_orderpay.IP = RequestHelper.GetIP();
                        tst_orderpay.OrderAmount = priceOrderAll;

                        string payCode = "";
                        while (true)
                        {
                            payCode = CodeHelper.CreatePayOrderCode();
                            if (base.GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(c => c.OrderPayCode == payCode)) == 0)
                            {
                                break;
                            }
                        }
                        tst_orderpay.OrderPayCode = payCode;
                        tst_orderpay.OrderPayGUID = transportGUID;
                        tst_orderpay.UserID = orderPay.UserID;
                        tst_orderpay.PayTime = StaticConst.DATEBEGIN;
                        tst_orderpay.StatusFlag = (int)PayState.payWait;
                        tst_orderpay.PriceEx = orderPay.PriceEx;
                        tst_orderpay.BankName = "";

                        tst_orderpay.PayID = 3;
                        tst_orderpay.PayName = "钱包支付";
                        tractionScopeEntity.AddTS(tst_orderpay);

                        if (priceOrder == 0)
                        {
                            orderPay.PayName = "钱包支付";
                        }
                        //来自于adress的地址
                        var address = Get<Mem_Address>(new WhereClip<Mem_Address>(a => a.AddressID == order1.AreaID));

                        // Unlike the external-code flow, AreaID stays set, here to the chosen
                        // address id.
                        orderEntity.AreaID = address.AddressID;
                        // ZipCode comes from the area's PostCode and is empty when the area is not
                        // found.
                        var sys_area = Get<Sys_Area>(new WhereClip<Sys_Area>(a => a.AreaID == address.AreaID));
                        if (sys_area != null)
                        {
                            orderEntity.ZipCode = sys_area.PostCode;
                        }
                        else
                        {
                            orderEntity.ZipCode = "";
                        }
                        orderEntity.Adrress = address.AddressInfo;
                        orderEntity.AreaIDPath = address.AreaIDPath;
                        orderEntity.AreaNamePath = address.AreaNamePath;
                        orderEntity.TrueName = address.TrueName;
                        orderEntity.Mobile = address.Mobile;
                        orderEntity.Email = address.Email;
                        var idCard = Get<Mem_IDCard>(new WhereClip<Mem_IDCard>(a => a.IDCardID == address.IDCardID));
                        // ID card fields are replaced only when the address's ID card record
                        // exists; otherwise the values already on the order are kept.
                        if (idCard != null)
                        {
                            orderEntity.IDCardFile = idCard.IDCardFile;
                            orderEntity.IDCardFileOther = idCard.IDCardFileOther;
                            orderEntity.IDCard = idCard.IDCardNum;
                            orderEntity.IDStatusFlag = (int?)(idCard == null ? null : idCard.StatusFlag);
                        }
                        orderEntity.StatusFlag = (int)TransportStatus.Audited; //订单改成已审核
                        orderEntity.PayFlag = (int)TransportStatus.WaitPay;
                        orderEntity.PayName = "钱包支付";
                        tractionScopeEntity.EditTS(orderEntity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == orderEntity.TransportOrderID));

                        Tst_TransportFromMst fromMst = new Tst_TransportFromMst();
                        fromMst.PayFlag = (int)TransportStatus.WaitPay;
                        fromMst.PayName = "钱包支付";
                        // Unlike the external-code flow, the order code is also written on the
                        // transport-from rows being edited.
                        fromMst.TransportOrderCode = orderEntity.TransportOrderCode;
                        tractionScopeEntity.EditTS(fromMst, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == orderEntity.TransportOrderCode));

                        ////////////////////////////用户钱包操作////////////////////////////
                        Fin_UserWallet_Log userWalletLog = new Fin_UserWallet_Log();
                        Log_PayFromBankEx entityFromBank = new Log_PayFromBankEx();
                        entityFromBank.BankTransactionID = "";
                        entityFromBank.Amount = priceOrderAll;
                        entityFromBank.BankReturnInfo = "";
                        entityFromBank.CreateTime = DateTime.Now;
                        entityFromBank.ErrMsg = string.Empty;
                        entityFromBank.PayID = (int)EnumPayMode.Wallet;
                        entityFromBank.Signature = "";
                        entityFromBank.StatusFlag = (short)TransportStatus.WaitPay;
                        entityFromBank.TradingType = 1;
                        entityFromBank.TransactionID = string.Empty;
                        entityFromBank.GatewayFees = 0;
                        entityFromBank.BankTransactionID = "";
                        entityFromBank.BankReturnValue = "";
                        entityFromBank.OrderNo = tst_orderpay.OrderPayCode;
                        entityFromBank.OutTradeNo = "";
                        entityFromBank.PayName = "钱包支付";
                        entityFromBank.OrderPayType = (int)OrderType.ClearanceOrder;//支付类型（1货物清关-钱包）
                        entityFromBank.UserCode = mst.UserCode;
                        entityFromBank.UserID = mst.UserID.Value;
                        entityFromBank.CreateUser = mst.UserID;
                        entityFromBank.BuyerName = "";

                        userWalletLog = new Fin_UserWallet_Log();
                        userWalletLog.Amount = -priceOrderAll;
                        userWalletLog.CreateTime = DateTime.Now;
                        userWalletLog.CreateUser = orderEntity.CreateUser;
                        userWalletLog.PayID = entityFromBank.PayID;
                        userWalletLog.PayRelateCode = entityFromBank.OrderNo;
                        userWalletLog.PayRelateGUID = Guid.Empty;
                        userWalletLog.PayRelateType = (short)FundsChangeType.Payment;
                        userWalletLog.UserID = mst.UserID;
                        tractionScopeEntity.AddTS(userWalletLog);

                        Fin_UserWalletTransaction uwTransaction = new Fin_UserWalletTransaction();
                        uwTransaction.CreateTime = DateTime.Now;
                        uwTransaction.Amount = -priceOrderAll;
                        uwTransaction.Memo = "消费付款:" + userWalletLog.PayRelateCode;
                        // mst already holds the reduced balances at this point, so CurrentAmount
                        // records the balance after the charge. Example: 50 and 30 with a total of
                        // 70 give 10.
                        uwTransaction.CurrentAmount = mst.UnRefundAmount + mst.RefundAmount;
                        uwTransaction.PayRelateType = (int)PayRelateType.pay;
                        uwTransaction.PayID = entityFromBank.PayID;
                        uwTransaction.PayName = "钱包支付";
                        uwTransaction.PayRelateCode = userWalletLog.PayRelateCode;
                        uwTransaction.UserID = mst.UserID;
                        tractionScopeEntity.AddTS(uwTransaction);

                        entityFromBank.PaymentID = Guid.NewGuid();
                        entityFromBank.UpdateUser = 0;
                        entityFromBank.UpdateTime = StaticConst.DATEBEGIN;
                        tractionScopeEntity.AddTS(entityFromBank);

                        // Log_OrderLog 
                        Log_OrderLog logOrderPay = new Log_OrderLog();
                        logOrderPay.ActionType = (int)OrderActionType.ActionTypeOrder.PayOrder;
                        logOrderPay.CreateUserID = (int)OrderActionType.System.admin;
                        logOrderPay.Descriptions = "支付成功";
                        logOrderPay.OrderCode = entityFromBank.OrderNo;
                        logOrderPay.RelateID = orderEntity.TransportOrderID;
                        logOrderPay.RelateType = (int)OrderActionType.RelateType.StockOutOrder;
                        logOrderPay.Remarks = "钱包支付" + "--交易号:" + entityFromBank.OutTradeNo;
                        logOrderPay.CreateTime = DateTime.Now;
                        logOrderPay.StatusFlag = (short)StatusFlag.Normal;
                        tractionScopeEntity.AddTS(logOrderPay);
                        // A new handler and a cleared errMessage for this commit. Its outcome is
                        // not stored in result either.
                        tran = new TransactionScopeHandler();
                        errMessage = "";
                        tran.Update(tractionScopeEntity, ref errMessage);

                        #endregion
                    }
                    #endregion
                }
            }
            #endregion
            // Returns the outcome of the first commit only.
            return result;
        }
        #endregion
    }
}
