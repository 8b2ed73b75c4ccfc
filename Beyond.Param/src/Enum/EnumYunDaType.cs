using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 韵达类型
    /// </summary>
    public enum EnumYunDaType
    {
        /// <summary>
        /// 韵达东莞
        /// </summary>
        [Description("韵达东莞")]
        Yundaex = 1,
        /// <summary>
        /// 韵达国际
        /// </summary>
        [Description("韵达国际")]
        Ydgj = 2,
        /// <summary>
        /// 韵达GSS(服务渠道发 "GSS")
        /// </summary>
        [Description("韵达GSS")]
        GSS = 3
    }
}
