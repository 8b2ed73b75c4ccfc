namespace Beyond.Param.Enum
{
    /// <summary>
    /// 返回状态
    /// </summary>
    public enum EnumSfResponseStatus
    {
        /// <summary>
        /// 运单号不存在
        /// </summary>
        OrderNumberNotExist = 6150,
        /// <summary>
        /// 订单号不存在
        /// </summary>
        OrderNumberExist = 8016,
    }
}
