using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 订单来源
    /// </summary>
    public class EnumOrderFrom : EnumBase
    {

        /// <summary>
        /// 转运起始标识
        /// </summary>
        [EnumAttribute("转运")]
        public const int TR = 0;
        /// <summary>
        /// 淘外销起始标识
        /// </summary>
        [EnumAttribute("淘外销")]
        public const int TWX = 1;
        /// <summary>
        /// 天猫进口起始标识
        /// </summary>
        [EnumAttribute("天猫进口")]
        public const int TM = 2;
        /// <summary>
        /// 支付宝转运起始标识
        /// </summary>
        [EnumAttribute("支付宝转运")]
        public const int AT = 3;
        /// <summary>
        /// Agent is 50, far above the other sources (0 to 3), so it does not follow their order.
        /// </summary>
        [EnumAttribute("代理商")]
        public const int Agent = 50;

        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Returns the label for a stored order source through the base helper.
            return GetDescriptionForm(typeof(EnumOrderFrom), value);
        }
    }
}
