/*
 * Defines the request for a freight price lookup (channel, warehouse, and a weight in grams or
 * kilograms) and its result. A result counts as priced only when Amount is positive.
 */
using Beyond.Param.Common;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 运费价格重
    /// </summary>
    public class PriceFreightParam : Params
    {
        /// <summary>
        /// 承运商ID
        /// </summary>
        public int ChannelID { set; get; }
        /// <summary>
        /// 承运商Code
        /// </summary>
        public string ChannelCode { set; get; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID { set; get; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight { set; get; }
        /// <summary>
        /// 重量单位0是克，1是kg
        /// </summary>
        public int WeightUnit { set; get; }
    }  
    /// <summary>
    /// 运费价格查询结果
    /// </summary>
    public class PriceFreightResult
    {

        /// <summary>
        /// Builds a failed result that carries the error message; Amount and CurrencyID are -1, so
        /// HasValue reports false.
        /// </summary>
        public static PriceFreightResult CreateEmpty(string errorMsg)
        {
            return new PriceFreightResult { Amount = -1M, CurrencyID = -1,ErrorMsg = errorMsg };
        }

        public decimal Amount { set; get; }

        public int CurrencyID { get; set; }
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Zero also counts as no price: Amount 0 gives HasValue false, as does -1.
        /// </summary>
        public bool HasValue
        {
            get
            {
                return Amount > 0;
            }
        }
    }
}
