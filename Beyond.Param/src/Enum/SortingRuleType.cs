using Beyond.Param.Common;
using System.Runtime.Serialization;
/// <summary>
/// 响应操作代码
/// </summary>
namespace Beyond.Param.Enum
{
    /// <summary>
    /// 响应操作代码
    /// </summary>
    [DataContract]
    public enum SortingRuleType
    {
        /// <summary>
        /// 问题件
        /// </summary>
        [EnumAttribute("问题件")]
        [EnumMember]
        IsProblemExp = 1,
        /// <summary>
        /// 自提单
        /// </summary>
        [EnumAttribute("自提")]
        [EnumMember]
        IsIPP=2,
        /// <summary>
        /// 称重
        /// </summary>
        [EnumAttribute("称重")]
        [EnumMember]
        IsWeigh=3,
        /// <summary>
        /// 重打
        /// </summary>
        [EnumAttribute("重打")]
        [EnumMember]
        IsPrintAgain=4,
        /// <summary>
        /// 换单
        /// </summary>
        [EnumAttribute("换单")]
        [EnumMember]
        IsSingle=5,
        /// <summary>
        /// 称重换单
        /// </summary>
        [EnumAttribute("称重换单")]
        [EnumMember]
        IsWeighSingle=6,
        /// <summary>
        /// 称重重打
        /// </summary>
        [EnumAttribute("称重重打")]
        [EnumMember]
        IsWeighPrint=7,
        /// <summary>
        /// 已做处理
        /// </summary>
        [EnumAttribute("已做处理")]
        [EnumMember]
        Iscomplete=8,
        /// <summary>
        /// 更换国内面单
        /// </summary>
        [EnumAttribute("更换国内面单")]
        [EnumMember]
        IsNeutral=9,
        /// <summary>
        /// 是否支付运费
        /// </summary>
        [EnumAttribute("是否支付运费")]
        [EnumMember]
        IsCarryFee=10,
        /// <summary>
        /// 扣件
        /// </summary>
        [EnumAttribute("扣件包裹")]
        [EnumMember]
        IsDetain=11,
        /// <summary>
        /// 没有打印面单
        /// </summary>
        [EnumAttribute("未打印派送面单")]
        [EnumMember]
        IsNoPrint = 12,
		/// <summary>
		/// 订单收货地址有更新
		/// </summary>
		[EnumAttribute("订单收货地址有更新")]
		[EnumMember]
        IsChange = 13,
        /// <summary>
        /// 有增值服务待操作
        /// </summary>
        [EnumAttribute("有未完成增值服务")]
        [EnumMember]
        HasNotFinishAddService = 14,
        /// <summary>
        /// 通用提示
        /// </summary>
        [EnumAttribute("通用提示")]
        [EnumMember]
        General = 999
    }
}
