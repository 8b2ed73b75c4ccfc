/*
 * Charges a user's wallet for the transport orders linked to a batch of external codes. For each
 * code it finds the unpaid source record and its weighed transport order, and asks a web service
 * whether the order is insured. It then prices settlement plus service plus optional insurance,
 * converts the total with an exchange rate and adds a second insurance amount. It fetches the
 * delivery address from the same web service and copies it onto the order header and detail. Only
 * when both ID card files are present does it queue the order, detail, source flags, pay record,
 * wallet log, bank log and order log into one transaction.
 */
using System;
using System.Data.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using BeyondV3.Utility;
using Beyond.Param;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Entity.Pay;
using Beyond.Entity;
using Beyond.Business.TransportNew;
using Beyond.Common;

namespace Beyond.Business.API
{
    public partial class TransportHTCAPI : BaseBLL
    {
        /// <summary>
        /// 钱包支付海淘城订单
        /// </summary>
        /// <param name="strList">订单号</param>
        /// <returns>支付结果</returns>
        public string CompletePaymentAPI(string[] strList)
        {
            // Collects messages only from failed commits; orders skipped along the way contribute
            // nothing.
            string errmsg = "";
            foreach (string item in strList)
            {
                // Requires a linked transport order code and PayFlag other than 2, so source
                // records marked paid by this method are not charged again on a later call.
                TR_TransportFromMst mst = Get<TR_TransportFromMst>(sq => sq.ExternalCode == item && sq.TransportOrderCode != "" && sq.PayFlag != 2);
                if (mst != null)
                {
                    // Only orders with a positive weight are charged; an unweighed order is
                    // skipped silently.
                    TR_TransportOrderMst orderMst = Get<TR_TransportOrderMst>(sq => sq.TransportOrderCode == mst.TransportOrderCode && sq.Weight > 0);
                    if (orderMst != null)
                    {
                        // pay is a scratch object holding the user, the insurance choice in
                        // GetAmount (0 or 1) and PriceEx; only temp below is queued for saving.
                        Fin_OrderPay pay = new Fin_OrderPay();
                        pay.BankID = 0;
                        pay.PayID = 1;
                        pay.UserID = mst.CreateUser;
                        pay.PayName = "钱包支付";
                        pay.IP = orderMst.TransportOrderCode;
                        pay.AllIP = "1";
                        pay.GetAmount = 0;
                        string code = orderMst.TransportOrderCode;
                        // Re-reads the order requiring DeleteUser == 0, so a deleted order is
                        // skipped through continue.
                        TR_TransportOrderMst orderEntity = Get<TR_TransportOrderMst>(sq => sq.TransportOrderCode == code && sq.DeleteUser == 0);
                        if (orderEntity == null)
                        {
                            continue;
                        }
                        TR_TransportOrderDtl orderDtl = Get<TR_TransportOrderDtl>(sq => sq.TransportOrderID == orderEntity.TransportOrderID);
                        // Every source record sharing the order code feeds the service price, not
                        // only the one matched by this external code.
                        List<TR_TransportFromMst> fromList = GetList<TR_TransportFromMst>(0, null, sq => sq.TransportOrderCode == code, null);
                        try
                        {
                            // If the CheckInsurance call throws or returns a non-bool, the
                            // exception is swallowed and GetAmount stays 0, so no insurance is
                            // charged.
                            string url = BeyondV3.Utility.ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();

                            object[] strCodes = { mst.ExternalCode };
                            object result = Beyond.WsCaller.WsCaller.InvokeWebService(url, "CheckInsurance", strCodes);
                            if ((bool)result)
                            {
                                pay.GetAmount = 1;
                            }
                        }
                        catch
                        {
                        }

                        decimal priceNew = 0;
                        decimal orderPrice = 0;
                        int currency = 0;
                        // GetSettlementPrice also returns the order's currency, which then selects
                        // the service price, insurance cost and exchange rate.
                        decimal settlementPrice = new TR_TransportOrderBLL().GetSettlementPrice(orderEntity, out currency);
                        decimal servicePrice = new TR_TransportOrderBLL().GetServicePrice(fromList, currency);
                        decimal rmbrate = new Beyond.Business.Finance.Fin_ExchangeRateBLL().GetRateByCurrency(currency, 1);
                        priceNew += settlementPrice;
                        priceNew += servicePrice;
                        Params insurancePrice = new TR_TransportOrderBLL().InsuranceCost(code, currency);
                        // Example: settlement 50, service 10 and insurance Money1 5 with GetAmount
                        // 1 give 65, and a rate of 7 turns that into 455.
                        if (pay.GetAmount > 0)
                        {
                            // The insurance cost lands on the order entity and is saved only if
                            // the transaction below is committed.
                            orderEntity.InsuranceCosts = insurancePrice.Money1;
                            priceNew = priceNew + orderEntity.InsuranceCosts.Value;
                        }

                        //换成人民币结算
                        priceNew = priceNew * rmbrate;
                        orderPrice = priceNew;

                        Mem_UserMst user = Get<Mem_UserMst>(sq => sq.UserID == pay.UserID);
                        // Breakdown as comma-separated settlement, service, charged insurance or
                        // 0, Money2, rate and a fixed 100, e.g. "50,10,5,3,7,100".
                        pay.PriceEx = settlementPrice + "," + servicePrice + ","
                            + (pay.GetAmount > 0 ? insurancePrice.Money1.ToString() : "0") + ","
                            + insurancePrice.Money2 + "," + rmbrate;
                        pay.PriceEx += "," + 100;
                        // Money2 is added after conversion, so Money2 3 makes the example charge
                        // 458, used for both OrderAmount and GetAmount.
                        priceNew += insurancePrice.Money2;
                        orderPrice = priceNew;

                        if (orderEntity != null)
                        {
                            // One GUID links the order header and the pay record through
                            // OrderPayGuID and OrderPayGUID.
                            Guid guid = Guid.NewGuid();
                            Fin_OrderPay temp = new Fin_OrderPay();
                            orderEntity.OrderPayGuID = guid;
                            temp.AllIP = RequestHelper.GetAllIP();
                            temp.BankID = pay.BankID;
                            temp.GetAmount = orderPrice;
                            temp.IP = RequestHelper.GetIP();
                            temp.OrderAmount = priceNew;
                            string payCode;
                            // Regenerates codes until none exists in Fin_OrderPay; this uniqueness
                            // check is a separate query outside the transaction.
                            do
                            {
                                payCode = CodeHelper.CreatePayOrderCode();
                            } while (GetCount<Fin_OrderPay>(sq => sq.OrderPayCode == payCode) != 0);
                            temp.OrderPayCode = payCode;
                            temp.OrderPayGUID = guid;
                            temp.UserID = pay.UserID;
                            temp.PayTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                            temp.StatusFlag = 0;
                            temp.PriceEx = pay.PriceEx;
                            temp.BankName = "";
                            temp.PayID = 3;
                            temp.PayName = "钱包支付";
                            // Queued operations reach the database only through handler.Update at
                            // the end of the ID-card branch; any path that leaves earlier never
                            // submits this scope.
                            TransactionScopeEntity tsEty = new TransactionScopeEntity();
                            tsEty.AddTS(temp);

                            if (orderPrice == 0)
                            {
                                pay.PayName = "钱包支付";
                            }
                            Mem_Address address = new Mem_Address();
                            try
                            {
                                string url = BeyondV3.Utility.ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();

                                object[] strCodes = { mst.ExternalCode };
                                // GetAddress returns JSON deserialized into Mem_Address; on any
                                // failure an error SMS with the external code is sent and the
                                // order is skipped without adding to the returned text.
                                object result = Beyond.WsCaller.WsCaller.InvokeWebService(url, "GetAddress", strCodes);
                                address = Newtonsoft.Json.JsonConvert.DeserializeObject<Mem_Address>(result.ToString());
                            }
                            catch (Exception ex)
                            {
                                PushToJobManager.SendErrorSms("获取海淘城地址信息异常" + ex.Message + ":" + mst.ExternalCode, "13800000000");
                                continue;
                            }

                            orderDtl.Address = address.AddressInfo;
                            if (!string.IsNullOrEmpty(address.AreaNamePath))
                            {
                                string[] area = address.AreaNamePath.Split('^');
                                // AreaNamePath is '^'-separated and used only with exactly five
                                // parts, e.g. "a^b^c^d^e" sets Province b, City c and District d;
                                // other shapes leave these fields as loaded.
                                if (area.Length == 5)
                                {
                                    orderDtl.Province = area[1];
                                    orderDtl.City = area[2];
                                    orderDtl.District = area[3];
                                }
                            }

                            orderEntity.TrueName = address.TrueName;
                            orderEntity.Mobile = address.Mobile;
                            orderDtl.Email = address.Email;
                            orderDtl.IDCard = address.IDCard;
                            orderDtl.IDCardFile = address.IDCardFile;
                            orderDtl.IDCardFileEx = address.IDCardFileOther;

                            // Marks the order paid by wallet in memory; these changes are saved
                            // only inside the ID-card branch.
                            orderEntity.StatusFlag = 10;
                            orderEntity.PayFlag = 2;
                            orderEntity.PayName = "钱包支付";
                            // Without both ID card images nothing is committed and no error text
                            // is added, and PayFlag stays unchanged, so the same code is picked up
                            // again on a later call.
                            if (!string.IsNullOrEmpty(orderDtl.IDCardFile) && !string.IsNullOrEmpty(orderDtl.IDCardFileEx))
                            {
                                tsEty.EditTS(orderEntity, sq => sq.TransportOrderID == orderEntity.TransportOrderID);
                                tsEty.EditTS(orderDtl, sq => sq.TransportOrderID == orderEntity.TransportOrderID);

                                // Sets PayFlag 2 on every source record sharing the order code,
                                // which excludes them from the first lookup on later calls.
                                TR_TransportFromMst mstFrom = new TR_TransportFromMst();
                                mstFrom.PayFlag = 2;
                                mstFrom.TransportOrderCode = orderEntity.TransportOrderCode;
                                tsEty.EditTS(mstFrom, sq => sq.TransportOrderCode == orderEntity.TransportOrderCode);

                                Fin_UserWallet_Log userWalletLog = new Fin_UserWallet_Log();
                                // The bank log refers to the pay record through OrderNo, which
                                // holds the generated pay code; its PayID is reused by the wallet
                                // log.
                                Log_PayFromBankEx logPayFromBank = new Log_PayFromBankEx { BankTransactionID = "", Amount = orderPrice, BankReturnInfo = "", CreateTime = DateTime.Now, ErrMsg = string.Empty, PayID = 1, Signature = "", StatusFlag = 2, TradingType = 1, TransactionID = "", GatewayFees = 0, BankReturnValue = "", OrderNo = temp.OrderPayCode, OutTradeNo = "", OrderPayType = 1, PayName = "钱包支付" };
                                logPayFromBank.UserCode = user.UserCode;
                                logPayFromBank.UserID = user.UserID.Value;

                                logPayFromBank.CreateUser = user.UserID;
                                logPayFromBank.BuyerName = "";

                                // Records the charge as a negative wallet amount, e.g. -458 for
                                // the example above, referencing the pay code.
                                userWalletLog = new Fin_UserWallet_Log
                                {
                                    Amount = -orderPrice,
                                    CreateTime = DateTime.Now,
                                    CreateUser = orderEntity.CreateUser,
                                    PayID = logPayFromBank.PayID,
                                    PayRelateCode = logPayFromBank.OrderNo,
                                    PayRelateGUID = Guid.Empty,
                                    PayRelateType = 0,
                                    UserID = user.UserID
                                };
                                tsEty.AddTS(userWalletLog);

                                logPayFromBank.PaymentID = Guid.NewGuid();
                                logPayFromBank.UpdateUser = 0;
                                logPayFromBank.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
                                tsEty.AddTS(logPayFromBank);

                                // Adds a success entry keyed by the pay code and related to the
                                // transport order ID.
                                Log_OrderLog newOrderLog = new Log_OrderLog();
                                newOrderLog.ActionType = 1;
                                newOrderLog.CreateUserID = -1;
                                newOrderLog.Descriptions = "支付成功";
                                newOrderLog.OrderCode = logPayFromBank.OrderNo;
                                newOrderLog.RelateID = orderEntity.TransportOrderID;
                                newOrderLog.RelateType = 1;
                                newOrderLog.Remarks = "钱包支付--交易号:" + logPayFromBank.OutTradeNo;
                                newOrderLog.CreateTime = DateTime.Now;
                                newOrderLog.StatusFlag = 1;
                                tsEty.AddTS(newOrderLog);

                                TransactionScopeHandler handler = new TransactionScopeHandler();
                                string msg = "";
                                // Commits every queued insert and edit together and reports
                                // failure through msg; a failure is appended as "code:msg" with no
                                // separator between orders.
                                handler.Update(tsEty, out msg);
                                if (msg != "")
                                {
                                    errmsg += item + ":" + msg;
                                }
                            }
                        }
                    }
                }
            }
            // Empty when every attempted commit succeeded or every order was skipped.
            return errmsg;
        }
    }
}
