using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 手机TM用于物流状态的枚举项
    /// </summary>
    public class EnumTMLogisticsFlag : EnumBase
    {
        /// <summary>
        /// 客服审单
        /// </summary>
        [EnumAttribute("客服审单")]
        public const int checkOrder = 1;
        /// <summary>
        /// 入库
        /// </summary>
        [EnumAttribute("入库")]
        public const int instore = 5;
        /// <summary>
        /// 称重
        /// </summary>
        [EnumAttribute("称重")]
        public const int weight = 10;
        /// <summary>
        /// 仓内异常
        /// </summary>
        [EnumAttribute("仓内异常")]
        public const int exception = 15;
        /// <summary>
        /// 出库
        /// </summary>
        [EnumAttribute("出库")]
        public const int outStore = 20;
        /// <summary>
        /// 清关
        /// </summary>
        [EnumAttribute("清关")]
        public const int Clearance = 25;
        /// <summary>
        /// 提交关税
        /// </summary>
        [EnumAttribute("提交关税")]
        public const int CustomsDutys = 30;
        /// <summary>
        /// 提交派送
        /// </summary>
        [EnumAttribute("提交派送")]
        public const int Dispatch = 40;
        /// <summary>
        /// 出库逻辑操作中
        /// </summary>
        [EnumAttribute("出库逻辑操作中")]
        public const int WareHouseOut = 45;
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Values rise in steps of 5 from 1 to 45, with no 35. Comparing flags by size only
            // works if new values keep to this order.
            return GetDescriptionForm(typeof(EnumTMLogisticsFlag), value);
        }
    }
}
