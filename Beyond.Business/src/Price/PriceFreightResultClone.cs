namespace Beyond.Business.Price
{
    public class PriceFreightResultClone
    {
        /// <summary>
        /// 运费
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public int CurrencyID { get; set; }

        /// <summary>
        /// 运费试算失败时的错误原因
        /// </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// true : 计算成功
        /// false : 计算不成功则会存在ErrorMsg
        /// </summary>
        public bool HasValue
        {
            get
            {
                // Success is judged by a positive amount, so a computed charge of exactly zero
                // also reads as not successful.
                return (this.Amount > 0);
            }
        }

        /// <summary>
        /// 运费结果为空实列
        /// </summary>
        public static PriceFreightResultClone CreateEmpty(string errorMsg)
        {
            // Amount and CurrencyID of -1 mark a failed calculation alongside the message.
            return new PriceFreightResultClone()
            {
                Amount = -1,
                CurrencyID = -1,
                ErrorMsg = errorMsg
            };
        }
    }
}
