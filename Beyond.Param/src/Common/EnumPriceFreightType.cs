namespace Beyond.Param.Common
{
    /// <summary>
    /// 运费的计算方式
    /// </summary>
    public class EnumPriceFreightType : EnumBase
    {
        /// <summary>
        /// 总重
        /// </summary>
        [EnumAttribute("总重")]
        public const int TotalWeight = 1;

        /// <summary>
        /// 单价
        /// </summary>
        [EnumAttribute("单价")]
        public const int UnitPrice = 2;

        /// <summary>
        /// 续单价
        /// </summary>
        [EnumAttribute("续单价")]
        public const int ContinuedPrice = 3;
    }
}
