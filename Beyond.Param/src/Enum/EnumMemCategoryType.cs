using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 用户类别
    /// </summary>
    public enum EnumMemCategoryType
    {

        /// <summary>
        /// A类用户
        /// </summary>
        [Description("A类用户")]
        A = 1,

        /// <summary>
        /// B类用户
        /// </summary>
        [Description("B类用户")]
        B = 2,

        /// <summary>
        /// C类用户
        /// </summary>
        [Description("C类用户")]
        C = 3
    }
}
