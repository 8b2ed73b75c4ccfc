using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 韵达订单类型
    /// </summary>
    public enum EnumYunDaOrderType
    {
        /// <summary>
        /// 普通
        /// </summary>
        [Description("普通")]
        common = 1,
        /// <summary>
        /// 保价
        /// </summary>
        [Description("保价")]
        support_value = 2,
        /// <summary>
        /// COD
        /// </summary>
        [Description("COD")]
        cod = 3,
        /// <summary>
        /// 到付
        /// </summary>
        [Description("到付")]
        df = 4,
        /// <summary>
        /// 内件
        /// </summary>
        [Description("内件")]
        inner = 5
    }
}
