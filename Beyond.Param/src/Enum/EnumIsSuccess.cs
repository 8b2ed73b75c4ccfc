using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 是否成功
    /// </summary>
    public enum EnumIsSuccess
    {
        /// <summary>
        /// 成功
        /// </summary>
        [Description("成功")]
        Y = 1,
        /// <summary>
        /// 失败
        /// </summary>
        [Description("失败")]
        N = 0,
        /// <summary>
        /// 失败(同 N)
        /// </summary>
        Fail = N,
    }
}
