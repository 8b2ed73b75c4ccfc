using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 汇总数据目标值类型
    /// </summary>
    public enum EnumWaybillSummaryDataTargetValue
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 商品总价
        /// </summary>
        [Description("商品总价")]
        TotalPrice = 10,
        /// <summary>
        /// 商品总数量
        /// </summary>
        [Description("商品总数量")]
        TotalQuantity = 11,
        /// <summary>
        /// 商品总重量
        /// </summary>
        [Description("商品总重量")]
        TotalWeight = 12
    }
}
