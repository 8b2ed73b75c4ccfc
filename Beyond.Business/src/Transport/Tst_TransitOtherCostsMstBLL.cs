/*
 * Business logic for transit "other costs" orders. Each order is a master row
 * (Tst_TransitOtherCostsMst) with detail rows, linked only by a generated OrderCode. Three save
 * paths build masters and details: one from a single request with JSON details, one from a batch
 * of request objects, and one from a batch of tax bill records. Each path stages its inserts in
 * one TransactionScopeEntity and writes them with a single TransactionScopeHandler.Update call.
 * The batch paths reject delivery codes already stored or already seen in the same call, and queue
 * a notification email for each accepted order. SavePayOrder later creates or updates a
 * Fin_OrderPay record for a stored order after drawing on the user's balances, and
 * GetTransitOtherCostsList reads orders back with their details.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Beyond.Param;
using BeyondV3.Utility;
using Beyond.Common;
using Beyond.Business.SystemBase;
using Beyond.Param.Log;
using Beyond.Business.Log;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// Uses the Get, GetList and GetCount lookups inherited from BaseBLL, which take lambda
    /// predicates over entity fields.
    /// </summary>
    public class Tst_TransitOtherCostsMstBLL : BaseBLL
    {

        /// <summary>
        /// 保存中转其他费用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RuesltParam SaveTransitOtherCosts(TransitOtherCostsParam param)
        {
            RuesltParam result = new RuesltParam();

            // Both the older source table and the transport order table are searched by
            // ExternalCode against the request's OutSideCode; the order is accepted if either one
            // exists.
            Tst_TransportFromMst tfomEntity = this.Get<Tst_TransportFromMst>(a => a.ExternalCode == param.TransitOtherCostsMst.OutSideCode);
            Tst_TransportOrder torder = this.Get<Tst_TransportOrder>(a => a.ExternalCode == param.TransitOtherCostsMst.OutSideCode);

            // The method stops only when neither lookup finds a row; BoolOut then keeps its
            // default and nothing is written.
            if (tfomEntity == null && torder == null)
            {
                result.ErrMsg = "订单异常，该订单不存在！";
                return result;
            }

            Tst_TransitOtherCostsMst mstEntity = param.TransitOtherCostsMst;
            // Detail rows arrive as a JSON string, not as a list; Newtonsoft.Json turns them into
            // entities that are stamped and inserted below.
            List<Tst_TransitOtherCostsDtl> list = JsonConvert.DeserializeObject<List<Tst_TransitOtherCostsDtl>>(param.TransitOtherCostsDtl);
            Guid tocmstID = Guid.NewGuid();
            // Draws candidate order codes until none matches a stored master: "OC", the current
            // date as yyMMdd, then RandomHelper.RandNum(6). The same code is copied to every
            // detail row and is the only link between master and details.
            while (true)
            {
                mstEntity.OrderCode = "OC" + String.Format("{0:yyMMdd}", DateTime.Now) + RandomHelper.RandNum(6);
                if (this.Get<Tst_TransitOtherCostsMst>(a => a.OrderCode == mstEntity.OrderCode) == null)
                {
                    break;
                }
            }
            // When both records exist the transport order is checked second, so its CreateUser
            // overrides the one from the older table.
            if (tfomEntity != null)
            {
                mstEntity.UserID = tfomEntity.CreateUser;
            }
            if (torder != null)
            {
                mstEntity.UserID = torder.CreateUser;
            }
            if (torder != null)
            {
                mstEntity.TransportOrderCode = torder.TransportOrderCode;
            }
            // Audit and payment fields get their unset values: StaticConst.DATEBEGIN for times, 0
            // for users, and an empty OrderPayGuiID, which SavePayOrder treats as "no payment
            // record linked yet".
            mstEntity.PayTime = StaticConst.DATEBEGIN;
            mstEntity.OrderType = 1;
            mstEntity.OrderPayGuiID = Guid.Empty;
            mstEntity.CreateTime = DateTime.Now;
            mstEntity.UpdateTime = StaticConst.DATEBEGIN;
            mstEntity.UpdateUser = 0;
            mstEntity.DeleteTime = StaticConst.DATEBEGIN;
            mstEntity.DeleteUser = 0;

            // Every insert for this order is staged here and written only by handler.Update at the
            // end.
            TransactionScopeEntity ts = new TransactionScopeEntity();

            // The order amount is the sum of each detail's Amount, e.g. details of 12.5 and 7.5
            // give OrderAmount 20; an empty list gives 0.
            decimal totalTransportFee = 0;
            foreach (var item in list)
            {
                totalTransportFee += (decimal)item.Amount;

                item.OrderCode = mstEntity.OrderCode;
                item.CreateTime = DateTime.Now;
                // Details inherit CreateUser from the master as it came in the request; this
                // method does not set the master's CreateUser itself.
                item.CreateUser = mstEntity.CreateUser;
                item.UpdateTime = StaticConst.DATEBEGIN;
                item.UpdateUser = 0;
                item.DeleteTime = StaticConst.DATEBEGIN;
                item.DeleteUser = 0;
                ts.AddTS(item);
            }
            mstEntity.OrderAmount = totalTransportFee;

            // The master is staged after its details, with OrderAmount already filled.
            ts.AddTS(mstEntity);

            TransactionScopeHandler handler = new TransactionScopeHandler();
            string errMsg = "";
            // BoolOut reports whether the update succeeded and StrOut carries the handler's error
            // text; ErrMsg is used only for the missing-order case above.
            result.BoolOut = handler.Update(ts, out errMsg); ;
            result.StrOut = errMsg;
            return result;
        }

        /// <summary>
        /// 生成其他费用订单Code
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public RuesltParam SaveTransitOtherCostsBatch(List<TransitOtherCostsParam> list)
        {
            RuesltParam result = new RuesltParam();
            TransactionScopeEntity ts = new TransactionScopeEntity();
            // Holds delivery codes accepted earlier in this same call. Nothing is written until
            // after the loop, so the stored-row lookup below cannot see them, and this set catches
            // duplicates inside one batch.
            HashSet<string> batchCodes = new HashSet<string>();
            foreach (var param in list)
            {
                // A delivery code already present on any stored master marks the entry as a
                // duplicate; DeleteUser is not filtered here.
                Tst_TransitOtherCostsMst mstEntity1 = this.Get<Tst_TransitOtherCostsMst>(a => a.DeliveryCode == param.TransitOtherCostsMst.DeliveryCode);
                if (mstEntity1 != null || batchCodes.Contains(param.TransitOtherCostsMst.DeliveryCode))
                {
                    // A rejected entry does not abort the batch: a message ending in ";" is
                    // appended and the loop moves on. Concatenation treats a null ErrMsg as empty,
                    // so two bad codes A and B give "A，该订单重复导入;B，该订单不存在;".
                    result.ErrMsg = result.ErrMsg + param.TransitOtherCostsMst.DeliveryCode + "，该订单重复导入;";
                    continue;
                }
                // The transport order is matched by ExternalCode equal to the delivery code; its
                // creator becomes the master's UserID and the email recipient.
                Tst_TransportOrder order = this.Get<Tst_TransportOrder>(a => a.ExternalCode == param.TransitOtherCostsMst.DeliveryCode);
                if (order == null)
                {
                    result.ErrMsg = result.ErrMsg + param.TransitOtherCostsMst.DeliveryCode + "，该订单不存在;";
                    continue;
                }
                // The code is recorded only after both checks pass, so a code rejected as missing
                // is looked up and rejected again if it repeats in the list.
                batchCodes.Add(param.TransitOtherCostsMst.DeliveryCode);
                Tst_TransitOtherCostsMst mstEntity = param.TransitOtherCostsMst;

                Guid tocmstID = Guid.NewGuid();
                // Same OrderCode generation as in SaveTransitOtherCosts.
                while (true)
                {
                    mstEntity.OrderCode = "OC" + String.Format("{0:yyMMdd}", DateTime.Now) + RandomHelper.RandNum(6);
                    if (this.Get<Tst_TransitOtherCostsMst>(a => a.OrderCode == mstEntity.OrderCode) == null)
                    {
                        break;
                    }
                }
                if (order != null)
                {
                    mstEntity.UserID = order.CreateUser;
                }
                mstEntity.TotalTransportCode = mstEntity.TotalTransportCode;
                mstEntity.TransportOrderCode = order.TransportOrderCode;
                mstEntity.PayTime = StaticConst.DATEBEGIN;
                mstEntity.OrderType = 1;
                mstEntity.OrderPayGuiID = Guid.Empty;
                mstEntity.CreateTime = DateTime.Now;
                mstEntity.UpdateTime = StaticConst.DATEBEGIN;
                mstEntity.UpdateUser = 0;
                mstEntity.DeleteTime = StaticConst.DATEBEGIN;
                mstEntity.DeleteUser = 0;

                // Unlike the single save, the batch total adds each detail's Receivables and
                // FormalitiesFee, e.g. 30 + 5 and 10 + 2 give 47; Amount is not summed.
                decimal totalTransportFee = 0;
                // Details come as a ready list (TransitOtherCostsDtlList), not as the JSON string
                // that SaveTransitOtherCosts reads.
                foreach (Tst_TransitOtherCostsDtl item in param.TransitOtherCostsDtlList)
                {
                    totalTransportFee += (decimal)item.Receivables;
                    totalTransportFee += (decimal)item.FormalitiesFee;
                    item.OrderCode = mstEntity.OrderCode;
                    item.CreateTime = DateTime.Now;
                    item.CreateUser = mstEntity.CreateUser;
                    item.UpdateTime = StaticConst.DATEBEGIN;
                    item.UpdateUser = 0;
                    item.DeleteTime = StaticConst.DATEBEGIN;
                    item.DeleteUser = 0;
                    ts.AddTS(item);
                }
                mstEntity.OrderAmount = totalTransportFee;
                // Staged into the shared scope, so every accepted entry of the batch goes through
                // the one Update call after the loop.
                ts.AddTS(mstEntity);

                // The user is loaded by the UserID taken from the transport order; ActiveFlag must
                // be true for a notification to be queued.
                Mem_UserMst p = this.Get<Mem_UserMst>(a => a.UserID == mstEntity.UserID);

                if (p.ActiveFlag.Value)
                {
                    // The email uses the template with code "OtherCostsEmail"; without that
                    // template no email is queued, but the order is still staged.
                    Sys_EmailTemplate temp = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("OtherCostsEmail");
                    if (temp != null)
                    {
                        Log_EmailQueueEX email = new Log_EmailQueueEX();
                        email.ToUserGUID = p.UserGuid;
                        email.ToUserID = p.UserID;
                        email.ToEMail = p.EMail;
                        email.EMailTitle = temp.TemplateName;
                        email.EMailHTMLBody = temp.Content;
                        email.EMailTextBody = "";
                        email.SystemFlag = true;
                        email.TemplateID = temp.TemplateID;
                        email.SendType = 1;
                        email.FromUserID = 7;
                        email.SendNow = true;
                        email.RelateTemplateID = temp.RelateTemplateID;
                        //邮件正文参数
                        email.TagParam = new List<EmailTagParam>();
                        // Each EmailTagParam pairs a placeholder name with its value; the TrueName
                        // placeholder receives the user's EMail, and OrderAmount is the total just
                        // computed.
                        email.TagParam.Add(new EmailTagParam("TrueName", p.EMail));
                        email.TagParam.Add(new EmailTagParam("CreateTime", order.CreateTime.ToString()));
                        email.TagParam.Add(new EmailTagParam("Consignee", order.TrueName));
                        email.TagParam.Add(new EmailTagParam("Address", order.Adrress));
                        email.TagParam.Add(new EmailTagParam("PayDate", DateTime.Now.ToString()));
                        email.TagParam.Add(new EmailTagParam("OutSideCode", mstEntity.OutSideCode));
                        email.TagParam.Add(new EmailTagParam("OrderAmount", mstEntity.OrderAmount.ToString()));
                        email.TagParam.Add(new EmailTagParam("Url", "http://shipping.example/Transport/TransportInfo.aspx"));

                        // The email is queued for each accepted entry during the loop, before
                        // handler.Update runs for the batch.
                        Log_EmailQueueBLL.GetInstance().InsertSend(email);
                    }
                }
            }

            TransactionScopeHandler handler = new TransactionScopeHandler();
            string errMsg = "";
            // BoolOut and StrOut report the single update, while ErrMsg lists per-entry
            // rejections, so a true BoolOut can come with a non-empty ErrMsg naming skipped codes.
            result.BoolOut = handler.Update(ts, out errMsg); ;
            result.StrOut = errMsg;
            return result;
        }

        /// <summary>
        /// 完成中转其他费用付款
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public RuesltParam SavePayOrder(Fin_OrderPay order)
        {
            // The other-costs OrderCode arrives in order.IP; together with order.UserID and
            // DeleteUser == 0 it selects the master to pay.
            string code = order.IP;
            TransactionScopeEntity ts = new TransactionScopeEntity();
            RuesltParam result = new RuesltParam();
            // Starts as failure; only the branch with a found master overwrites BoolOut.
            result.BoolOut = false;
            result.IntOut = 0;
            var entity = this.Get<Tst_TransitOtherCostsMst>(a => a.OrderCode == code && a.UserID == order.UserID && a.DeleteUser == 0);

            // amount is the stored order total, and getAmount is what remains to be paid after
            // balances, starting at the full amount. A missing master gives 0, but the method then
            // returns "订单不存在！" below.
            decimal amount = entity == null ? 0 : (decimal)entity.OrderAmount;
            decimal getAmount = 0;
            getAmount = amount;
            Mem_UserMst mem_User = this.Get<Mem_UserMst>(a => a.UserID == order.UserID);
            // Balances are applied only when the incoming order.OrderAmount is positive and the
            // user exists; otherwise getAmount stays equal to amount.
            if (order.OrderAmount > 0)
            {
                if (mem_User != null)
                {
                    #region 帐户余额处理
                    // UnRefundAmount is drawn first, then RefundAmount, and any rest is left to
                    // pay. With amount 100: UnRefund 120 gives getAmount 0 and UnRefund 20;
                    // UnRefund 30 with Refund 80 gives getAmount 0, Refund 10 and UnRefund 0;
                    // UnRefund 30 with Refund 50 gives getAmount 20 and both balances 0.
                    if (amount - mem_User.UnRefundAmount.Value <= 0)
                    {
                        getAmount = 0;
                        mem_User.UnRefundAmount = mem_User.UnRefundAmount.Value - amount;
                    }
                    else if ((amount - mem_User.RefundAmount.Value - mem_User.UnRefundAmount) <= 0)
                    {
                        mem_User.RefundAmount = mem_User.RefundAmount.Value + mem_User.UnRefundAmount - amount;
                        getAmount = 0;
                        mem_User.UnRefundAmount = 0;
                    }
                    else
                    {
                        getAmount = amount - (mem_User.UnRefundAmount.Value + mem_User.RefundAmount.Value);
                        mem_User.UnRefundAmount = 0;
                        mem_User.RefundAmount = 0;
                    }
                    #endregion
                }
            }
            if (entity != null)
            {
                Guid OPayID = Guid.NewGuid();
                Fin_OrderPay payEntity = new Fin_OrderPay();
                payEntity.PriceEx = "";
                // An empty OrderPayGuiID means no payment record is linked, so a new Fin_OrderPay
                // is created under a fresh GUID that is also stored on the master.
                if (entity.OrderPayGuiID == Guid.Empty)
                {
                    #region
                    entity.OrderPayGuiID = OPayID;
                    // Client addresses come from RequestHelper rather than from the incoming
                    // order, whose IP field carries the order code.
                    payEntity.AllIP = RequestHelper.GetAllIP();
                    payEntity.BankID = order.BankID;
                    payEntity.GetAmount = getAmount;
                    payEntity.IP = RequestHelper.GetIP();
                    payEntity.OrderAmount = amount;
                    string payCode = "";
                    // Draws pay codes from CodeHelper.CreatePayOrderCode until no stored
                    // Fin_OrderPay uses that code.
                    while (true)
                    {
                        payCode = CodeHelper.CreatePayOrderCode();
                        if (GetCount<Fin_OrderPay>(a => a.OrderPayCode == payCode) == 0)
                        {
                            break;
                        }
                    }
                    payEntity.OrderPayCode = payCode;
                    payEntity.OrderPayGUID = OPayID;
                    payEntity.PayID = order.PayID;
                    payEntity.UserID = order.UserID;
                    payEntity.PayName = order.PayName;
                    payEntity.PayTime = StaticConst.DATEBEGIN;
                    payEntity.StatusFlag = 0;
                    payEntity.PriceEx = order.PriceEx;
                    // BankName is filled from the incoming order's OrderPayCode field.
                    payEntity.BankName = order.OrderPayCode;
                    // A zero remainder means the balances covered the full amount, so the payment
                    // is recorded with PayID 3 and the wallet payment name "钱包支付".
                    if (getAmount == 0)
                    {
                        payEntity.PayID = 3;
                        payEntity.PayName = "钱包支付";
                    }
                    // The new record starts with StatusFlag 0 and PayTime DATEBEGIN.
                    ts.AddTS(payEntity);
                    #endregion
                }
                else
                {
                    // A GUID is linked, so the existing payment record is looked up by it.
                    payEntity =
                        this.Get<Fin_OrderPay>(a => a.OrderPayGUID == entity.OrderPayGuiID);
                    // The linked record is not found; a new one is built as above, and the master
                    // is relinked to the new GUID.
                    if (payEntity == null)
                    {
                        #region
                        entity.OrderPayGuiID = OPayID;
                        payEntity = new Fin_OrderPay();
                        payEntity.AllIP = RequestHelper.GetAllIP();
                        payEntity.BankID = order.BankID;
                        payEntity.GetAmount = getAmount;
                        payEntity.IP = RequestHelper.GetIP();
                        payEntity.OrderAmount = amount;
                        string payCode = "";
                        while (true)
                        {
                            payCode = CodeHelper.CreatePayOrderCode();
                            if (GetCount<Fin_OrderPay>(a => a.OrderPayCode == payCode) == 0)
                            {
                                break;
                            }
                        }
                        payEntity.OrderPayCode = payCode;
                        payEntity.OrderPayGUID = OPayID;
                        payEntity.PayID = order.PayID;
                        payEntity.UserID = order.UserID;
                        payEntity.PayName = order.PayName;
                        payEntity.PayTime = StaticConst.DATEBEGIN;
                        payEntity.StatusFlag = 0;
                        payEntity.PriceEx = order.PriceEx;
                        payEntity.BankName = order.OrderPayCode;
                        if (getAmount == 0)
                        {
                            payEntity.PayID = 3;
                            payEntity.PayName = "钱包支付";
                        }
                        ts.AddTS(payEntity);
                        #endregion
                    }
                    else
                    {
                        // An existing record keeps its code and status. Only the amounts, PriceEx
                        // and, for a zero remainder, the wallet payment method are refreshed, and
                        // the record is edited by OrderPayID.
                        payEntity.OrderAmount = amount;
                        payEntity.GetAmount = getAmount;
                        payEntity.PriceEx = order.PriceEx;
                        if (getAmount == 0)
                        {
                            payEntity.PayID = 3;
                            payEntity.PayName = "钱包支付";
                        }
                        ts.EditTS<Fin_OrderPay>(
                            payEntity,
                            a => a.OrderPayID == payEntity.OrderPayID);
                    }
                }
                // The master's PayName follows the incoming order's PayName, or the wallet payment
                // name when nothing remains to pay.
                if (getAmount == 0)
                {
                    order.PayName = "钱包支付";
                }
                entity.PayName = order.PayName;
                // The master edit, with its payment link and PayName, goes through the same
                // transaction as the payment record.
                ts.EditTS<Tst_TransitOtherCostsMst>(
                    entity,
                    a => (a.TransitOtherCostsMstID == entity.TransitOtherCostsMstID));
                TransactionScopeHandler handler = new TransactionScopeHandler();
                string errMsg = "";
                // On return, ErrMsg holds the handler's error text, StrOut the order amount before
                // balances, and StrOut2 the payment code.
                result.BoolOut = handler.Update(ts, out errMsg);
                result.ErrMsg = errMsg;
                result.StrOut = amount.ToString();
                result.StrOut2 = payEntity.OrderPayCode;
                return result;
            }
            else
            {
                result.ErrMsg = "订单不存在！";
                return result;
            }
        }

        /// <summary>
        /// 中转其他费用
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public List<TransitOtherCostsParam> GetTransitOtherCostsList(int userID)
        {
            // Loads this user's masters that are not deleted and whose PayFlag is not 2.
            List<Tst_TransitOtherCostsMst> mstList = this.GetList<Tst_TransitOtherCostsMst>(a => a.UserID == userID && a.PayFlag != 2 && a.DeleteUser == 0 );
            // Returns null, not an empty list, when nothing matches, so an empty result reaches
            // callers as null.
            if (mstList == null || mstList.Count == 0) return null;
            List<TransitOtherCostsParam> paramList = new List<TransitOtherCostsParam>();


            foreach (Tst_TransitOtherCostsMst mst in mstList)
            {
                // One detail query runs per master, matched by OrderCode; each master is paired
                // with its details in a TransitOtherCostsParam.
                List<Tst_TransitOtherCostsDtl> dtlList = this.GetList<Tst_TransitOtherCostsDtl>(a => a.OrderCode == mst.OrderCode);


                TransitOtherCostsParam param = new TransitOtherCostsParam();
                param.TransitOtherCostsDtlList = dtlList;
                param.TransitOtherCostsMst = mst;
                paramList.Add(param);
            }

            return paramList;
        }

        /// <summary>
        /// 生成其他费用订单Code(新物流系统)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public RuesltParam SaveTransitOtherCostsBatchNew(List<Beyond.Entity.TransportNew.TaxBillDetail> list )
        {
            RuesltParam result = new RuesltParam();
            TransactionScopeEntity ts = new TransactionScopeEntity();
            HashSet<string> batchCodes = new HashSet<string>();
            foreach (var param in list)
            {
                // Unlike SaveTransitOtherCostsBatch, duplicates are checked only against
                // non-deleted masters, plus codes already accepted in this call.
                Tst_TransitOtherCostsMst mstEntity1 = this.Get<Tst_TransitOtherCostsMst>(a => a.DeliveryCode == param.DeliveryCode && a.DeleteUser == 0);
                if (mstEntity1 != null || batchCodes.Contains(param.DeliveryCode))
                {
                    result.ErrMsg = result.ErrMsg + param.DeliveryCode + "，该订单重复导入;";
                    continue;
                }
                // Orders are looked up in TR_TransportOrderMst by ExternalCode; a detail row
                // matched by TransportOrderID supplies the CreateTime and Address used in the
                // email.
                TR_TransportOrderMst order = this.Get<TR_TransportOrderMst>(a => a.ExternalCode == param.DeliveryCode);
                // This empty placeholder is replaced by the lookup below when the order exists; a
                // missing order skips the entry before the placeholder is used.
                TR_TransportOrderDtl oDtl = new TR_TransportOrderDtl();
                if (order == null)
                {
                    result.ErrMsg = result.ErrMsg + param.DeliveryCode + "，该订单不存在;";
                    continue;
                }
                else
                {
                    oDtl = this.Get<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID);
                }
                batchCodes.Add(param.DeliveryCode);

                // The master is built from the tax bill: DeliveryCode as is, ManifestCode as
                // TotalTransportCode and TaxBillCode as OutSideCode.
                Tst_TransitOtherCostsMst mstEntity = new Tst_TransitOtherCostsMst();
                mstEntity.DeliveryCode = param.DeliveryCode;
                mstEntity.TotalTransportCode = param.ManifestCode;
                mstEntity.OutSideCode = param.TaxBillCode;

                Guid tocmstID = Guid.NewGuid();
                while (true)
                {
                    mstEntity.OrderCode = "OC" + String.Format("{0:yyMMdd}", DateTime.Now) + RandomHelper.RandNum(6);
                    if (this.Get<Tst_TransitOtherCostsMst>(a => a.OrderCode == mstEntity.OrderCode) == null)
                    {
                        break;
                    }
                }
                if (order != null)
                {
                    mstEntity.UserID = order.CreateUser;
                }
                mstEntity.TotalTransportCode = mstEntity.TotalTransportCode;
                mstEntity.TransportOrderCode = order.TransportOrderCode;
                mstEntity.PayTime = StaticConst.DATEBEGIN;
                // Unlike the other saves, this path sets PayFlag 0, empty PayName and Remarks, and
                // CreateUser 1, which the detail rows copy.
                mstEntity.PayFlag = 0;
                mstEntity.PayName = "";
                mstEntity.Remarks = "";
                mstEntity.OrderType = 1;
                mstEntity.OrderPayGuiID = Guid.Empty;
                mstEntity.CreateUser = 1;
                mstEntity.CreateTime = DateTime.Now;
                mstEntity.UpdateTime = StaticConst.DATEBEGIN;
                mstEntity.UpdateUser = 0;
                mstEntity.DeleteTime = StaticConst.DATEBEGIN;
                mstEntity.DeleteUser = 0;

                // The total adds ItemInvoicePrice and ItemFee for each item, e.g. 200 + 15 and 50
                // + 5 give 270; ItemTaxes goes into Receivables but is not summed.
                decimal totalTransportFee = 0;
                foreach (Beyond.Entity.TransportNew.TaxBillDetailItems item in param.Items)
                {
                    totalTransportFee += item.ItemInvoicePrice;
                    totalTransportFee += item.ItemFee;

                    // Each tax bill item becomes a new detail row, and its invoice price fills
                    // both ReceiptAmount and Amount.
                    Tst_TransitOtherCostsDtl dtl = new Tst_TransitOtherCostsDtl();
                    dtl.GoodsName = item.ItemName;
                    dtl.Quantity = item.ItemQuantity;
                    dtl.Unit = item.ItemUnit;
                    dtl.ReceiptAmount = item.ItemInvoicePrice;
                    dtl.Amount = item.ItemInvoicePrice;
                    dtl.ReceiptNo = item.ItemTaxNo;
                    dtl.Value = item.ItemDeclaredValue;
                    dtl.TotalAmount = item.ItemTaxesAmount;
                    dtl.Percentage = item.ItemTaxRate;
                    dtl.Receivables = item.ItemTaxes;
                    dtl.FormalitiesFee = item.ItemFee;

                    dtl.OrderCode = mstEntity.OrderCode;
                    dtl.CreateTime = DateTime.Now;
                    dtl.CreateUser = mstEntity.CreateUser;
                    dtl.UpdateTime = StaticConst.DATEBEGIN;
                    dtl.UpdateUser = 0;
                    dtl.DeleteTime = StaticConst.DATEBEGIN;
                    dtl.DeleteUser = 0;
                    ts.AddTS(dtl);
                }
                mstEntity.OrderAmount = totalTransportFee;
                ts.AddTS(mstEntity);

                // The recipient is the transport order's creator; the same ActiveFlag and template
                // rules apply as in SaveTransitOtherCostsBatch.
                Mem_UserMst p = this.Get<Mem_UserMst>(a => a.UserID == mstEntity.UserID);


                if (p.ActiveFlag.Value)
                {
                    Sys_EmailTemplate temp = Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("OtherCostsEmail");
                    if (temp != null)
                    {
                        Log_EmailQueueEX email = new Log_EmailQueueEX();
                        email.ToUserGUID = p.UserGuid;
                        email.ToUserID = p.UserID;
                        email.ToEMail = p.EMail;
                        email.EMailTitle = temp.TemplateName;
                        email.EMailHTMLBody = temp.Content;
                        email.EMailTextBody = "";
                        email.SystemFlag = true;
                        email.TemplateID = temp.TemplateID;
                        email.SendType = 1;
                        email.FromUserID = 7;
                        email.SendNow = true;
                        email.RelateTemplateID = temp.RelateTemplateID;
                        //邮件正文参数
                        email.TagParam = new List<EmailTagParam>();
                        email.TagParam.Add(new EmailTagParam("TrueName", p.EMail));
                        // Date and address come from the transport order detail row, and the
                        // consignee name from the order master.
                        email.TagParam.Add(new EmailTagParam("CreateTime", oDtl.CreateTime.ToString()));
                        email.TagParam.Add(new EmailTagParam("Consignee", order.TrueName));
                        email.TagParam.Add(new EmailTagParam("Address", oDtl.Address));
                        email.TagParam.Add(new EmailTagParam("PayDate", DateTime.Now.ToString()));
                        email.TagParam.Add(new EmailTagParam("OutSideCode", mstEntity.OutSideCode));
                        email.TagParam.Add(new EmailTagParam("OrderAmount", mstEntity.OrderAmount.ToString()));
                        email.TagParam.Add(new EmailTagParam("Url", "http://shipping.example/Transport/TransportInfo.aspx"));

                        Log_EmailQueueBLL.GetInstance().InsertSend(email);
                    }
                }
            }
            TransactionScopeHandler handler = new TransactionScopeHandler();
            string errMsg = "";
            // Same result shape as the other batch: BoolOut and StrOut for the update, ErrMsg for
            // skipped delivery codes.
            result.BoolOut = handler.Update(ts, out errMsg); ;
            result.StrOut = errMsg;
            return result;
        }
    }
}
