using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum EnumPrintType
    {
        /// <summary>
        /// 无
        /// </summary>
        [Description("无")]
        None = 0,
        /// <summary>
        /// 称重打单
        /// </summary>
        [Description("称重打单")]
        WeightPrint = 1,
        /// <summary>
        /// 通用打单
        /// </summary>
        [Description("通用打单")]
        CommonPrint = 2
    }
}
