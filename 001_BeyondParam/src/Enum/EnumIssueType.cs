using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 问题件类型
    /// </summary>
    public enum EnumIssueType
    {
        /// <summary>
        /// 欠费包裹
        /// </summary>
        [Description("欠费问题件")]
        NoBalance = 0,

    }
}
