namespace Beyond.Param.Enum
{
    /// <summary>
    /// 获取单号类型
    /// </summary>
    public enum EnumGetNumberType
    {
        /// <summary>
        /// 获取已存在单号
        /// </summary>
        ExistReQueryNumber = 2,
        /// <summary>
        /// 获取新单号
        /// </summary>
        NewNumber = 1,
        /// <summary>
        /// 查询已下的单取回单号(顺丰订单查询；按名称写入 GetNumberType)
        /// </summary>
        Search = 3
    }
}
