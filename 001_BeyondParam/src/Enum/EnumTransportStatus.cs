using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运输状态
    /// </summary>
    public enum EnumTransportStatus
    {
        /// <summary>
        /// 未查验
        /// </summary>
        [Description("未查验")]
        UnCheck = 0,

        /// <summary>
        /// 查验通过
        /// </summary>
        [Description("查验通过")]
        Checked = 1,

        /// <summary>
        /// 查验未通过
        /// </summary>
        [Description("查验未通过")]
        CheckFails = 2
    }
}
