using System.Collections.Generic;

namespace Beyond.Param.Transport.A2ResoleConfig
{
    /// <summary>
    /// 符合条件的解析模式
    /// 发货国家。获取方式为：发货国家exlcel 第一行，中文名，C19，Value
    /// </summary>
    public class ResolveA2ForEbayCountryConfig
    {
        /// <summary>
        /// 发货国家二字码。
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// 是否发送邮件。如果未指定，默认发送
        /// </summary>
        public bool IsSendEmail { get; set; }
        /// <summary>
        /// 国内件是否发送
        /// </summary>
        public bool IsCnNotSendEmail { get; set; }
        /// <summary>
        /// 是否校验用户信息
        /// </summary>
        public bool IsCheckUserInfo { get; set; }
        /// <summary>
        /// 当未匹配到数据的扩展规则
        /// </summary>
        public List<ResolveA2ExtendConfig> ExtendConfigs { get; set; } 
    }
}
