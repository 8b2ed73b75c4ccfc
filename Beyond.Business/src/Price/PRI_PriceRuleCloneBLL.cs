/*
 * Wraps the freight calculation of PRI_PriceRuleBLL so the warehouse client can work with its
 * Clone parameter and result types.
 */
using Beyond.Param.Common;
using Beyond.Param.Transport;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Price
{
    /// <summary>
    /// 运费试算(仓库客户端):参数与结果用 Clone 类,计算同 PRI_PriceRuleBLL.FreightCalculate
    /// </summary>
    public class PRI_PriceRuleCloneBLL : BaseBLL
    {
        /// <summary>
        /// 运费试算(根据用户ID获取用户组再切换价格表来获取运费)
        /// </summary>
        public PriceFreightResultClone FreightCalculateClone(PriceFreightParamClone param)
        {
            PriceFreightResult result = new PRI_PriceRuleBLL().FreightCalculate(param.ChannelID, param.WarehouseID, param.UserID, param.Weight, param.WeightUnit);
            // Only Amount, CurrencyID and ErrorMsg are carried into the clone result.
            return new PriceFreightResultClone { Amount = result.Amount, CurrencyID = result.CurrencyID, ErrorMsg = result.ErrorMsg };
        }
    }
}
