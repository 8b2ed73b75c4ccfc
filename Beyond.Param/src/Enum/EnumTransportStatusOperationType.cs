using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运输状态操作类型
    /// </summary>
    public enum EnumTransportStatusOperationType
    {
        /// <summary>
        /// 操作类型(入库/认领入库/已入库为认领快转处理/R+入库)
        /// </summary>
        [Description("操作类型(入库/认领入库/已入库为认领快转处理/R+入库)")]
        Storage   = 0,

        /// <summary>
        /// 开箱查验
        /// </summary>
        [Description("开箱查验")]
        Check      = 1
    }
}
