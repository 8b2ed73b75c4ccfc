using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 推送类型
    /// </summary>
    public enum EnumPushType
    {
        /// <summary>
        /// 出库
        /// </summary>
        [Description("")]
        OutWarehouse = 0,
        /// <summary>
        /// 恢复状态待追件
        /// </summary>
        NEW_URGE_ORDER_BACK = 1

    }
}
