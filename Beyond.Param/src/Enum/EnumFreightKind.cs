using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 费用类别
    /// </summary>
    public class EnumFreightKind : EnumBase
    {
        /// <summary>
        /// 运费
        /// </summary>
        [Beyond.Param.Common.Enum("运费")]
        public const int TRANSPORT_FREIGHT = 1;
        /// <summary>
        /// 清点费
        /// </summary>
        [Beyond.Param.Common.Enum("清点费")]
        public const int INVENTORY_FREIGHT = 2;
        /// <summary>
        /// 加固费
        /// </summary>
        [Beyond.Param.Common.Enum("加固费")]
        public const int FIRM_FREIGHT = 3;
        /// <summary>
        /// 合箱费
        /// </summary>
        [Beyond.Param.Common.Enum("合箱费")]
        public const int MERGE_FREIGHT = 4;
        /// <summary>
        /// 仓租费
        /// </summary>
        [Beyond.Param.Common.Enum("仓租费")]
        public const int WAREHOUSERENTAL_FREIGHT = 5;
        /// <summary>
        /// 操作费
        /// </summary>
        [Beyond.Param.Common.Enum("操作费")]
        public const int OPREATER_FREIGHT = 6;
        /// <summary>
        /// 国内派送费
        /// </summary>
        [Beyond.Param.Common.Enum("国内派送费")]
        public const int INTERNALDELIVERY_FREIGHT = 7;
        /// <summary>
        /// 保险费
        /// </summary>
        [Beyond.Param.Common.Enum("保险费")]
        public const int INSURANCE_FREIGHT = 8;

        /// <summary>
        /// 保价
        /// </summary>
        [Beyond.Param.Common.Enum("保价")]
        public const int INSURED_FREIGHT=9;

        /// <summary>
        /// 自提点仓租费
        /// </summary>
        [Beyond.Param.Common.Enum("自提点仓租费")]
        public const int WAREHOUSERENTALFORCARRYPORT_FREIGHT = 10;
    }
}
