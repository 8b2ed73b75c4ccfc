using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 订单物流状态
    /// </summary>
    public class EnumTradeOrderLogisticFlag : EnumBase
    {
        /// <summary>
        /// 取消发货
        /// </summary>
        [EnumAttribute("取消发货")]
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
        [EnumAttribute("待入库")]
        public const int WaitIn = 5;
        /// <summary>
        /// 已入库
        /// </summary>
        [EnumAttribute("已入库")]
        public const int AllInHouse = 10;

        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Negative values are cancel and refusal. 0, 5 and 10 run from created to received
            // into the warehouse.
            return GetDescriptionForm(typeof(EnumTradeOrderLogisticFlag), value);
        }
    }
}
