/*
 * Computes a recalculated freight amount (GetAmount) for transport replenish-price records with
 * positive weight. GetTransportReplenishPricePage does this for one page and only returns the
 * results. UpdateReplenishPrice runs the same calculation over every such record and, where the
 * recalculated amount is below OrderAmount, credits the difference to the order creator's wallet
 * in one transaction. A wallet transaction whose memo contains the order code marks an order as
 * already credited, so later runs skip it.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
using Beyond.Param.Common;
using Lorlaria.Entity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Lorlaria.Business.Finance;
using Beyond.Business.Finance;
namespace Lorlaria.Business.Transport
{
    /// <summary>
    /// 运单订单管理
    /// </summary>
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        /// <summary>
        /// 获取补价格记录
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public ConditionResult<Tst_TransportReplenishPrice> GetTransportReplenishPricePage(Params param)
        {
            // Only records with Weight greater than zero are paged; PageSize, PageIndex and
            // TotalCount come straight from param.
            ConditionResult<Tst_TransportReplenishPrice> result = GetList<Tst_TransportReplenishPrice>(null, a => a.Weight > 0, null, param.PageSize, param.PageIndex, param.TotalCount);

            foreach (var rep in result.ResultList)
            {
                Tst_TransportOrder entity = Get<Tst_TransportOrder>(a => a.TransportOrderCode == rep.TransportOrderCode && a.DeleteUser == 0);
                // Orders that are missing or have a nonzero DeleteUser are skipped, so their
                // record keeps the GetAmount it was loaded with.
                if (entity == null) continue;
                List<Tst_TransportFromMst> listFrom = GetList<Tst_TransportFromMst>(0, null, a => a.TransportOrderCode == rep.TransportOrderCode, null);

                decimal oldAmount = 0;
                decimal newAmount = 0;
                //旧结算价
                decimal pricedOld = GetSettlementPriceOld(entity);

                //服务费
                decimal pricedServ = GetServicePrice(listFrom);
                decimal exchangeRateCommon = new Fin_ExchangeRateBLL().GetRateCommon();
                oldAmount += pricedOld;
                oldAmount += pricedServ;

                Params insureMoney = this.InsuranceCost(rep.TransportOrderCode);

                // Insurance is counted only when the order already has a positive InsuranceCosts,
                // and then Money1 replaces the stored value in memory.
                if (entity.InsuranceCosts > 0)
                {
                    entity.InsuranceCosts = insureMoney.Money1;
                    oldAmount += (decimal)entity.InsuranceCosts;
                }

                // Settlement price, service fee and insurance are converted together by the common
                // rate, e.g. (50 + 10 + 5) × 2 = 130.
                oldAmount = oldAmount * exchangeRateCommon;

                //更新为转换后的价格
                newAmount = oldAmount;

                Mem_UserMst mst = Get<Mem_UserMst>(a => a.UserID == entity.CreateUser);

                // Money2 is added after the conversion, so it is not multiplied by the rate: 130 +
                // 3 = 133.
                oldAmount += insureMoney.Money2;

                rep.GetAmount = oldAmount;

            }

            return result;
        }



        /// <summary>
        /// 更新补价格
        /// </summary>
        /// <returns></returns>
        public string UpdateReplenishPrice(object obj){
            #region 处理逻辑
            //获取所有提交订单
            List<Tst_TransportReplenishPrice> listOfRep = GetList<Tst_TransportReplenishPrice>(0, null, a => a.Weight > 0, null);
            string msg = "";
            foreach (var rep in listOfRep)
            {
                //检测转账记录是否重复
                if (GetCount<Fin_UserWalletTransaction>(a => a.Memo.Like("%" + rep.TransportOrderCode + "%")) > 0)
                {
                    // The memo written below contains the order code, so a matching transaction
                    // means the difference was already credited. The match is a substring Like, so
                    // any memo merely containing the code also causes a skip.
                    continue;
                }

                // Same lookup, skip rule and amount calculation as in
                // GetTransportReplenishPricePage, so both methods give the same GetAmount for an
                // order.
                Tst_TransportOrder entity = Get<Tst_TransportOrder>(a => a.TransportOrderCode == rep.TransportOrderCode && a.DeleteUser == 0);
                if (entity == null) continue;
                List<Tst_TransportFromMst> listFrom = GetList<Tst_TransportFromMst>(0, null, a => a.TransportOrderCode == rep.TransportOrderCode, null);

                decimal oldAmount = 0;
                decimal newAmount = 0;
                //旧结算价
                decimal pricedOld = GetSettlementPriceOld(entity);

                //服务费
                decimal pricedServ = GetServicePrice(listFrom);
                //网点系统加入运费差旧需求
                decimal exchangeRateCommon = new Fin_ExchangeRateBLL().GetRateCommon();
                oldAmount += pricedOld;
                oldAmount += pricedServ;

                Params insureMoney = this.InsuranceCost(rep.TransportOrderCode);

                if (entity.InsuranceCosts > 0)
                {
                    entity.InsuranceCosts = insureMoney.Money1;
                    oldAmount += (decimal)entity.InsuranceCosts;
                }

                oldAmount = oldAmount * exchangeRateCommon;

                //更新为转换后的价格
                newAmount = oldAmount;

                Mem_UserMst mst = Get<Mem_UserMst>(a => a.UserID == entity.CreateUser);

                oldAmount += insureMoney.Money2;

                rep.GetAmount = oldAmount;

                // Only a shortfall is credited. For example, with OrderAmount 120 and GetAmount
                // 100, 20 goes to the member. Equal or higher recalculated amounts change nothing.
                if (rep.GetAmount < rep.OrderAmount)
                {
                    // The member update, balance log and transaction record are queued here and
                    // committed together by the handler call below.
                    TransactionScopeEntity tran = new TransactionScopeEntity();
                    var amount = (decimal)rep.OrderAmount - (decimal)rep.GetAmount;

                    // mst is the order creator's member row loaded above. It is not checked for
                    // null before use.
                    mst.UnRefundAmount = mst.UnRefundAmount + amount;
                    //修改会员表
                    tran.EditTS<Mem_UserMst>(mst, a => a.UserID == mst.UserID);
                    //余额变动日志
                    Fin_UserWallet_Log log = new Fin_UserWallet_Log();
                    log.Amount = amount;
                    log.CreateTime = DateTime.Now;
                    log.CreateUser = 8;
                    log.PayID = -1;
                     log.PayRelateCode = "";
                    log.PayRelateGUID = Guid.Empty;
                    log.PayRelateType = 0;
                    log.UserID = mst.UserID;
                    tran.AddTS<Fin_UserWallet_Log>(log);
                    //用户有一张转账记录
                    Fin_UserWalletTransaction tranInfo = new Beyond.Entity.DBEntity.Fin_UserWalletTransaction();
                    tranInfo.CreateTime = DateTime.Now;
                    tranInfo.Amount = amount;
                    tranInfo.Memo = rep.TransportOrderCode + "补价格调整前后运费差价";
                    tranInfo.PayRelateType = log.PayRelateType;
                    tranInfo.PayID = -1;
                    tranInfo.PayName = "";
                    tranInfo.PayRelateCode = "";
                    tranInfo.UserID = mst.UserID;
                    // CurrentAmount is read after the increment above, so it holds the balance
                    // including this credit.
                    tranInfo.CurrentAmount = mst.UnRefundAmount + mst.RefundAmount;
                    tran.AddTS<Fin_UserWalletTransaction>(tranInfo);

                    //执行状态启动
                    string updateMsg = "";
                    // Update writes any error text into updateMsg. An empty string means the
                    // queued writes succeeded.
                    new TransactionScopeHandler().Update(tran, ref updateMsg);
                    // Each failure adds the order code followed by its error text to msg, with no
                    // separator between entries.
                    if (updateMsg != "") msg = msg + rep.TransportOrderCode + updateMsg;
                }
            }

            return "";

            #endregion
        }



    }
}
