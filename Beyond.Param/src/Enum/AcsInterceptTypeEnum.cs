namespace Beyond.Param.Enum
{
    /// <summary>
    /// 订单拦截类型
    /// </summary>
    public enum AcsInterceptTypeEnum
    {
        /// <summary>
        /// 充值订单拦截
        /// </summary>
        ACS_CHARGE = 0,

        /// <summary>
        /// 代收金额审核修改
        /// </summary>
        ACS_RECADD = 1,

        /// <summary>
        /// ACS渠道拦截
        /// </summary>
        ACS_CHANEL = 2,

        /// <summary>
        /// 布克系统库存拦截
        /// </summary>
        ACS_BUCK = 3,

        /// <summary>
        /// ACS其他原因拦截
        /// </summary>
        ACS_OTHER = 4,
    }
}
