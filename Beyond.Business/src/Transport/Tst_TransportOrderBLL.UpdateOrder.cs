/*
 * Saves a transport order's weighing and packing fields together with one or two order-log rows in
 * a single transaction. It then reloads the stored order and, when QuickPayment is set and AreaID
 * is above 0, pays it from the owner's wallet in a second, separate transaction. The payment step
 * works out the price, takes it from the wallet balances, copies the delivery address onto the
 * order, and writes the pay order, the wallet logs and the payment logs. The static walletLock
 * makes calls in the same process read and change the wallet one at a time.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.Pay;
using Beyond.Business.Finance;
using Beyond.Common;
using BeyondV3.Utility;

namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this class, but a C# lock only
        /// orders threads inside the same process.
        /// </summary>
        private static readonly object walletLock = new object();

        /// <summary>
        /// Returns BoolOut set to the outcome of the first transaction and ErrMsg set to its
        /// message; the wallet payment, when it runs, does not change either of them.
        /// </summary>
        public RuesltParam UpdateOrder(Tst_TransportOrder entity)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            // Collects edits and inserts, and writes nothing until t.Update commits them together
            // below.
            TransactionScopeEntity transactionScope = new TransactionScopeEntity();
            // Builds a new entity holding only the weighing and packing fields from the caller,
            // instead of sending the caller's whole entity to the edit.
            Tst_TransportOrder order = new Tst_TransportOrder();
            order.TransportOrderID = entity.TransportOrderID;
            order.Volume = entity.Volume;
            order.Weight = entity.Weight;
            order.TotalWeight = entity.TotalWeight;
            order.StatusFlag = entity.StatusFlag;
            order.WeightUnit = entity.WeightUnit;
            order.LengthUnit = entity.LengthUnit;
            order.UpdateUser = entity.UpdateUser; //合箱人
            order.Package = entity.Package;
            transactionScope.EditTS(order, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID));
            // Edit writes straight away, outside transactionScope, and the BoolOut it sets is
            // replaced by the commit result further down.
            result.BoolOut = Edit(order, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID)) > 0 ? true : false;
            Log_OrderLog logD = new Log_OrderLog();
            logD.ActionType = 1;
            logD.CreateUserID = entity.UpdateUser;
            logD.Descriptions = "合箱称重";
            logD.OrderCode = "";
            logD.RelateID = entity.TransportOrderID;
            logD.RelateType = 1;
            logD.Remarks = "";
            logD.CreateTime = DateTime.Now;
            logD.StatusFlag = 1;
            transactionScope.AddTS(logD);
            // A second log row, carrying the packer's remark, is queued only when Remarks is
            // neither null nor empty.
            if (!string.IsNullOrEmpty(entity.Remarks))
            {
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 0;
                log.CreateUserID = entity.UpdateUser;
                log.Descriptions = "合箱人员备注";
                log.OrderCode = "";
                log.RelateID = entity.TransportOrderID;
                log.RelateType = 1;
                log.Remarks = entity.Remarks;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                transactionScope.AddTS(log);
            }
            TransactionScopeHandler t = new TransactionScopeHandler();
            string Msg = "";
            // The batch is committed here, so BoolOut and ErrMsg now describe the transaction that
            // holds the order edit and its log rows.
            result.BoolOut = t.Update(transactionScope, ref Msg);
            result.ErrMsg = Msg;
            // Reloads the stored row, because the payment check and the payment itself use
            // QuickPayment, AreaID, CreateUser and TransportOrderCode, which this method never
            // copied from the caller.
            order = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(w => w.TransportOrderID == entity.TransportOrderID));
            if (order.QuickPayment == true && order.AreaID > 0)
            {
                // If the first commit failed, no payment is tried.
                if (!result.BoolOut)
                    return result;
                #region 7、如果立即支付，完善订单信息
                //支付订单信息
                Fin_OrderPay payorder = new Fin_OrderPay();
                payorder.BankID = 0;
                payorder.PayID = 1;
                payorder.UserID = order.CreateUser;
                payorder.PayName = "钱包支付";
                payorder.IP = order.TransportOrderCode;
                payorder.AllIP = "1";
                payorder.GetAmount = 0;
                string code = order.TransportOrderCode;
                // A new scope keeps the payment apart from the first commit, so the weighing
                // update stays saved even when the payment returns early or fails.
                transactionScope = new TransactionScopeEntity();
                // Reloaded by code, and only if the row is not marked deleted; a null result makes
                // the type check below false, and then no payment happens.
                Tst_TransportOrder orderEntity = Get<Tst_TransportOrder>(new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == code && a.DeleteUser == 0));
                List<Tst_TransportFromMst> mst = GetList<Tst_TransportFromMst>(0, null, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == code), null);//转运平台服务费
                decimal orderPriceTotal = 0;//订单总计
                decimal payOrderAmount = 0;//支付总计
                decimal settlePrice = new Tst_TransportOrderBLL().GetSettlementPrice(orderEntity);//运费
                decimal price = new Tst_TransportOrderBLL().GetServicePrice(mst);//服务费 
                decimal rate = new Fin_ExchangeRateBLL().GetRateCommon();//汇率
                orderPriceTotal += settlePrice;
                orderPriceTotal += price;
                Params p = new Tst_TransportOrderBLL().InsuranceCost(code);
                if (payorder.GetAmount > 0)
                {
                    orderEntity.InsuranceCosts = p.Money1;
                    orderPriceTotal += (decimal)orderEntity.InsuranceCosts;
                }
                // The rate multiplies freight, service fee and any insurance, but not Money2,
                // which is added later unconverted; for example, freight 10 and service 2 at rate
                // 6.5 give 78, and with Money2 = 5 the total becomes 83.
                orderPriceTotal = orderPriceTotal * rate;
                payOrderAmount = orderPriceTotal;
                // Holds the lock from reading the balance until the commit, so two calls in this
                // process cannot both spend the same balance.
                lock (walletLock)
                {
                Mem_UserMst useryue = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserID == payorder.UserID));
                // Stores the price parts in this order: freight, service, insurance (or 0),
                // Money2, rate, then 100; the example above gives "10,2,0,5,6.5,100".
                payorder.PriceEx = settlePrice + "," + price + "," + (payorder.GetAmount > 0 ? p.Money1 : 0) + "," + p.Money2 + "," + rate;
                payorder.PriceEx += "," + 100;
                orderPriceTotal += p.Money2;
                payOrderAmount = orderPriceTotal;
                if (orderEntity is Tst_TransportOrder)
                {
                    #region  钱包
                    Fin_UserWallet_Log usercuLog;
                    // When the total is above both balances combined, the method returns with
                    // BoolOut still true from the first commit, and the order stays unpaid.
                    if (orderPriceTotal > (useryue.RefundAmount + useryue.UnRefundAmount))
                    {
                        #region 余额不足
                        return result;
                        #endregion
                    }
                    else
                    {
                        // Spends UnRefundAmount first and RefundAmount second; for a total of 20
                        // with UnRefund 30, UnRefund becomes 10; for a total of 100 with UnRefund
                        // 30 and Refund 80, Refund becomes 10 and UnRefund becomes 0.
                        if (orderPriceTotal - (decimal)useryue.UnRefundAmount <= 0)
                        {
                            payOrderAmount = 0;
                            useryue.UnRefundAmount -= orderPriceTotal;
                        }
                        else
                        {
                            if (orderPriceTotal - (decimal)useryue.RefundAmount - (decimal)useryue.UnRefundAmount <= 0)
                            {
                                useryue.RefundAmount = useryue.RefundAmount + useryue.UnRefundAmount - orderPriceTotal;
                                payOrderAmount = 0;
                                useryue.UnRefundAmount = 0;
                            }
                            else
                            {
                                payOrderAmount = orderPriceTotal - ((decimal)useryue.UnRefundAmount + (decimal)useryue.RefundAmount);
                                useryue.UnRefundAmount = 0;
                                useryue.RefundAmount=0;
                            }
                        }
                        transactionScope.EditTS(useryue, new WhereClip<Mem_UserMst>(a => a.UserID == useryue.UserID));
                        // The same GUID goes into both orderEntity.OrderPayGuiID and
                        // payorderInfo.OrderPayGUID, so the order can be matched to its pay
                        // record.
                        Guid guid = Guid.NewGuid();
                        Fin_OrderPay payorderInfo = new Fin_OrderPay();
                        orderEntity.OrderPayGuiID = guid;
                        payorderInfo.AllIP = RequestHelper.GetAllIP();
                        payorderInfo.BankID = payorder.BankID;
                        payorderInfo.GetAmount = payOrderAmount;
                        payorderInfo.IP = RequestHelper.GetIP();
                        payorderInfo.OrderAmount = orderPriceTotal;
                        string r = "";
                        // Keeps generating codes until no existing Fin_OrderPay row uses the code.
                        while (true)
                        {
                            r= CodeHelper.CreatePayOrderCode();
                            if (GetCount<Fin_OrderPay>(new WhereClip<Fin_OrderPay>(a => a.OrderPayCode == r)) == 0)
                            {
                                break;
                            }
                        }
                        payorderInfo.OrderPayCode = r;
                        payorderInfo.OrderPayGUID = guid;
                        payorderInfo.UserID = payorder.UserID;
                        payorderInfo.PayTime = StaticConst.DATEBEGIN;
                        payorderInfo.StatusFlag = 0;
                        payorderInfo.PriceEx = payorder.PriceEx;
                        payorderInfo.BankName = "";
                        payorderInfo.PayID = 3;
                        payorderInfo.PayName = "钱包支付";
                        transactionScope.AddTS(payorderInfo);
                        if (payOrderAmount == 0)
                        {
                            payorder.PayName = "钱包支付";
                        }
                        // The address is read by order.AreaID, which was already checked to be
                        // above 0; if no row matches, nothing is charged and result is returned.
                        Mem_Address userArea = Get<Mem_Address>(new WhereClip<Mem_Address>(a => a.AddressID == order.AreaID));
                        if (userArea == null)
                            return result;
                        orderEntity.AreaID = userArea.AddressID;
                        orderEntity.ZipCode = "";
                        orderEntity.Adrress = userArea.AddressInfo;
                        orderEntity.AreaIDPath = userArea.AreaIDPath;
                        orderEntity.AreaNamePath = userArea.AreaNamePath;
                        orderEntity.TrueName = userArea.TrueName;
                        orderEntity.Mobile = userArea.Mobile;
                        orderEntity.Email = userArea.Email;
                        orderEntity.IDCard = "";
                        orderEntity.IDCardFile = "";
                        // StatusFlag and PayFlag are both set to 2, and the order's PayName is set
                        // to the wallet payment.
                        orderEntity.StatusFlag = (short)2;
                        orderEntity.PayFlag = (short?)2;
                        orderEntity.PayName = "钱包支付";
                        transactionScope.EditTS(orderEntity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == orderEntity.TransportOrderID));
                        // The edit matches on TransportOrderCode, so every Tst_TransportFromMst
                        // row with this order's code gets the pay flag and the pay name.
                        Tst_TransportFromMst dataModel = new Tst_TransportFromMst();
                        dataModel.PayFlag = (short?)2;
                        dataModel.PayName = "钱包支付";
                        dataModel.TransportOrderCode = orderEntity.TransportOrderCode;
                        transactionScope.EditTS(dataModel, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == orderEntity.TransportOrderCode));
                        #region 对日志进行操作
                        // The payment log is tied to the pay order through OrderNo, which the
                        // wallet log and the wallet transaction also use as their PayRelateCode.
                        Log_PayFromBankEx log = new Log_PayFromBankEx();
                        log.BankTransactionID = "";
                        log.Amount = orderPriceTotal;
                        log.BankReturnInfo = "";
                        log.CreateTime = DateTime.Now;
                        log.ErrMsg = string.Empty;
                        log.PayID = 1;
                        log.Signature = "";
                        log.StatusFlag = 2;
                        log.TradingType = (short?)1;
                        log.TransactionID = "";
                        log.GatewayFees = 0;
                        log.BankTransactionID = "";
                        log.BankReturnValue = "";
                        log.OrderNo = payorderInfo.OrderPayCode;
                        log.OutTradeNo = "";
                        log.PayName = "钱包支付";
                        log.OrderPayType = 1;
                        log.UserCode = useryue.UserCode;
                        log.UserID = (int)useryue.UserID;
                        log.CreateUser = useryue.UserID;
                        log.BuyerName = "";
                        usercuLog = new Fin_UserWallet_Log();
                        // Amount is stored as a negative value to record a withdrawal of the full
                        // total.
                        usercuLog.Amount = -orderPriceTotal;
                        usercuLog.CreateTime = DateTime.Now;
                        usercuLog.CreateUser = orderEntity.CreateUser;
                        usercuLog.PayID = log.PayID;
                        usercuLog.PayRelateCode = log.OrderNo;
                        usercuLog.PayRelateGUID = Guid.Empty;
                        usercuLog.PayRelateType = 0;
                        usercuLog.UserID = useryue.UserID;
                        transactionScope.AddTS(usercuLog);
                        Fin_UserWalletTransaction trancin = new Fin_UserWalletTransaction();
                        trancin.CreateTime = DateTime.Now;
                        trancin.Amount = -orderPriceTotal;
                        // Records the combined balance after the deduction; in the 100 / 30 / 80
                        // example that is 10.
                        trancin.CurrentAmount = useryue.UnRefundAmount + useryue.RefundAmount;
                        trancin.Memo = "消费付款:" + usercuLog.PayRelateCode;
                        trancin.PayRelateType = 1;
                        trancin.PayID = log.PayID;
                        trancin.PayName = "钱包支付";
                        trancin.PayRelateCode = usercuLog.PayRelateCode;
                        trancin.UserID = useryue.UserID;
                        transactionScope.AddTS(trancin);
                        log.PaymentID = Guid.NewGuid();
                        log.UpdateUser = 0;
                        log.UpdateTime = StaticConst.DATEBEGIN;
                        transactionScope.AddTS(log);
                        Log_OrderLog logUpdate = new Log_OrderLog();
                        logUpdate.ActionType = 1;
                        logUpdate.CreateUserID = -1;
                        logUpdate.Descriptions = "支付成功";
                        logUpdate.OrderCode = log.OrderNo;
                        logUpdate.RelateID = orderEntity.TransportOrderID;
                        logUpdate.RelateType = 1;
                        // OutTradeNo was set to an empty string, so this remark ends with an empty
                        // trade number.
                        logUpdate.Remarks = "钱包支付" + "--交易号:" + log.OutTradeNo;
                        logUpdate.CreateTime = DateTime.Now;
                        logUpdate.StatusFlag = 1;
                        transactionScope.AddTS(logUpdate);
                        #endregion
                        TransactionScopeHandler t2 = new TransactionScopeHandler();
                        Msg = "";
                        // The return value and Msg of this commit are not copied into result, so
                        // the caller cannot tell from result whether the payment was saved.
                        t2.Update(transactionScope, ref Msg);
                    }
                    #endregion
                }
                }
                #endregion
            }
            // Also reached when QuickPayment is off or AreaID is 0 or less; in those cases only
            // the first commit's outcome is reported.
            return result;
        }
    }
}
