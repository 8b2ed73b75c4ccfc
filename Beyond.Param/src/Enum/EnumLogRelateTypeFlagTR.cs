using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 物流轨迹类型
    /// </summary>
    public class EnumLogRelateTypeFlagTR : EnumBase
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
        /// House (5) has a label but no summary. It sits between the order types 4 and 6.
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
        /// AE大包裹
        /// </summary>
        [EnumAttribute("AE大包裹")]
        public const int AEDPackage = 8;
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
            // Unlike EnumLogRelateTypeFlag, this list also holds AEDPackage (8). Looking up 8 here
            // gives a label, while the other list gives an empty one.
            return GetDescriptionForm(typeof(EnumLogRelateTypeFlagTR), value);
        }
    }
}
