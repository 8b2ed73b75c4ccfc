namespace Beyond.Param.Enum
{
    /// <summary>
    /// [CMS信息导入类型]
    /// </summary>
    public enum AcsDataTypeEnum
    {
        /// <summary>
        /// 干线运输
        /// </summary>
        Trunk = 0,
        /// <summary>
        /// 末端派送
        /// </summary>
        EndDelivery = 2,
    }
}
