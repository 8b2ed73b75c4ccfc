/*
 * Adds a province-zoned freight lookup to TR_TransportOthersBLL by calling the price-rule
 * calculator.
 */
using Beyond.Param.Transport;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;

namespace Lorlaria.Business.TransportNew
{
    public partial class TR_TransportOthersBLL : BaseBLL
    {
        /// <summary>
        /// 按收件省份分区取运费：param 依次为重量单位、重量、省份；算不出时为0
        /// </summary>
        public decimal GetSettlementPriceNew(string[] param)
        {
            // param[0] is the weight unit, [1] the weight, [2] the province; unparsable numbers
            // become 0.
            PriceFreightResult result = new Beyond.Business.Price.PRI_PriceRuleBLL().FreightCalculateByProvince(param[2], Utils.StrToDecimal(param[1], 0), Utils.StrToInt(param[0], 0));
            return result.HasValue ? result.Amount : 0;
        }
    }
}
