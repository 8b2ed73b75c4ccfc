using System;
using System.Collections.Generic;

namespace Beyond.Param.Transport.A2ResoleConfig
{
    /// <summary>
    /// Binds a user to the rules used when resolving eBay marketplace addresses; per-country rules
    /// sit in CountryConfigs, and IsDefault flags the fallback rule.
    /// </summary>
    public class ResolveA2UserForEbayConfig
    {
        /// <summary>
        /// 用户Code
        /// </summary>
        public String UserCode { get; set; }

        /// <summary>
        /// 查询目标用户Code
        /// </summary>
        public String MatchUserCode { get; set; }

        /// <summary>
        /// 是否默认解析规则
        /// </summary>
        public Boolean IsDefault { get; set; }

        /// <summary>
        /// 货币代码
        /// </summary>
        public String CurrencyCode { get; set; }

        /// <summary>
        /// 国家配置
        /// </summary>
        public List<ResolveA2ForEbayCountryConfig> CountryConfigs { get; set; }



    }
}
