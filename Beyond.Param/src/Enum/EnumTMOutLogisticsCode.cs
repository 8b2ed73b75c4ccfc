using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Outbound tracking codes, held as strings. The lookup below matches on the text itself.
    /// </summary>
    public class EnumTMOutLogisticsCode : EnumBase
    {
        /// <summary>
        /// 出库
        /// </summary>
        [EnumAttribute("出库")]
        public const string outStore = "STOCKOUT";
        /// <summary>
        /// 航空干线运输中
        /// </summary>
        [EnumAttribute("航空干线运输中")]
        public const string air = "AIR";
        /// <summary>
        /// 到达某机场
        /// </summary>
        [EnumAttribute("到达某机场")]
        public const string airPort = "AIRPORT";
        /// <summary>
        /// 快件中心接件
        /// </summary>
        [EnumAttribute("快件中心接件")]
        public const string accept = "ACCEPT";
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Returns the label for a code such as "AIRPORT" through the base helper.
            return GetDescriptionForm(typeof(EnumTMOutLogisticsCode), value);
        }
    }
}
