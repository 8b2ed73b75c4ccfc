namespace Beyond.Param
{
    /// <summary>
    /// 增值服务申请类型(Tr_AddServiceData.ServiceType)
    /// </summary>
    public enum ServiceTypeEnum
    {
        /// <summary>
        /// 预报增值服务
        /// </summary>
        PreAlert = 1,
        /// <summary>
        /// 订单售后
        /// </summary>
        OrderAfterSales = 2
    }
}
