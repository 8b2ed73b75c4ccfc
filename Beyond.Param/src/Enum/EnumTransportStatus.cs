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
        CheckFails = 2,

        // Names the print checks and Tr_TransportStatusBLL use for the same three states.
        None = UnCheck,
        WaitCheck = UnCheck,
        未审核 = UnCheck,
        一级审核 = Checked,
        SpotCheckFailed = CheckFails,
        Rejected = CheckFails
    }
}
