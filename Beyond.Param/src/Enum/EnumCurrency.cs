using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 币种
    /// </summary>
    public enum EnumCurrency
    {
        /// <summary>
        /// 人民币
        /// </summary>
        [Description("人民币")]
        Cny,
        /// <summary>
        /// 港币
        /// </summary>
        [Description("港币")]
        Hkd,
        /// <summary>
        /// 美元
        /// </summary>
        [Description("美元")]
        Usd,
        /// <summary>
        /// 新台币
        /// </summary>
        [Description("新台币")]
        Ntd,
        /// <summary>
        /// 卢布
        /// </summary>
        [Description("卢布")]
        Rub,
        /// <summary>
        /// 欧元
        /// </summary>
        [Description("欧元")]
        Eur,
        /// <summary>
        /// 澳门币
        /// </summary>
        [Description("澳门元")]
        Mop,
        /// <summary>
        /// 新加坡元
        /// </summary>
        [Description("新元")]
        Sgd,
        /// <summary>
        /// 日元
        /// </summary>
        [Description("日元")]
        Jpy,
        /// <summary>
        /// 韩元
        /// </summary>
        [Description("韩元")]
        Krw,
        /// <summary>
        /// 马币
        /// </summary>
        [Description("马币")]
        Myr,
        /// <summary>
        /// 越南盾
        /// </summary>
        [Description("越南盾")]
        Vnd,
        /// <summary>
        /// 泰铢
        /// </summary>
        [Description("泰铢")]
        Thb,
        /// <summary>
        /// 澳大利亚元
        /// </summary>
        [Description("澳大利亚元")]
        Aud,
        /// <summary>
        /// 图格里克
        /// </summary>
        [Description("图格里克")]
        Mnt,

        // The names below are the ones the courier clients use: switch labels, and
        // ToString().ToUpper() for the declared currency. An upper-case name equals the member
        // above with the same currency (ToUpper gives the same text for both). RMB and the
        // Chinese names (YtQdClient) have values of their own, so that ToString() of a value
        // shared by two names never returns a Chinese one.
        CNY = Cny,
        USD = Usd,
        HKD = Hkd,
        EUR = Eur,
        AUD = Aud,
        JPY = Jpy,
        /// <summary>
        /// YtIntlClient 的第五种币种，与 YtQdClient 的"新币"同位(换算码 6)
        /// </summary>
        HKD_SUB = Sgd,
        /// <summary>
        /// 人民币的接口写法(SF 报关币种按名称取 "RMB")
        /// </summary>
        RMB = 15,
        人民币 = 16,
        美元 = 17,
        欧元 = 18,
        港币 = 19,
        新币 = 20
    }
}
