/*
 * Records a missed payment result as a successful incoming bank payment for the given order number
 * and pay ID, then posts it through Fin_PayOrderBLL.Fin_PayOnLine. It first looks for a
 * Log_PayFromBank row and copies its bank fields. If there is none, it uses the matching
 * Log_PayToBank row and takes the bank-side values from the query result. Either way, the record
 * is built with status 2 and trading type 1. It returns an empty string on success and a message
 * otherwise.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Pay;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;

namespace Beyond.Business.Pay
{
    /// <summary>
    /// 交易结果查询
    /// </summary>
    public class API_TradeQuery : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 修补表的结果
        /// </summary>
        /// <param name="searchParam"></param>
        /// <returns></returns>
        public string RepairTradeResult(TradeQueryResult searchParam)
        {
            if (string.IsNullOrEmpty(searchParam.OutTradeNo))
            {
                return "系统交易单号为空";
            }

            var mData = new Beyond.Entity.Pay.Log_PayFromBankEx();
            // Both OrderNo and PayID must match, so a row with the same order number under another
            // PayID is not found and the Log_PayToBank branch is taken.
            Log_PayFromBank payMsg = base.Get<Log_PayFromBank>(new WhereClip<Log_PayFromBank>(a => a.OrderNo == searchParam.OutTradeNo && a.PayID == searchParam.PayID));
            if (payMsg != null)
            {
                // Status 2 is the same value the repair record is given below, so a row already at
                // 2 returns here rather than being posted a second time.
                if (payMsg.StatusFlag == (short)2)
                {
                    return "该交易已成功，不需要修补该交易单";
                }

                mData.BankTransactionID = payMsg.BankTransactionID;
                mData.Amount = payMsg.Amount;
                mData.BankReturnInfo = payMsg.BankReturnInfo;
                mData.BankReturnValue = payMsg.BankReturnValue;
                mData.CreateTime = DateTime.Now;
                mData.ErrMsg = payMsg.ErrMsg;
                mData.CreateUser = payMsg.CreateUser;
                mData.OrderNo = payMsg.OrderNo;
                mData.PayID = payMsg.PayID;
                mData.PayName = payMsg.PayName;
                mData.Signature = "";
                mData.StatusFlag = (short)2;
                mData.TradingType = (short)1;
                mData.TransactionID = payMsg.TransactionID;
                mData.GatewayFees = payMsg.GatewayFees;
                mData.BankTransactionID = payMsg.BankTransactionID;
                // CreateUser.Value throws InvalidOperationException when CreateUser is null, so
                // this branch needs the logged row to carry a creator.
                Mem_UserMst user = new Member.Mem_UserMstBLL().GetEntityByUserID(payMsg.CreateUser.Value);
                if (user == null)
                {
                    return "该用户不存在";
                }
                mData.UserCode = user.UserCode;
                mData.UserID = user.UserID.Value;
                // BuyerName comes from the query result in both branches, not from the stored log.
                mData.BuyerName = searchParam.BuyerName;
            }
            else
            {
                // With no incoming-bank log, the outgoing request log supplies the amount, pay
                // name, fees and creator.
                Log_PayToBank model = base.Get<Log_PayToBank>(new WhereClip<Log_PayToBank>(a => a.OrderNo == searchParam.OutTradeNo && a.PayID == searchParam.PayID));
                if (model == null)
                {
                    return "没有该交易流水号的记录";
                }

                // Here the bank transaction ID, transaction ID, return info and return value all
                // come from the query result.
                mData.BankTransactionID = searchParam.TradeNo;
                mData.Amount = model.Amount;
                mData.BankReturnInfo = searchParam.ReturnParam;
                mData.BankReturnValue = searchParam.ReturnValue;
                mData.CreateTime = DateTime.Now;
                mData.ErrMsg = string.Empty;
                mData.CreateUser = model.CreateUser;
                mData.OrderNo = searchParam.OutTradeNo;
                mData.PayID = searchParam.PayID;
                mData.PayName = model.PayName;
                mData.Signature = string.Empty;
                mData.StatusFlag = (short)2;
                mData.TradingType = (short)1;
                mData.TransactionID = searchParam.TradeNo;
                mData.GatewayFees = model.GatewayFees;
                mData.BankTransactionID = searchParam.TradeNo;
                mData.BuyerName = searchParam.BuyerName;
                // A stored UserCode is used with CreateUser as the user ID without a member
                // lookup. A blank UserCode falls back to looking up the creator.
                if (string.IsNullOrEmpty(model.UserCode))
                {
                    Mem_UserMst user = new Member.Mem_UserMstBLL().GetEntityByUserID(model.CreateUser.Value);
                    if (user == null)
                    {
                        return "该用户不存在";
                    }
                    mData.UserCode = user.UserCode;
                    mData.UserID = user.UserID.Value;
                }
                else
                {
                    mData.UserCode = model.UserCode;
                    mData.UserID = model.CreateUser.Value;
                }
            }

            var resout = new Finance.Fin_PayOrderBLL().Fin_PayOnLine(mData);

            // An empty string means the posting succeeded. Any failure from Fin_PayOnLine is
            // prefixed and returned as text.
            return !resout.BoolOut ? $"修复交易单结果:{resout.StrOut}" : string.Empty;
        }
    }
}
