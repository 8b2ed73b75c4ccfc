/*
 * Settles a payment order from a user's wallet. Fin_PayForWallet loads the wallet (Mem_UserMst)
 * and the Fin_OrderPay by OrderNo, takes the unpaid part of the order from the wallet and marks
 * the order paid. With no Tst_TransitOtherCostsMst tied to the order it marks the transport order
 * paid; otherwise it marks that cost record paid. Wallet log, wallet transaction and the incoming
 * Log_PayFromBankEx are queued on one TransactionScopeEntity and written by a single
 * TransactionScopeHandler.Update at the end. Fin_PayOnLine hands its entity straight to
 * Fin_PayForWallet.
 */
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Access;
using Beyond.Entity.Pay;
using Newtonsoft.Json;
using Hqew.DMSFrame.Entity;
using Beyond.Business.Log;

namespace Beyond.Business.Finance
{
    public class Fin_PayOrderBLL : BaseBLL
    {
        #region 钱包支付
        /// <summary>
        /// 钱包支付
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Fin_PayForWallet(Log_PayFromBankEx entity)
        {
            RuesltParam result = new RuesltParam();

            string orderCode = string.Empty;

            #region 获取对象
            //获取用户钱包信息
            Mem_UserMst waller = new Beyond.Business.Member.Mem_UserMstBLL().GetEntityByUserID(entity.UserID);
            // A missing wallet, a missing order, or an order already at StatusFlag 2 ends the call
            // with a message in StrOut and BoolOut left unset; these returns come before anything
            // is saved.
            if (waller == null)
            {
                result.StrOut = "用户不存在" + entity.UserID;
                return result;
            }
            TransactionScopeEntity tsEntity = new TransactionScopeEntity();

            //获取支付订单
            var orderPay = Get<Fin_OrderPay>(a => a.OrderPayCode == entity.OrderNo);
            if (orderPay == null)
            {
                result.StrOut = "交易支付单不存在" + entity.OrderNo;
                return result;

            }
            if (orderPay.StatusFlag == (short)2)
            {
                result.StrOut = "交易支付单已完全支付，不需要在支付";
                return result;
            }
            //更新钱包余额
            decimal surplusRefund = 0;
            // Only the part not yet received (OrderAmount minus GetAmount) is taken from the
            // wallet; when the two are equal the wallet row is not edited.
            if (orderPay.GetAmount != orderPay.OrderAmount)
            {
                // If either amount is null the subtraction yields null, and the whole OrderAmount
                // is used instead.
                decimal amount = (orderPay.OrderAmount - orderPay.GetAmount) ?? orderPay.OrderAmount.Value;
                decimal? sAmount = orderPay.OrderAmount - orderPay.GetAmount;
                // A null difference makes this lifted comparison false, so the balance check does
                // not stop the call in that case.
                if (sAmount > waller.RefundAmount.Value + waller.UnRefundAmount)
                {
                    result.StrOut = "钱包余额不足";
                    return result;
                }

                // UnRefundAmount is spent first and RefundAmount only covers what is left.
                // Example: amount 70, UnRefundAmount 50, RefundAmount 40 gives 70-50=20 > 0, then
                // 70-40-50=-20 <= 0, so RefundAmount becomes 50-70+40=20 and UnRefundAmount 0.
                if (amount - waller.UnRefundAmount.Value <= 0)
                {
                    surplusRefund = 0;
                    waller.UnRefundAmount = waller.UnRefundAmount.Value - amount;
                }
                else
                {
                    if (amount - waller.RefundAmount.Value - waller.UnRefundAmount <= 0)
                    {
                        waller.RefundAmount = waller.UnRefundAmount - (amount) + waller.RefundAmount.Value;
                        surplusRefund = 0;
                        waller.UnRefundAmount = 0;
                    }
                    else
                    {
                        // When both balances together fall short, both are zeroed and the
                        // shortfall is kept in surplusRefund.
                        surplusRefund = amount - (waller.UnRefundAmount.Value + waller.RefundAmount.Value);
                        waller.UnRefundAmount = 0;
                        waller.RefundAmount = 0;
                    }
                }
                tsEntity.EditTS(waller, a => a.UserID == entity.UserID);


            }

            // Status 2 is the fully-paid value tested above, so a repeat call for the same order
            // stops at that check.
            orderPay.StatusFlag = 2;

            orderPay.PayTime = DateTime.Now;
            tsEntity.EditTS(orderPay, q => q.OrderPayID == orderPay.OrderPayID);
            #endregion
            #region 偏物流
            //获取税费信息
            var otherCost = Get<Tst_TransitOtherCostsMst>(a => a.OrderPayGuiID == orderPay.OrderPayGUID);

            //物流支付
            if (otherCost == null)
            {
                //获取转运单
                var tst_TransportOrderTemp = Get<TR_TransportOrderMst>(a => a.OrderPayGuID == orderPay.OrderPayGUID);

                // With no cost record tied to the order GUID this is a freight payment: the
                // transport order found by OrderPayGuID must exist and must not already have
                // PayFlag 2.
                if (tst_TransportOrderTemp == null)
                {
                    result.StrOut = "转运单不存在";
                    return result;
                }
                //已支付
                if (tst_TransportOrderTemp.PayFlag == (short)2)
                {
                    result.StrOut = "转运单已支付，请勿重复支付。";
                    return result;
                }

                #region 业务逻辑

                //更新订单状态
                TR_TransportOrderMst ui = new TR_TransportOrderMst();

                // The edit uses a fresh TR_TransportOrderMst holding just status, pay flag and pay
                // name, matched by TransportOrderID; the TR_TransportFromMst rows with the same
                // transport order code also get PayFlag 2.
                ui.StatusFlag = (short)2;
                ui.PayFlag = (short)2;
                ui.PayName = entity.PayName;
                tsEntity.EditTS(ui, a => a.TransportOrderID == tst_TransportOrderTemp.TransportOrderID);
                // orderCode is set only on this path and later goes into the wallet transaction's
                // TransportOrder; for tax payments it stays empty.
                orderCode = tst_TransportOrderTemp.TransportOrderCode;
                TR_TransportFromMst ht = new TR_TransportFromMst();
                ht.PayFlag = (short)2;
                tsEntity.EditTS(ht, a => a.TransportOrderCode == tst_TransportOrderTemp.TransportOrderCode);

                //添加操作日志
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = -1;
                log.Descriptions = "支付成功";
                log.OrderCode = entity.OrderNo;
                log.RelateID = tst_TransportOrderTemp.TransportOrderID;
                log.RelateType = 1;
                log.Remarks = "钱包支付--交易号:" + entity.OutTradeNo;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;

                // The log row is queued with the other changes and is saved by the final Update
                // together with them.
                tsEntity.AddTS(log);
                #endregion
            }
            else //税费支付
            {
                // Tax-fee path: the transport order is found by the cost record's
                // TransportOrderCode rather than by the order GUID.
                var tst_TransportOrderTemp = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == otherCost.TransportOrderCode);
                if (tst_TransportOrderTemp == null)
                {
                    result.StrOut = "转运单不存在";
                    return result;
                }
                otherCost.StatusFlag = 2;
                otherCost.PayFlag = 2;
                otherCost.PayName = entity.PayName;
                otherCost.PayTime = DateTime.Now;
                tsEntity.EditTS(otherCost, a => a.TransitOtherCostsMstID == otherCost.TransitOtherCostsMstID);

                //添加操作日志
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = -1;
                log.Descriptions = "税费支付成功";
                log.OrderCode = entity.OrderNo;
                log.RelateID = tst_TransportOrderTemp.TransportOrderID;
                log.RelateType = 1;
                log.Remarks = entity.PayName + "--交易号:" + entity.OutTradeNo;
                // This log is inserted right away through Log_OrderLogBLL instead of being queued
                // on tsEntity, and no CreateTime or StatusFlag is set on it here.
                new Log_OrderLogBLL().Insert(log);
            }
            #endregion


            #region 添加钱包变化
            var walleterTemp = new Fin_UserWallet_Log();
            // The wallet log and the debit fields of the transaction are filled only when
            // OrderPayType is 1; the amount is stored negated, so paying 70 records -70.
            if (entity.OrderPayType == 1)
            {
                walleterTemp = new Fin_UserWallet_Log();
                walleterTemp.Amount = -entity.Amount;
                walleterTemp.CreateTime = entity.CreateTime;
                walleterTemp.CreateUser = entity.CreateUser;
                walleterTemp.PayID = entity.PayID;
                walleterTemp.PayRelateCode = entity.OrderNo;
                walleterTemp.PayRelateGUID = Guid.Empty;
                walleterTemp.PayRelateType = 0;
                walleterTemp.UserID = entity.UserID;
                tsEntity.AddTS(walleterTemp);
            }
            #endregion

            #region 钱包交易记录

            var walletTransaction = new Fin_UserWalletTransaction();
            walletTransaction.CreateTime = entity.CreateTime;
            if (entity.OrderPayType == 1)
            {
                walletTransaction.Amount = -entity.Amount;
                walletTransaction.Memo = "消费付款:" + walleterTemp.PayRelateCode;
                // These balances are the wallet values after the deduction above, e.g. 20 left in
                // the worked example, not the ones read at the start.
                walletTransaction.CurrentAmount = waller.UnRefundAmount + waller.RefundAmount;
                walletTransaction.PayRelateType = 1;
            }
            walletTransaction.PayID = entity.PayID;
            walletTransaction.PayName = entity.PayName;
            // When OrderPayType is not 1, walleterTemp is the unfilled object created above, so
            // this copies its unset PayRelateCode.
            walletTransaction.PayRelateCode = walleterTemp.PayRelateCode;
            walletTransaction.UserID = entity.UserID;
            walletTransaction.Balance = waller.UnRefundAmount + waller.RefundAmount;
            walletTransaction.TransportOrder = orderCode;
            tsEntity.AddTS(walletTransaction);
            #endregion

            #region 修改支付返回
            // The bank payment record itself is stored as a new row with a fresh PaymentID.
            entity.PaymentID = Guid.NewGuid();
            entity.UpdateUser = 0;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            tsEntity.AddTS(entity);
            string strError = "";
            // Every queued edit and insert is written in this one call; error text goes to StrOut
            // here, while the file service uses ErrMsg.
            result.BoolOut = new TransactionScopeHandler().Update(tsEntity, ref strError);
            result.StrOut = strError;

            #endregion


            return result;
        }

        #endregion

        #region 在线支付
        /// <summary>
        /// 在线支付(网关付款成功、交易查询修补)：网关付的是支付单的GetAmount，
        /// 余下部分(OrderAmount-GetAmount)从钱包扣，订单、税费、流水的处理同钱包支付
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Fin_PayOnLine(Log_PayFromBankEx entity)
        {
            // The same entity is passed on unchanged and the result is returned as is, with no
            // steps added.
            return Fin_PayForWallet(entity);
        }
        #endregion
    }
}
