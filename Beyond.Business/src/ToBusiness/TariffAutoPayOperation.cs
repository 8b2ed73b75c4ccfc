/*
 * Pays the tax charge on a transport order automatically from the customer's wallet balance.
 * AutoPayTax loads the tax order and its detail rows through GetTransitOtherCostsMst. It returns
 * early when there is no tax order, when the tax is already paid, or when the user has not enabled
 * automatic tax payment; otherwise it hands off to GenerateTariffPayBill. That method deducts the
 * total from the user's two balances, marks the tax order paid, creates or updates the linked
 * bill, stamps the assessment report, writes the tax order and user through Edit, and adds an
 * order log. Every outcome comes back in one AutoPayResponse, and its ReturnCode tells the cases
 * apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Beyond.Business.ToBusiness;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param.Response.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.ToBusiness
{
    public class TariffAutoPayOperation : BaseBLL
    {
        /// <summary>
        /// 税费自动扣款
        /// </summary>
        /// <param name="transportOrderMst"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public AutoPayResponse AutoPayTax(TR_TransportOrderMst transportOrderMst, Mem_UserMst user)
        {
            // Starts as not taxed and not paid, so the early exits below only need to set the
            // flags that differ.
            AutoPayResponse response = new AutoPayResponse();
            response.IsTariff = false;
            response.PayFlag = false;
            List<Tst_TransitOtherCostsDtl> transportTaxDetails = null;
            Tst_TransitOtherCostsMst transportTaxOrder = GetTransitOtherCostsMst(transportOrderMst, out transportTaxDetails);
            //如果税费订单不存在
            if (transportTaxOrder == null)
            {
                // Success is true here and in every path except the exception handler, so callers
                // must branch on ReturnCode, not on Success.
                response.Success = true;
                response.Message = "该转运单未被税";
                response.ReturnCode = "NotTariff";
                response.IsTariff = false;
                return response;
            }
            // Counts as already paid if either flag says so. A null flag makes its lifted
            // comparison false, so a null alone never counts as paid.
            if ((transportTaxOrder.StatusFlag >= 2 && transportTaxOrder.StatusFlag != null)
                || ( transportTaxOrder.PayFlag == 2 && transportTaxOrder.PayFlag != null))
            {
                response.Success = true;
                response.Message = "该转运单的税费已完成支付";
                response.ReturnCode = "NotToPay";
                response.IsTariff = true;
                response.PayFlag = true;
                return response;
            }

            // AutoPayTax is compared with true, so both false and null refuse automatic payment.
            if (user.AutoPayTax != true)
            {
                response.Success = true;
                response.Message = "该用户不支持自动扣税";
                response.ReturnCode = "NotAutoPayTax";
                return response;

            }

            //执行扣款流程
            response = GenerateTariffPayBill(transportOrderMst, transportTaxOrder, transportTaxDetails, user, response);
            return response;
        }

        /// <summary>
        ///  生成税费支付账单
        /// </summary>
        /// <param name="transportOrderMst"></param>
        /// <param name="response"></param>
        /// <returns></returns>
        private AutoPayResponse GenerateTariffPayBill(TR_TransportOrderMst transportOrderMst, Tst_TransitOtherCostsMst transportTaxOrder, List<Tst_TransitOtherCostsDtl> transportTaxDetails, Mem_UserMst user,  AutoPayResponse response)
        {
            // Any exception from the balance check through the log insert becomes a SystemError
            // response instead of propagating.
            try
            {
                //检查账户余额是否足够；如果不足，提示客户钱款不足
                decimal transportTaxAll = (transportTaxOrder.OrderAmount ?? 0) + transportTaxDetails.Sum(t => t.FormalitiesFee ?? 0);

                //客户账户总余额
                if ((user.UnRefundAmount + user.RefundAmount) < transportTaxAll)
                {
                    response.Success = true;
                    response.Message = "用户余额不足，无法完成税费自动支付";
                    response.ReturnCode = "NoMoney";
                    response.IsTariff = true;
                    response.PayFlag = false; ;
                    return response;
                }
                else
                {
                    //首先扣除可提现的款项
                    //第一种情况，是可提现金额足够去扣款
                    if (user.UnRefundAmount >= transportTaxAll)
                    {
                        // Only the first balance is touched when it covers the whole charge,
                        // leaving RefundAmount unchanged.
                        user.UnRefundAmount = user.UnRefundAmount - transportTaxAll;
                    }
                    //第二种情况，是可提现金额小于扣款金额
                    else
                    {
                        // The shortfall comes out of RefundAmount before UnRefundAmount is zeroed,
                        // since the subtraction still needs its old value. Example: UnRefundAmount
                        // 30, RefundAmount 50, charge 60 gives RefundAmount 50 - (60 - 30) = 20
                        // and UnRefundAmount 0.
                        user.RefundAmount = user.RefundAmount - (transportTaxAll - user.UnRefundAmount);
                        user.UnRefundAmount = 0;
                    }
                }

                #region 更新税费订单信息
                // These flag values are what AutoPayTax treats as already paid, so a later call
                // for the same order returns NotToPay.
                transportTaxOrder.StatusFlag = 2;
                transportTaxOrder.PayFlag = 2;
                transportTaxOrder.PayFlag = 2;
                transportTaxOrder.PayTime = DateTime.Now;

                //生成新的账单信息

                Guid orderPayGuid = Guid.NewGuid();//账单GUID，关联账单

                // The bill code is built from the transport order ID. It is used only when a new
                // bill is created; an existing bill keeps its own code.
                string orderPayCode = CodeHelper.CreatePayOrderCodeZf(transportOrderMst.TransportOrderID.ToString());//税费账单，用于生成账单号
                //如果账单不存在，则生成新的账单
                //客户支付的账单信息
                Fin_OrderPayNew orderPayNew = this.Get<Fin_OrderPayNew>(t => t.OrderPayGUID == transportTaxOrder.OrderPayGuiID);
                if (orderPayNew == null)
                {
                    orderPayNew = new Fin_OrderPayNew();
                    orderPayNew.OrderPayCode = orderPayCode;//订单编码
                    orderPayNew.OrderCode = transportTaxOrder.DeliveryCode;//外部物流单编码
                    orderPayNew.OriginalAmount = transportTaxAll; //费用额度		
                    orderPayNew.DiscountAmount = transportTaxAll; //优惠后额度		
                    orderPayNew.PayID = 3; //支付编号		
                    orderPayNew.PayName = "钱包支付"; //支付方式名称		
                    orderPayNew.Amount = transportTaxAll; //支付金额		
                    orderPayNew.PayFlag = 2; //支付标识:1-等待支付、2-已支付、3-已退款、4-退款中、5-已退款、6-购物车、7-已删除'		
                    orderPayNew.PayTime = DateTime.Now; ; //支付时间	
                    orderPayNew.CreateUser = user.UserID; //记录创建人		
                    orderPayNew.Ip = ""; //支付人IP		
                    orderPayNew.IpAll = ""; //支付人IP		
                    orderPayNew.OrderPayGUID = orderPayGuid; //GUID		
                    orderPayNew.CostsType = 2; //费用种类：0-运费，2-关税		
                    orderPayNew.CouponCode = ""; //优惠码		
                    orderPayNew.BankName = ""; //银行名称		
                    orderPayNew.CreateTime = DateTime.Now; //记录创建时间		
                    orderPayNew.DeleteUser = 0; //删除人		
                    orderPayNew.DeleteTime = Convert.ToDateTime("1900-01-01 00:00:00.000"); ; //删除时间		
                    orderPayNew.CurrencyID = 0; //汇率Id		
                    orderPayNew.SettlementAmount = 0; //结算金额		
                    orderPayNew.SettlementCurrencyId = 0; //结算汇率Id		
                    orderPayNew.SettlementRate = 0; //结算汇率		
                    orderPayNew.CurrencyRate = 1; //当前汇率		
                    Add(orderPayNew);
                    // The new GUID is put on the tax order before the tax order is passed to Edit
                    // below, which is how the link to this bill gets stored.
                    transportTaxOrder.OrderPayGuiID = orderPayGuid;
                }
                else
                {
                    // The existing bill keeps its code, GUID, creator and creation time; only the
                    // amount, payment method and paid state are overwritten, and the Edit is
                    // filtered by the bill's own GUID.
                    orderPayNew.CostsType = 2;
                    orderPayNew.OriginalAmount = transportTaxAll; //费用额度	
                    orderPayNew.DiscountAmount = transportTaxAll; //优惠后额度	
                    orderPayNew.PayID = 3; //支付编号	
                    orderPayNew.PayName = "钱包支付"; //支付方式名称	
                    orderPayNew.Amount = transportTaxAll; //支付金额	
                    orderPayNew.PayTime = DateTime.Now; ; //支付时间	
                    orderPayNew.PayFlag = 2; //支付标识	
                    orderPayNew.Ip = ""; //支付人IP	
                    orderPayNew.IpAll = ""; //支付人IP	
                    Edit(orderPayNew, w => w.OrderPayGUID == orderPayNew.OrderPayGUID); ;
                }


                //再更新评估报告、税费单和用户的数据
                UpdateAsvTarrifInfo(transportTaxOrder);
                // Tax order and user are written only after the bill step, so the new bill GUID
                // and the reduced balances from above are part of these edits.
                Edit(transportTaxOrder, w => w.TransitOtherCostsMstID == transportTaxOrder.TransitOtherCostsMstID);
                Edit(user, w => w.UserID == user.UserID);

                #endregion

                //插入扣款日志信息

                InsertPayLog(orderPayNew, transportOrderMst.TransportOrderID??0);

                //赋值返回结果
                response.Success = true;
                // Both flags are set to true so the caller can tell that a charge was actually
                // made during this call.
                response.Message = "支付完成";
                response.ReturnCode = "OK";
                response.PayFlag = true;
                response.IsTariff = true;
            }
            catch (Exception ex)
            {
                // IsTariff and PayFlag keep whatever values the response already carried when the
                // exception occurred.
                response.Success = false;
                response.Message = $"系统异常，请联系技术人员\n{ex.Message}";
                response.ReturnCode = "SystemError";
            }
            return response;
        }


        /// <summary>
        /// 获取税费单
        /// </summary>
        /// <param name="transportOrderMst"></param>
        /// <param name="transportTaxDetails"></param>
        /// <returns></returns>
        public Tst_TransitOtherCostsMst GetTransitOtherCostsMst(TR_TransportOrderMst transportOrderMst, out List<Tst_TransitOtherCostsDtl> transportTaxDetails)
        {
            //获取税金信息
            Tst_TransitOtherCostsMst transportTaxOrder = this.Get<Tst_TransitOtherCostsMst>(a => a.TransportOrderCode == transportOrderMst.TransportOrderCode&&a.DeleteUser==0);
            //原税金明细
            transportTaxDetails = this.GetList<Tst_TransitOtherCostsDtl>(0, null, a => a.OrderCode == transportOrderMst.TransportOrderCode && a.DeleteUser == 0);

            // Master and details are both matched on the transport order code and limited to rows
            // whose DeleteUser is 0. The details are fetched even when no master exists.
            return transportTaxOrder;
        }

        /// <summary>
        /// 回写评估报告的税费支付时间
        /// </summary>
        /// <param name="transportTaxOrder"></param>
        private void UpdateAsvTarrifInfo(Tst_TransitOtherCostsMst transportTaxOrder)
        {
            // Only SAR_PayTariffTime is set on this entity, and it is passed to Edit with a filter
            // on the tax order's transport order code.
            ASV_ServerAssesmentReport assReport = new ASV_ServerAssesmentReport()
            {
                SAR_PayTariffTime = DateTime.Now
            };
            Edit<ASV_ServerAssesmentReport>(assReport, a => a.TO_Code == transportTaxOrder.TransportOrderCode);
        }

        /// <summary>
        /// 添加钱包支付记录
        /// </summary>
        /// <param name="orderPayNew"></param>
        private void InsertPayLog(Fin_OrderPayNew orderPayNew, long transportOrderID)
        {
            // The log is keyed by the bill code, with RelateID holding the transport order ID; the
            // caller passes 0 when that ID is null.
            Log_OrderLog orderLog = new Log_OrderLog()
            {
                ActionType = 1,
                CreateUserID = -1,
                Descriptions = "税费支付成功",
                OrderCode = orderPayNew.OrderPayCode,
                RelateID = transportOrderID,
                RelateType = 1,
                Remarks =orderPayNew.PayName,
                CreateTime = DateTime.Now,
                StatusFlag = 1,
            };
            Add(orderLog);
        }

        /// <summary>
        /// 添加钱包支付的日志信息
        /// </summary>
        /// <param name="orderPayNew"></param>
        public void InsertWaterInfo(Fin_OrderPayNew orderPayNew, Mem_UserMst user)
        {
            //新增钱包流水日志表
            Fin_UserWallet_Log payWalletLog = new Fin_UserWallet_Log
            {
                Amount = -orderPayNew.Amount,   //流水额度
                CreateTime = DateTime.Now,  //创建时间
                CreateUser = orderPayNew.CreateUser,    //创建人
                PayID = orderPayNew.PayID,  //支付方式ID
                PayRelateCode = orderPayNew.OrderPayCode,   //关联单据号
                PayRelateGUID = Guid.Empty, //关联单据Guid
                PayRelateType = 1,    //关联单据类型
                UserID = orderPayNew.CreateUser,    //用户ID
            };
            // Amounts are negated so the payment is recorded as a debit. Example: a bill of 48 is
            // logged as -48. UserID and CreateUser come from the bill's creator, not from the user
            // argument.
            Add(payWalletLog);

            //新增钱包交易记录
            Fin_UserWalletTransaction walletTransac = new Fin_UserWalletTransaction()
            {
                CreateTime = DateTime.Now,
                Amount = -orderPayNew.Amount,  //支付金额
                Memo = "消费付款：" + payWalletLog.PayRelateCode,
                CurrentAmount = user.UnRefundAmount + user.RefundAmount,  //余额
                PayRelateType = 1,
                PayID = orderPayNew.PayID,
                PayName = orderPayNew.PayName,
                PayRelateCode = payWalletLog.PayRelateCode,
                UserID = orderPayNew.CreateUser,
                Balance = user.UnRefundAmount + user.RefundAmount,
                TransportOrder = orderPayNew.OrderPayCode,
            };
            // CurrentAmount and Balance read the user's balances at call time, so calling this
            // after the deduction records the balance left after payment.
            Add(walletTransac);
        }

        /// <summary>
        /// 添加微信支付的流水记录
        /// </summary>
        /// <param name="orderPayNew"></param>
        /// <param name="user"></param>
        private void InsertPayFromBank(Fin_OrderPayNew orderPayNew, Mem_UserMst user)
        {
            // Records a completed payment entry with the bill's positive amount, its pay method
            // and code, empty bank reference fields and a newly generated PaymentID.
            Log_PayFromBank logPayFromBlank = new Log_PayFromBank()
            {
                BankTransactionID = "",//交易流水号（微信订单号）
                Amount = orderPayNew.Amount,//支付金额（订单金额）
                CreateTime = DateTime.Now,//记录生成时间
                ErrMsg = string.Empty,//返回的错误码，里面有中文，查询时会乱码
                PayID = orderPayNew.PayID,//对应TBA_PayMst表ID
                Signature = "",//签名
                TradingType = 1,//交易标识 1：支付,2:对外支付,3:查询,  4:外部支付失败
                TransactionID = "",//交易流水号（系统订单号）
                GatewayFees = 0.00M,//支付网关（微信手续费）
                BankReturnValue = "",//返回值
                PayName = orderPayNew.PayName,//支付方式名称
                OrderNo = orderPayNew.OrderPayCode,//账单编号
                OutTradeNo = "",//微信商户订单号（系统订单号）
                BankReturnInfo = "",//返回的中文错误信息
                StatusFlag = 2,//支付状态 1:支付中(发起支付) 2:支付完成 3:支付失败
                OrderPayType = 1,//订单支付类型 1:运费
                CreateUser = user.UserID,//创建人
                PaymentID = Guid.NewGuid(),//支付交易号
                UpdateUser = 0,//更新者
                UpdateTime = DateTime.Now,//更新时间
                BuyerName = "",//买家真实姓名
            };
            Add(logPayFromBlank);
        }
    }
}
