/*
 * Charges a transport order and its parcels against the wallet balance of the first parcel's user.
 * SetOrderMstChargingPay takes a per-user lock and passes the call to ChargeOrderMstPay.
 * ChargeOrderMstPay reads the payment status and the user's balance, queues record inserts and
 * edits on a TransactionScopeEntity, and hands them all to TransactionScopeHandler.Update at the
 * end. When the balance is short, it queues arrears problem cases, logs and failed pay flags, and
 * returns BalanceNotEnough. Otherwise it lowers the balance, marks the order, parcels, payment
 * records and arrears cases as paid, and adds wallet, bank and order logs. An order already marked
 * paid returns Success with nothing queued.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.Pay;
using Hqew.DMSFrame.Entity;
using Beyond.Business.Member;
using Beyond.Business.Transport;
using Beyond.Param.Enum;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Beyond.Business.Finance;
using Lorlaria.Business.Finance;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 转运单收费类
    /// </summary>
    public  class ChargingBll
    {
        /// <summary>
        /// One lock object per wallet user, so charges for the same user run one at a time in
        /// this process. Dictionary entries are never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<int, object> UserChargeLocks = new ConcurrentDictionary<int, object>();

        /// <summary>
        /// 【AB类称重打单扣费】转运单扣费
        /// </summary>
        /// <param name="orderMst">转运单</param>
        /// <param name="fromMstList">子单</param>
        /// <param name="totalAmount">扣费总金额</param>
        /// <param name="orderPayCode">支付单号</param>
        /// <param name="operatorUserId">操作用户</param>
        /// <returns></returns>
        public ResultMessage SetOrderMstChargingPay(TR_TransportOrderMst orderMst, List<TR_TransportFromMst> fromMstList, decimal totalAmount, string orderPayCode, int operatorUserId)
        {
            // A null order skips the lock, because the lock key may need orderMst.CreateUser; the
            // inner method then returns its null-order error.
            if (orderMst == null)
            {
                return ChargeOrderMstPay(orderMst, fromMstList, totalAmount, orderPayCode, operatorUserId);
            }
            // The lock is keyed by the wallet user of the first parcel, whose balance is charged.
            // When that user cannot be found, the order's creator is used, and CreateUser must
            // then have a value, because .Value throws on null.
            Mem_UserMst walletUser = fromMstList != null && fromMstList.Any() ? new Mem_UserMstBLL().GetEntityByUserCode(fromMstList[0].UserCode) : null;
            // GetOrAdd gives every caller with the same user id the same lock object, so two
            // orders for one wallet user wait for each other while different users run in
            // parallel.
            object userLock = UserChargeLocks.GetOrAdd((walletUser != null ? walletUser.UserID : orderMst.CreateUser).Value, key => new object());
            lock (userLock)
            {
                // The paid check, the balance read and the commit all run inside the lock, so a
                // second charge for the same user reads the balance only after the first call has
                // finished its commit.
                return ChargeOrderMstPay(orderMst, fromMstList, totalAmount, orderPayCode, operatorUserId);
            }
        }

        /// <summary>
        /// Returns early for a null order or an already paid order; otherwise it builds one batch
        /// of writes for either the short-balance path or the paid path and commits that batch at
        /// the end.
        /// </summary>
        private ResultMessage ChargeOrderMstPay(TR_TransportOrderMst orderMst, List<TR_TransportFromMst> fromMstList, decimal totalAmount, string orderPayCode, int operatorUserId)
        {
            // Error is the default status, so a return from either catch block reports
            // ServiceExecptionError unless a branch changed the status before the throw.
            ResultMessage result = new ResultMessage() { Status = ResultType.ServiceExecptionError };
            if (orderMst == null)
            {
                result.Status = ResultType.ServiceExecptionError;
                result.Message = "【AB类称重打单扣费】转运单不能为空！";
                return result;
            }

            string errMsg = String.Empty;
            // Inserts and edits are collected on ts with AddTS and EditTS and are passed to
            // TransactionScopeHandler.Update only after the try block, so any return before that
            // point commits none of them.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            try
            {
                //已经支付的忽略掉
                bool isPay = new Fin_OrderPayNewBLL().GetPayStatus(orderMst.TransportOrderCode);

                // Paid orders return Success before anything is queued, so a repeated call for the
                // same order does not charge the wallet again.
                if (isPay)
                {
                    result.Status = ResultType.Success;
                    result.Message = "已经支付成功";
                    return result;
                }

                //获取用户信息
                Mem_UserMst mst = new Mem_UserMstBLL().GetEntityByUserCode(fromMstList[0].UserCode); 
                // The user is looked up again from the first parcel, so a null or empty
                // fromMstList makes the indexer throw, and the outer catch handles it.
                if (mst == null)
                {
                    result.Status = ResultType.ServiceExecptionError;
                    result.Message = "扣费失败，未查询到需要的 Mem_UserMst 信息UserCode：" + fromMstList[0].UserCode;
                    return result;
                }
                //获取问题件类型
                int issueType = new Tst_IssueKindBLL().GetIssueIdByCode(EnumIssueType.OrderOfArrear.ToString());//余额不足
                // The combined balance picks the path. RefundAmount 30 and UnRefundAmount 20 with
                // totalAmount 60 gives -10 and takes the short-balance branch, while totalAmount
                // 50 gives 0 and is charged.
                if ((mst.RefundAmount + mst.UnRefundAmount - totalAmount) < 0)//快递余额不足
                {
                    // This branch writes problem-case records and flags but takes no money, so it
                    // returns BalanceNotEnough once the flags are committed.
                    result.Status = ResultType.BalanceNotEnough;

                    if (fromMstList.Any())
                    {
                        // Each parcel in fromMstList is checked on its own, so a parcel whose
                        // count is already above zero gets no second case or parcel log.
                        fromMstList.ForEach(a =>
                        {
                               //问题件统计 （如果有问题件则不插入）
                                Tst_IssueBLL issueBLL = new  Tst_IssueBLL ();
                                // The existing-case count is taken by the arrears issue kind and
                                // the parcel's LogisticsTransferMstID, with 0 when that id is
                                // null.
                                int issueCount = issueBLL.GetIssueCount(issueType, a.LogisticsTransferMstID ?? 0);
                                if (issueCount == 0)
                                {
                                    // ProcessStatus Fail leaves the case open; the paid branch of
                                    // a later call sets matching cases for the parcel to Success.
                                    Tst_Issue issue = new Tst_Issue()
                                    {
                                        IssueKindID = issueType,
                                        TransportFormMstID = a.TransportFormMstID,
                                        Remark = "余额不足问题件",
                                        ProcessStatus = (int)EnumIssueState.Fail,
                                        CreateTime = DateTime.Now,
                                        CreateUser = operatorUserId,
                                        UpdateTime = DateTime.Now,
                                        UpdateUser = operatorUserId,
                                        DeleteUser = 0,
                                        DeleteTime = StaticConst.DATEBEGIN
                                    };
                                    ts.AddTS(issue);
                                    Log_OrderLog fromOrderLog = new Log_OrderLog
                                    {
                                        ActionType = (int)EnumOrderActionType.Receive,
                                        CreateUserID = operatorUserId,
                                        Descriptions = "称重打单标记为问题件",
                                        OrderCode = orderMst.TransportOrderCode,
                                        RelateID = a.TransportFormMstID,
                                        RelateType = (short)Log_OrderRelateType.FormCode,
                                        Remarks = "余额不足，扣款失败系统自动标记",
                                        StatusFlag = (short)EnumBool.Yes,
                                        CreateTime = DateTime.Now
                                    };
                                    ts.AddTS(fromOrderLog);
                                }
                        });
                         // The order-level log is queued once per call, whether or not any parcel
                         // case was added.
                         Log_OrderLog orderLog = new Log_OrderLog
                        {
                            ActionType = (int)EnumOrderActionType.Receive,
                            CreateUserID = operatorUserId,
                            OrderCode = orderMst.TransportOrderCode,
                            RelateID = orderMst.TransportOrderID,
                            RelateType =  (short)Log_OrderRelateType.OrderCode,
                            Remarks = "余额不足，扣款失败系统自动标记",
                            Descriptions = "称重打单标记为问题件",
                            StatusFlag = (short)EnumBool.Yes,
                            CreateTime = DateTime.Now
                        };
                        ts.AddTS(orderLog);
                        try
                        {
                            //子单
                            TR_TransportFromMst modelTrans = new TR_TransportFromMst { ReturnFlag = (short)Beyond.Param.Enum.EnumReturnFlag.Abnormal, PayFlag = (short)Beyond.Param.Enum.EnumPayFlag.Fail };
                            // The filter is the order code, so every parcel of the order gets
                            // ReturnFlag Abnormal and PayFlag Fail, including parcels not passed
                            // in fromMstList.
                            ts.EditTS(modelTrans, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportFromMst>(w => w.TransportOrderCode == orderMst.TransportOrderCode));
                            //转运单
                            TR_TransportOrderMst modelorder = new TR_TransportOrderMst { PayFlag = (short)Beyond.Param.Enum.EnumPayFlag.Fail };
                            ts.EditTS(modelorder, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportOrderMst>(w => w.TransportOrderCode == orderMst.TransportOrderCode));
                        

                        }
                        catch (Exception ex)
                        {
                            // Returning here skips the commit below, so this call writes none of
                            // this branch's queued records.
                            result.Status = ResultType.ServiceExecptionError;
                            errMsg = ex.ToString();
                            result.Message = "扣费失败，用户余额不足TransportOrderCode：" + orderMst.TransportOrderCode + ",err:" + ex;
                            return result;
                        }
                    }
                    
                    // This keeps the short-balance status and falls through to the commit below, so
                    // this branch's queued records are passed to the TransactionScopeHandler update.
                    result.Status = ResultType.BalanceNotEnough;
                    result.Message = "扣费失败，用户余额不足TransportOrderCode：" + orderMst.TransportOrderCode + "";
                }
                else
                {
                    //***转运款和返款扣费***///
                    Mem_UserMst GuJiamst = new Mem_UserMst();

                    //本次花费的费用
                    decimal thisTimeSpent = totalAmount;
                    //扣除非可体现
                    if ((totalAmount - mst.UnRefundAmount) <= 0)
                    {
                        // Case one, where the non-refundable part covers the charge:
                        // UnRefundAmount 50 and totalAmount 30 store UnRefundAmount 20, and
                        // RefundAmount is not assigned on GuJiamst.
                        thisTimeSpent = 0;

                        GuJiamst.UnRefundAmount = mst.UnRefundAmount - totalAmount;
                    }
                    else
                    {
                        //在不够的情况下如果扣费金额不大于返现和未返现的总和
                        if ((totalAmount - mst.RefundAmount - mst.UnRefundAmount) <= 0)
                        {
                            //设置余额；
                            GuJiamst.RefundAmount = mst.RefundAmount + mst.UnRefundAmount - totalAmount;
                            // Case two, where both parts are needed: RefundAmount 30,
                            // UnRefundAmount 20 and totalAmount 40 store RefundAmount 10 and
                            // UnRefundAmount 0. The short-balance check already sent any larger
                            // total to the other branch, so thisTimeSpent ends at 0 in both cases.
                            thisTimeSpent = 0;
                            GuJiamst.UnRefundAmount = 0;
                        }
                    }
                    //更新用户余额（非可体现，返现）
                    ts.EditTS(GuJiamst, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Mem_UserMst>(w => w.UserID == mst.UserID));
                    //返款的确定
                    mst.RefundAmount =  mst.RefundAmount + mst.UnRefundAmount-totalAmount;
                    // The in-memory mst now holds the whole remaining balance in RefundAmount and
                    // 0 in UnRefundAmount. The wallet transaction and balance log below read these
                    // values, so in case one (RefundAmount 30, UnRefundAmount 50, totalAmount 30)
                    // they hold 50 and 0 while 30 and 20 are stored, and only the sums match.
                    mst.UnRefundAmount = 0;

                    //更新转运单
                    TR_TransportOrderMst transportOrderMstModel = new TR_TransportOrderMst();
                    // The order edit is keyed by transport order code and sets wallet payment,
                    // paid status and pay time in the same batch as the balance edit.
                    transportOrderMstModel.PayFlag =(short) EnumPayFlag.Success;
                    transportOrderMstModel.PayName ="钱包支付";
                    transportOrderMstModel.StatusFlag = (short)EnumTrans.YZF;
                    transportOrderMstModel.PayTime = System.DateTime.Now;
                    ts.EditTS(transportOrderMstModel, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportOrderMst>(w => w.TransportOrderCode == orderMst.TransportOrderCode));

                    //更新子单
                    fromMstList.ForEach(a =>
                    {
                        // Every parcel gets PayFlag Success and StatusFlag YZF, and ReturnFlag is
                        // added below only when the parcel has no arrears case.
                        TR_TransportFromMst fromMst = new TR_TransportFromMst { PayFlag = (short)EnumPayFlag.Success, StatusFlag = (short)EnumTrans.YZF };
                        // Issues are read per parcel by TransportFormMstID, with 0 when it is
                        // null, to find arrears cases left by an earlier short-balance call.
                        List<Tst_Issue> issues = new Tst_IssueBLL().GetIssues(a.TransportFormMstID ?? 0L);
                        if (issues.FindAll(w => w.IssueKindID == issueType).Any())
                        {
                            //余额不足问题件标记为已处理
                            Tst_Issue issueModel = new Tst_Issue { ProcessStatus = (int)EnumIssueState.Success };
                            // A parcel with an arrears case has that case set to Success, and
                            // ReturnFlag is not assigned on fromMst for it.
                            ts.EditTS(issueModel, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_Issue>(w => w.TransportFormMstID == a.TransportFormMstID && w.IssueKindID == issueType));
                        }
                        else
                        {
                            // Parcels without an arrears case get ReturnFlag Normal.
                            fromMst.ReturnFlag = (short)Beyond.Param.Enum.EnumReturnFlag.Normal;
                        }
                        ts.EditTS(fromMst, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<TR_TransportFromMst>(w => w.TransportFormMstID == a.TransportFormMstID));

                        // Parcel logs on this path use the payment code as OrderCode, while the
                        // short-balance logs use the transport order code.
                        Log_OrderLog fromOrderLog = new Log_OrderLog()
                        {
                            ActionType = (int)EnumOrderActionType.Receive,
                            CreateUserID = operatorUserId,
                            Descriptions = "称重打单支付成功",
                            OrderCode = orderPayCode,
                            RelateID = a.TransportFormMstID,
                            RelateType = (short)Log_OrderRelateType.FormCode,
                            Remarks = "称重打单钱包支付--交易号:" + orderPayCode,
                            CreateTime = DateTime.Now,
                            StatusFlag = (short)EnumBool.Yes
                        };
                        ts.AddTS(fromOrderLog);
                    });
                    //更新生成的支付单
                    Fin_OrderPay modelPay = new Fin_OrderPay { GetAmount = thisTimeSpent, StatusFlag = (short)EnumPayFlag.Success, PayTime = DateTime.Now };
                    // Both payment records are matched by the order's OrderPayGuID; GetAmount
                    // takes thisTimeSpent, which is 0 on this path.
                    ts.EditTS(modelPay, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Fin_OrderPay>(w => w.OrderPayGUID == orderMst.OrderPayGuID));
                     //更新 Fin_OrderPayNew
                    Fin_OrderPayNew modelPayNew = new Fin_OrderPayNew { PayFlag = (int)EnumPayFlag.Success, PayTime = DateTime.Now };
                    ts.EditTS(modelPayNew, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Fin_OrderPayNew>(w => w.OrderPayGUID == orderMst.OrderPayGuID));

                    //银行流水日志
                    Log_PayFromBank payModel = new Log_PayFromBank
                    {
                        BankTransactionID = "",
                        Amount = totalAmount,
                        BankReturnInfo = "",
                        CreateTime = DateTime.Now,
                        ErrMsg = string.Empty,
                        PayID = (short)EnumPayID.Wallet,
                        Signature = "",
                        StatusFlag =(short) EnumPayFlag.Success,
                        TradingType = (short)EnumTradingType.Payment,
                        TransactionID = "",
                        GatewayFees = 0,
                        BankReturnValue = "",
                        OrderNo = orderPayCode,
                        OutTradeNo = "",
                        PayName = "钱包支付",
                        OrderPayType = (short)EnumOrderPayTypeID.Wallet,
                        CreateUser = mst.UserID,
                        BuyerName=""
                    };
                    // The wallet log records the charge as a negative amount against the wallet
                    // user, with the operator as CreateUser.
                    Fin_UserWallet_Log wallet_LogModel = new Fin_UserWallet_Log
                    {
                        Amount = -totalAmount,
                        CreateTime = DateTime.Now,
                        CreateUser = (int)operatorUserId,
                        PayID = (short)EnumPayID.Wallet,
                        PayRelateCode = orderPayCode,
                        PayRelateGUID = Guid.Empty,
                        PayRelateType = (short)EnumPayRelateType.Order,
                        UserID = mst.UserID
                    };


                    ts.AddTS(wallet_LogModel);

                    Fin_UserWalletTransaction walletTransaction = new Fin_UserWalletTransaction();
                    walletTransaction.CreateTime = DateTime.Now;
                    walletTransaction.Amount = -totalAmount;
                    walletTransaction.Memo = "消费付款:" + orderPayCode;
                    // CurrentAmount and Balance both take the post-charge sum from the in-memory
                    // mst; the case-two example gives 30 + 20 - 40 = 10.
                    walletTransaction.CurrentAmount = mst.UnRefundAmount + mst.RefundAmount;//记录当前余额
                    walletTransaction.PayRelateType = (short)EnumPayType.OrderCode;
                    // PayID is copied from payModel, so payModel has to be built before this point
                    // even though it is queued later.
                    walletTransaction.PayID = payModel.PayID;
                    walletTransaction.PayName = "钱包支付";
                    walletTransaction.PayRelateCode = orderPayCode;
                    walletTransaction.UserID = mst.UserID;
                    walletTransaction.Balance = mst.UnRefundAmount + mst.RefundAmount;//记录当前余额

                    walletTransaction.TransportOrder = orderMst.TransportOrderCode;
                    Fin_UserWalletTransaction trans = walletTransaction;
                    ts.AddTS(trans);

                    //保存订单支付记录
                    //支付记录的唯一标识
                    payModel.PaymentID = Guid.NewGuid();
                    // The remaining payModel fields are filled just before it is queued, after the
                    // wallet log and wallet transaction.
                    payModel.UpdateUser = (int)EnumBool.No;
                    payModel.UpdateTime = StaticConst.DATEBEGIN;
                    payModel.DoWithFlag = (short)EnumPayFlag.Success;
                    ts.AddTS(payModel);

                    // OrderCode comes from payModel.OrderNo, which is orderPayCode, and the remark
                    // appends payModel.OutTradeNo, which was set to an empty string above.
                    Log_OrderLog logOrder = new Log_OrderLog()
                    {
                        ActionType = (int)EnumOrderActionType.Receive,
                        CreateUserID = operatorUserId,
                        Descriptions = "称重打单支付成功",
                        OrderCode = payModel.OrderNo,
                        RelateID = orderMst.TransportOrderID,
                        RelateType = (short)Log_OrderRelateType.OrderCode,
                        Remarks = "钱包支付--交易号:" + payModel.OutTradeNo,
                        CreateTime = DateTime.Now,
                        StatusFlag = (short)EnumBool.Yes
                    };
                    ts.AddTS(logOrder);
                    //扣费成功一笔记录一笔余额日志用于核查是否平账
                    Log_UserRechargeOrPay payLog = new Log_UserRechargeOrPay();
                    // One balance log is written per successful charge, holding the charged amount
                    // and the in-memory balance split after the charge.
                    payLog.UserId = mst.UserID;
                    payLog.Type = (int)EnumUserRechargeOrPayType.PayOrder;
                    payLog.TranAmount = totalAmount;
                    payLog.UnRefundAmount = mst.UnRefundAmount;
                    payLog.RefundAmount = mst.RefundAmount;
                    payLog.CreateTime = DateTime.Now;
                    payLog.OrderPayCode = orderPayCode;
                    ts.AddTS(payLog);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null or empty fromMstList, ends here with the default
                // error status and returns before the commit.
                errMsg = ex.ToString();
                result.Message = "扣费失败err:" + ex;
                return result;
            }
            finally
            {
                // errMsg is set only by the two catch blocks before this point, so the failure log
                // is queued only on those paths.
                if (!String.IsNullOrEmpty(errMsg))
                {
                    Log_OrderLog logOrder = new Log_OrderLog()
                    {
                        ActionType = (int)EnumOrderActionType.Receive,
                        CreateUserID = operatorUserId,
                        Descriptions = "快转件自动支付失败支付单号：" + orderPayCode,
                        OrderCode = orderPayCode,
                        RelateID = orderMst.TransportOrderID,
                        RelateType = (short)Log_OrderRelateType.OrderCode,
                        Remarks = "支付失败请联系管理员",
                        CreateTime = DateTime.Now,
                        StatusFlag = (short)EnumBool.Yes
                    };
                    ts.AddTS(logOrder);
                }
            }

           // Update receives every insert and edit queued by the chosen branch and fills errMsg
           // when it returns false.
           var updateResut= new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
           // A failed commit reports ServiceExecptionError on both paths, replacing
           // BalanceNotEnough as well.
           if (!updateResut)
           {
               result.Status = ResultType.ServiceExecptionError;
               result.Message = "扣费失败，"+errMsg;
           }
           else if (result.Status != ResultType.BalanceNotEnough)
           {
               // Success is reported only when the transaction commit succeeds and money was taken.
               result.Status = ResultType.Success;
           }

            // Callers get Success for a committed charge or an already paid order,
            // BalanceNotEnough for a committed short-balance marking, and ServiceExecptionError
            // otherwise.
            return result;
        }

    }
}
