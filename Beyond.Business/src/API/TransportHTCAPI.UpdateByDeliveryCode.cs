/*
 * Settles parcels through wallet payment by delivery code. It first checks that the parcel
 * registered under the code exists and has a weight, then clears that parcel's order link and
 * payment flag. It then walks every live parcel whose code equals the given code or extends it
 * with a dash suffix. For each one it creates a transport order, asks a web service whether
 * insurance applies and for the recipient address, works out the payable total, and commits the
 * order, details, parcel, pay record and logs in one transaction. The result is an empty string on
 * success or a message at the first failure, and parcels handled before that failure keep their
 * committed changes.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using System.Web.Services;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entry;
using System.Transactions;
using Beyond.Common.Helper;
using Beyond.Common;
using Beyond.Entity.Pay;
using Beyond.Entity.Business;
using System.Security.Cryptography;
using Hqew.DMSFrame.Access;
using Beyond.Param.Common;
using Beyond.Business.TransportNew;
using Beyond.Business.Finance;

namespace Beyond.Business.API
{
    public partial class TransportHTCAPI : BaseBLL
    {
        /// <summary>
        /// Returns an empty string both on success and when the follow-up search finds nothing to
        /// process. Every other outcome is a message string, so callers must test for empty text
        /// rather than for a flag.
        /// </summary>
        public string UpdateByDeliveryCodeHTCAPI(string deliveryCodecode)
        {
            if (string.IsNullOrEmpty(deliveryCodecode))
                return "请输入运单号";
            // The lookup skips parcels with StatusFlag -3 or a nonzero DeleteUser, and only the
            // first match is used. Its CreateUser later becomes the paying user for every parcel
            // in the loop.
            TR_TransportFromMst tst_TransportFromMst = this.Get<TR_TransportFromMst>(null
                , p => p.OSDeliveryCode == deliveryCodecode && (p.StatusFlag != -3) && (p.DeleteUser == 0)
            );
            if (tst_TransportFromMst != null)
            {
                // A zero weight stops the method before any write happens.
                if (tst_TransportFromMst.Weight == 0)
                {
                    return "货物还不存在重量不能进行该操作";
                }
                tst_TransportFromMst.TransportOrderCode = "";
                tst_TransportFromMst.PayFlag = 0;
                // This save happens at once, outside the per-parcel transactions below. The
                // cleared order code and PayFlag 0 therefore persist even if a later step returns
                // an error.
                this.Edit<TR_TransportFromMst>(tst_TransportFromMst, p => (p.TransportFormMstID == tst_TransportFromMst.TransportFormMstID));
                // This read comes after the save above, so the same parcel comes back with its
                // cleared code unless its StatusFlag is -15. The LIKE pattern appends a dash and a
                // wildcard: for code A1 it also matches A1-1 and A1-22, but not A12.
                List<TR_TransportFromMst> lst = this.GetList<TR_TransportFromMst>(0, null, p =>
                       (
                        p.OSDeliveryCode == deliveryCodecode || 
                        p.OSDeliveryCode.Like(deliveryCodecode + "-%")
                       )
                       && (p.DeleteUser == 0) && (p.StatusFlag != -15)
                );

                foreach (var haitaoMst in lst)
                {
                    #region 创建运单
                    // Order creation receives the parcel ID in StrIn2, and its StrOut2 is used as
                    // the new order code in the lookups below. A failure returns at once and
                    // leaves orders committed in earlier iterations in place.
                    var result = new TR_TransportOrderBLL().NewTransNewOder(new Beyond.Param.Common.Params { StrIn = "", StrIn2 = haitaoMst.TransportFormMstID.ToString() });
                    if (!result.BoolOut)
                        return "创建运单异常！";
                    var orderEntity = this.Get<TR_TransportOrderMst>(p => (p.TransportOrderCode == result.StrOut2) && (p.DeleteUser == 0));
                    // orderPayInsert is never saved. It only carries the bank ID, the paying user,
                    // the PriceEx text and an insurance flag of 0 or 1 (held in GetAmount) into
                    // the real pay record built later.
                    Fin_OrderPay orderPayInsert = new Fin_OrderPay();
                    orderPayInsert.BankID = 0;
                    orderPayInsert.PayID = 1;
                    orderPayInsert.UserID = tst_TransportFromMst.CreateUser;
                    orderPayInsert.PayName = "钱包支付";
                    orderPayInsert.IP = result.StrOut2;
                    orderPayInsert.AllIP = "1";
                    orderPayInsert.GetAmount = 0;

                    string OrderPaytemp = result.StrOut2;
                    // A fresh transaction container is made for each parcel, so each parcel
                    // commits on its own.
                    TransactionScopeEntity tentity = new TransactionScopeEntity();
                    var orderDtl = this.Get<TR_TransportOrderDtl>(p => p.TransportOrderID == orderEntity.TransportOrderID);
                    // All parcels now linked to the new order feed the service price below.
                    List<TR_TransportFromMst> orderFromList = this.GetList<TR_TransportFromMst>(0, null, p => p.TransportOrderCode == OrderPaytemp);

                    #endregion
                    #region 获取保费
                    try
                    {
                        string strUrl = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                        var key = haitaoMst.ExternalCode;
                        string[] args = { key };
                        // Each call is logged with a success flag that shows whether a result came
                        // back.
                        var checkResult = Beyond.WsCaller.WsCaller.InvokeWebService(strUrl, "CheckInsurance", args);
                        if (checkResult != null)
                        {
                            braribexLog.InsertByCalledBRARIBEXInterface(strUrl, "", "CheckInsurance", StringHelperTR.ArrayToString(args), checkResult.ToString(),true);
                        }
                        else
                        {
                            braribexLog.InsertByCalledBRARIBEXInterface(strUrl, "", "CheckInsurance", StringHelperTR.ArrayToString(args), "", false);
                        }
                        // A null result makes this cast throw, and the empty catch then leaves
                        // insurance off. Any web service or configuration failure leaves it off in
                        // the same way.
                        if ((bool)checkResult)
                            orderPayInsert.GetAmount = 1;
                    }
                    catch
                    {
                    }
                    #endregion
                    #region 订单价格计算
                    decimal sum = 0;
                    decimal sum2 = 0;
                    int OrginalCurrencyType = 0;
                    // The settlement price also reports the order's original currency. The service
                    // price, insurance cost and exchange rate all use that currency.
                    var priceResult = new TR_TransportOrderBLL().GetSettlementPrice(orderEntity, out OrginalCurrencyType);
                    var serverPriceResult = new TR_TransportOrderBLL().GetServicePrice(orderFromList, OrginalCurrencyType);
                    var rateRMB = new Fin_ExchangeRateBLL().GetRateByCurrency(OrginalCurrencyType, 1);
                    sum += priceResult;
                    sum += serverPriceResult;
                    //保险费
                    var insurancePrice = new TR_TransportOrderBLL().InsuranceCost(OrderPaytemp, OrginalCurrencyType);
                    if (orderPayInsert.GetAmount > 0)
                    {
                        orderEntity.InsuranceCosts = insurancePrice.Money1;
                        sum += Convert.ToDecimal(orderEntity.InsuranceCosts);
                    }
                    // Conversion applies to the settlement and service amounts, plus insurance
                    // when it is flagged. Example: 10 + 2 + 1 insurance at rate 6.5 gives 84.5.
                    sum *= rateRMB;
                    sum2 = sum;
                    #endregion
                    var userMst = this.Get<Mem_UserMst>(p => p.UserID == tst_TransportFromMst.CreateUser);
                    // PriceEx stores the components as comma text: settlement, service, insurance
                    // (0 when not flagged), Money2, rate and a fixed 100. Example:
                    // 10,2,1,0.5,6.5,100.
                    orderPayInsert.PriceEx = priceResult + "," + serverPriceResult + "," + (orderPayInsert.GetAmount > 0 ? insurancePrice.Money1.ToString() : "0") + "," + insurancePrice.Money2 + "," + rateRMB + ",100";

                    // Money2 is added after conversion, so the rate does not scale it. In the
                    // example, 84.5 plus 0.5 gives 85, which becomes both the pay amount and the
                    // order amount.
                    sum += insurancePrice.Money2;
                    sum2 = sum;
                    #region 运单支付处理
                    if (orderEntity != null)
                    {
                        #region 订单处理
                        //订单支付编号
                        Guid newPayOrderGuid = Guid.NewGuid();
                        Fin_OrderPay orderPay = new Fin_OrderPay();

                        orderEntity.OrderPayGuID = newPayOrderGuid;
                        orderPay.AllIP = RequestHelper.GetAllIP();
                        orderPay.BankID = orderPayInsert.BankID;
                        orderPay.GetAmount = sum;
                        orderPay.IP = RequestHelper.GetIP();
                        orderPay.OrderAmount = sum2;
                        string payCode = "";
                        // Draws pay codes until one is not yet present in Fin_OrderPay. The loop
                        // has no retry cap.
                        while (true)
                        {
                            payCode = CodeHelper.CreatePayOrderCode();
                            if (this.GetCount<Fin_OrderPay>(p => p.OrderPayCode == payCode) == 0) break;
                        }
                        orderPay.OrderPayCode = payCode;
                        orderPay.OrderPayGUID = newPayOrderGuid;
                        orderPay.UserID = orderPayInsert.UserID;
                        orderPay.PayTime = StaticConst.DATEBEGIN;
                        orderPay.StatusFlag = 0;
                        orderPay.PriceEx = orderPayInsert.PriceEx;
                        orderPay.BankName = "";
                        orderPay.PayID = 3;//余额
                        orderPay.PayName = "钱包支付";
                        // The pay record is only queued here and is written when the transaction
                        // below commits.
                        tentity.AddTS(orderPay);

                        if (sum == 0)
                        {
                            orderPayInsert.PayName = "钱包支付";
                        }
                        #endregion
                        #region 用户信息处理

                        Mem_Address memAddress = new Mem_Address();
                        // Any failure in the address call or JSON parsing is swallowed and leaves
                        // memAddress as the newly constructed object. The fields below are then
                        // copied from its defaults.
                        try
                        {
                            string strUrl = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
                            var key = haitaoMst.ExternalCode;
                            string[] args = { key };
                            var returnStr = Beyond.WsCaller.WsCaller.InvokeWebService(strUrl, "GetAddress", args);
                            memAddress = (Beyond.Entity.DBEntity.Mem_Address)Newtonsoft.Json.JsonConvert.DeserializeObject(returnStr.ToString(), typeof(Beyond.Entity.DBEntity.Mem_Address));
                        }
                        catch
                        {
                        }
                        orderDtl.Address = memAddress.AddressInfo;

                        if (!string.IsNullOrEmpty(memAddress.AreaNamePath))
                        {
                            // The path is split on ^ and used only when it has exactly five parts.
                            // Parts 1 to 3 fill province, city and district, so a^b^c^d^e gives b,
                            // c and d, and any other count leaves those fields unchanged.
                            string[] strArray = memAddress.AreaNamePath.Split('^');
                            if (strArray.Length == 5)
                            {
                                orderDtl.Province = strArray[1];
                                orderDtl.City = strArray[2];
                                orderDtl.District = strArray[3];
                            }
                        }
                        orderEntity.TrueName = memAddress.TrueName;
                        orderEntity.Mobile = memAddress.Mobile;
                        orderDtl.Email = memAddress.Email;

                        orderDtl.IDCard = memAddress.IDCard;
                        orderDtl.IDCardFile = memAddress.IDCardFile;
                        orderDtl.IDCardFileEx = memAddress.IDCardFileOther;
                        #endregion
                        orderEntity.StatusFlag = 2;
                        orderEntity.PayFlag = 2;
                        orderEntity.PayName = "钱包支付";
                        // When either ID-card image field is null or
                        // empty, nothing from this iteration is saved: the status set on
                        // orderEntity stays in memory, and the parcel keeps its cleared order
                        // code.
                        if (!string.IsNullOrEmpty(orderDtl.IDCardFile) && !string.IsNullOrEmpty(orderDtl.IDCardFileEx))
                        {
                            #region 支付成功自动派送

                            tentity.EditTS<TR_TransportOrderMst>(orderEntity, p => p.TransportOrderID == orderEntity.TransportOrderID);
                            tentity.EditTS<TR_TransportOrderDtl>(orderDtl, p => p.TransportOrderID == orderEntity.TransportOrderID);

                            //货物完成支付
                            haitaoMst.PayFlag = 2;
                            haitaoMst.StatusFlag = 2;
                            haitaoMst.TransportOrderCode = orderEntity.TransportOrderCode;
                            // The parcel is now linked to the new order, replacing the empty code
                            // that was set before the loop.
                            tentity.EditTS<TR_TransportFromMst>(haitaoMst, p => p.TransportFormMstID == haitaoMst.TransportFormMstID);

                            //余额结算处理


                            Fin_UserWallet_Log userWalletLog = new Fin_UserWallet_Log();
                            Log_PayFromBankEx logPayFromBank = new Log_PayFromBankEx();
                            logPayFromBank.BankTransactionID = "";
                            // The payment log and the wallet log both use the converted total,
                            // which includes Money2.
                            logPayFromBank.Amount = sum;
                            logPayFromBank.BankReturnInfo = "";
                            logPayFromBank.CreateTime = DateTime.Now;
                            logPayFromBank.ErrMsg = string.Empty;
                            logPayFromBank.PayID = 1;
                            logPayFromBank.Signature = "";
                            logPayFromBank.StatusFlag = 2;
                            logPayFromBank.TradingType = 1;
                            logPayFromBank.TransactionID = "";
                            logPayFromBank.GatewayFees = 0;

                            logPayFromBank.BankTransactionID = "";
                            logPayFromBank.BankReturnValue = "";
                            // The generated pay code links the payment log, the wallet log and the
                            // order log.
                            logPayFromBank.OrderNo = orderPay.OrderPayCode;
                            logPayFromBank.OutTradeNo = "";
                            logPayFromBank.PayName = "钱包支付";
                            logPayFromBank.OrderPayType = 1;
                            logPayFromBank.UserCode = userMst.UserCode;
                            // userMst is the creator of the parcel found first, not of the parcel
                            // in the current iteration.
                            logPayFromBank.UserID = userMst.UserID.Value;
                            logPayFromBank.CreateUser = userMst.UserID;
                            logPayFromBank.BuyerName = "";

                            userWalletLog = new Fin_UserWallet_Log();
                            // The amount is stored negative as a debit, so a total of 85 is logged
                            // as -85. The wallet log's CreateUser comes from the order, while its
                            // UserID is the paying user.
                            userWalletLog.Amount = -sum;
                            userWalletLog.CreateTime = DateTime.Now;
                            userWalletLog.CreateUser = orderEntity.CreateUser;
                            userWalletLog.PayID = logPayFromBank.PayID;
                            userWalletLog.PayRelateCode = logPayFromBank.OrderNo;
                            userWalletLog.PayRelateGUID = Guid.Empty;
                            userWalletLog.PayRelateType = 0;
                            userWalletLog.UserID = userMst.UserID;
                            tentity.AddTS(userWalletLog);

                            logPayFromBank.PaymentID = Guid.NewGuid();
                            logPayFromBank.UpdateUser = 0;
                            logPayFromBank.UpdateTime = StaticConst.DATEBEGIN;

                            tentity.AddTS(logPayFromBank);
                            //日志记录
                            Log_OrderLog orderLog = new Log_OrderLog();
                            orderLog.ActionType = 1;
                            orderLog.CreateUserID = -1;
                            orderLog.Descriptions = "支付成功";
                            orderLog.OrderCode = logPayFromBank.OrderNo;
                            orderLog.RelateID = orderEntity.TransportOrderID;
                            orderLog.RelateType = 1;
                            // OutTradeNo is empty here, so the remark ends right after the
                            // trade-number label.
                            orderLog.Remarks = "钱包支付--交易号:" + logPayFromBank.OutTradeNo;
                            orderLog.CreateTime = DateTime.Now;
                            orderLog.StatusFlag = 1;
                            tentity.AddTS(orderLog);
                            TransactionScopeHandler handler = new TransactionScopeHandler();
                            string returnValue = "";
                            // The order, its details, the parcel, the pay record, the wallet and
                            // payment logs, and the order log are committed together. A failed
                            // commit returns its result text.
                            if (!handler.Update(tentity, out returnValue))
                                return string.IsNullOrEmpty(returnValue) ? "创建运单异常！" : returnValue;
                            #endregion
                        }
                    }
                    #endregion
                }
            }
            else
                return "预报单号不存在";
            // Reached after every matched parcel has been processed, including parcels skipped for
            // missing ID-card images.
            return "";
        }
    }
}
