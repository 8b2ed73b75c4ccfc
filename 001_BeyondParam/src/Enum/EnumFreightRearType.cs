using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 后置快转类型
    /// </summary>
    public enum EnumFreightRearType
    {
        /// <summary>
        /// 所有(预报和认领)运费后置快转
        /// </summary>
        [Description("所有(预报和认领)运费后置快转")]
        All,
        /// <summary>
        /// 预报运费后置快转
        /// </summary>
        [Description("预报运费后置快转")]
        NormalRush,
        /// <summary>
        /// 认领运费后置快转
        /// </summary>
        [Description("认领运费后置快转")]
        ClaimRush
    }
}
