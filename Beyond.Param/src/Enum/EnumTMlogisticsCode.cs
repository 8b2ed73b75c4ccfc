using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 天猫国际物流状态编码
    /// </summary>
    public class EnumTMlogisticsCode : EnumBase
    {
        /// <summary>
        /// 成功接收
        /// </summary>
        [EnumAttribute("成功接收")]
        public const string sucess = "SUCCESS";
        /// <summary>
        /// 包裹破损
        /// </summary>
        [EnumAttribute("包裹破损")]
        public const string damaged = "PACKAGE_DAMAGED";
        /// <summary>
        /// 超长超重
        /// </summary>
        [EnumAttribute("超长超重包裹")]
        public const string toolarge = "PACKAGE_TOOLARGE";
        /// <summary>
        /// 重量个数不符
        /// </summary>
        [EnumAttribute("包裹重量个数不符")]
        public const string mismatch = "PACKAGE_MISMATCH";
        /// <summary>
        /// 安全监测不通过
        /// </summary>
        [EnumAttribute("包裹安全监测不通过")]
        public const string danger = "PACKAGE_DANGER";
        /// <summary>
        /// 运费到付
        /// </summary>
        [EnumAttribute("运费到付")]
        public const string cdn = "FREIGHT_COLLECT";
        /// <summary>
        /// 其它异常
        /// </summary>
        [EnumAttribute("其它异常")]
        public const string other = "OTHER_REASON";
        /// <summary>
        /// 仓内安监不通过
        /// </summary>
        [EnumAttribute("仓内安检不通")]
        public const string storeSecurity = "SECURITY";
        /// <summary>
        /// 仓内丢失
        /// </summary>
        [EnumAttribute("仓内丢失")]
        public const string storeLost = "LOST";
        /// <summary>
        /// 仓内破损
        /// </summary>
        [EnumAttribute("仓内破损")]
        public const string storeDamaged = "DAMAGED";
        /// <summary>
        /// 仓内其它异常
        /// </summary>
        [EnumAttribute("仓内其它异常")]
        public const string storeOther = "OTHER";
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // These codes are strings, not numbers. The value passed in must match the text
            // exactly, for example "PACKAGE_DAMAGED".
            return GetDescriptionForm(typeof(EnumTMlogisticsCode), value);
        }
    }
}
