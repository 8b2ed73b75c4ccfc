using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 物流轨迹类型
    /// </summary>
    public class EnumLogRelateTypeFlag : EnumBase
    {
        /// <summary>
        /// 预报单
        /// </summary>
        [EnumAttribute("转运预报")]
        public const int TransportFrom = 0;
        /// <summary>
        /// 转运单
        /// </summary>
        [EnumAttribute("转运单")]
        public const int TransportOrder = 1;
        /// <summary>
        /// 出货总单
        /// </summary>
        [EnumAttribute("出货总单")]
        public const int LogisticsTransfer = 2;
        /// <summary>
        /// 淘宝订单
        /// </summary>
        [EnumAttribute("淘宝订单")]
        public const int TradeOrder = 3;
        /// <summary>
        /// 揽收单
        /// </summary>
        [EnumAttribute("揽收单")]
        public const int CanvassOrder = 4;
        /// <summary>
        /// Value 8 is not declared in this class, so looking it up gives no label. Values 9 and 10
        /// continue after the gap.
        /// </summary>
        [EnumAttribute("住宅")]
        public const int House = 5;
        /// <summary>
        /// 分拨单
        /// </summary>
        [EnumAttribute("分拨单")]
        public const int LogisticsTransferBoard = 6;
        /// <summary>
        /// 自提交接单
        /// </summary>
        [EnumAttribute("自提交接单")]
        public const int CarryListOrder = 7;
        /// <summary>
        /// 进口预报
        /// </summary>
        [EnumAttribute("进口预报")]
        public const int TransportFromTM = 9;
        /// <summary>
        /// 进口转运单
        /// </summary>
        [EnumAttribute("进口转运单")]
        public const int TransportOrderTM = 10;


        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Returns the label for a track type through the base helper.
            return GetDescriptionForm(typeof(EnumLogRelateTypeFlag), value);
        }
    }
}
