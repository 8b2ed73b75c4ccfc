namespace Beyond.Param.Enum
{
    /// <summary>
    /// 客户优劣势枚举
    /// </summary>
    public enum EnumQualityCustomer
    {
        /// <summary>
        /// 未打标
        /// </summary>
        Unmarked = 0,
        /// <summary>
        /// 一般客户
        /// </summary>
        General = 1,
        /// <summary>
        /// 优质客户
        /// </summary>
        Good = 2,
    }
}
