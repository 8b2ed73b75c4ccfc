using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 淘宝订单物流状态
    /// </summary>
    public class EnumTradeOrderFlag : EnumBase
    {
        /// <summary>
        /// 已揽收
        /// </summary>
        [EnumAttribute("已揽收")]
        public const int AECanvass = -15;
        /// <summary>
        /// 卖家取消发货
        /// </summary>
        [EnumAttribute("卖家取消发货")]
        public const int Cancel = -10;
        /// <summary>
        /// 拒绝转运
        /// </summary>
        [EnumAttribute("拒绝转运")]
        public const int NotTR = -5;
        /// <summary>
        /// 已生成
        /// </summary>
        [EnumAttribute("已生成")]
        public const int Create = 0;
        /// <summary>
        /// 卖家发货
        /// </summary>
        [EnumAttribute("卖家已发货")]
        public const int SellerSend = 5;
        /// <summary>
        /// 部分入库
        /// </summary>
        [EnumAttribute("部分入库")]
        public const int PartInHouse = 10;
        /// <summary>
        /// 全部入库
        /// </summary>
        [EnumAttribute("全部入库")]
        public const int AllInHouse = 15;
        /// <summary>
        /// 已出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int OutHouse = 20;
        /// <summary>
        /// 完结
        /// </summary>
        [EnumAttribute("完结")]
        public const int Close = 30;
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value) 
        {
            // AECanvass is -15, below Cancel and NotTR, although its label reads as collected.
            // Comparisons by size must allow for it.
            return GetDescriptionForm(typeof(EnumTradeOrderFlag), value);
        }
    }
}
