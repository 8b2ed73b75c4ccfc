/*
 * Converts amounts between currencies using the exchange-rate list from CacheManager.
 * MoneyCurrencyConverter and GetRateCommon both go through GetRateByCurrency, which tries the
 * direct pair, then the inverse pair, and otherwise yields 0.
 */
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Business.Cache;
using Beyond.Param.Common;

namespace Beyond.Business.Finance
{
    /// <summary>
    /// 汇率
    /// </summary>
    public class Fin_ExchangeRateBLL : BaseBLL
    {
        /// <summary>
        /// 取得两个币种间的汇率(源币种 * 汇率 = 目标币种);同币种为1,
        /// 只有反向汇率时取其倒数,没有汇率时为0(调用方据此判断取汇率失败)
        /// </summary>
        /// <param name="currencyFrom">源币种ID</param>
        /// <param name="currencyTo">目标币种ID</param>
        /// <returns></returns>
        public decimal GetRateByCurrency(int currencyFrom, int currencyTo)
        {
            if (currencyFrom == currencyTo) return 1;
            var rateList = CacheManager.GetAllExchangeRate(true);
            // Only rows not deleted (DeleteUser 0) with a positive rate count, so the division in
            // the reverse lookup never divides by zero.
            var rate = rateList.FirstOrDefault(a => a.CurrencyForm == currencyFrom && a.CurrencyTo == currencyTo && a.DeleteUser == 0 && a.Rate > 0);
            if (rate != null) return rate.Rate.Value;
            rate = rateList.FirstOrDefault(a => a.CurrencyForm == currencyTo && a.CurrencyTo == currencyFrom && a.DeleteUser == 0 && a.Rate > 0);
            // Example: with only a USD-to-RMB row of 7.2, asking RMB to USD returns 1 / 7.2, about
            // 0.1389.
            if (rate != null) return 1 / rate.Rate.Value;
            return 0;
        }

        /// <summary>
        /// 通用汇率：美金兑人民币
        /// </summary>
        /// <returns></returns>
        public decimal GetRateCommon()
        {
            return GetRateByCurrency(EnumCurrencyEnum.USD, EnumCurrencyEnum.RMB);
        }

        /// <summary>
        /// 金额币种转换
        /// </summary>
        /// <param name="amount">金额</param>
        /// <param name="currencyFrom">金额的币种ID</param>
        /// <param name="currencyTo">要转换成的币种ID</param>
        /// <returns></returns>
        public decimal MoneyCurrencyConverter(decimal amount, int currencyFrom, int currencyTo)
        {
            // A missing rate gives 0 rather than an error, so a 0 result can mean no rate as well
            // as a zero amount.
            return amount * GetRateByCurrency(currencyFrom, currencyTo);
        }
    }
}
