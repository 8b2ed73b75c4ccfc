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
        ClaimRush,

        // Names the waybill and print-check callers use for the same three rules: the
        // general rule (any parcel), the forecast (non-rush) rule and the claim-rush rule.
        Freight = All,
        支付 = All,
        NORMAL = NormalRush,
        APP_C2C = NormalRush,
        CLAIM = ClaimRush,
        APP_C2C_Rush = ClaimRush
    }
}
