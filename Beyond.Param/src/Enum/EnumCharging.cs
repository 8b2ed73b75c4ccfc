/*
 * Groups freight charging constants: price type, charge basis and shipping pattern, each tagged
 * with a description attribute. EnumFreightType reuses values. FirstTare equals TotalPrice (1) and
 * RenewalWeight equals ContinuedPrice (3), but they have different descriptions, so a lookup by
 * value cannot tell them apart.
 */
using Beyond.Param.Common;
using System;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Declares nothing itself; the tagged groups follow it.
    /// </summary>
    public class EnumCharging
    {
    }

    /// <summary>
    /// 计费模式
    /// </summary>
    public class EnumFreightType : EnumBase
    {
        /// <summary>
        /// Written as Common.Enum because, inside namespace Beyond.Param.Enum, a bare Enum resolves
        /// to that namespace. Common.Enum reaches EnumAttribute because C# lets the Attribute
        /// suffix be dropped.
        /// </summary>
        [Common.Enum("总价")]
        public const int TotalPrice = 1;
        [Common.Enum("单价")]
        public const int UnitPrice = 2;
        [Common.Enum("续单价")]
        public const int ContinuedPrice = 3;
        /// <summary>
        /// 首重：一口价，不随重量计(同 TotalPrice)
        /// </summary>
        [Common.Enum("首重")]
        public const int FirstTare = 1;
        /// <summary>
        /// 续重：按续重单位计(同 ContinuedPrice)
        /// </summary>
        [Common.Enum("续重")]
        public const int RenewalWeight = 3;
    }
    /// <summary>
    /// 计费模式
    /// </summary>
    public class EnumFreightMode : EnumBase
    {
        [Common.Enum("重量")]
        public const int UsedWeight = 1;
        [Common.Enum("按票")]
        public const int UsedOrder = 2;
        [Common.Enum("按件")]
        public const int UsedItem = 3;
        /// <summary>
        /// The only basis here that combines two measures, weight and days.
        /// </summary>
        [Common.Enum("按重量和天数")]
        public const int UsedWeightAndDay = 4;
    }
    /// <summary>
    /// 发货模式
    /// </summary>
    public class EnumFreightPattern : EnumBase
    {

        [Common.Enum("首续重模式")]
        public const int FirstAndContinuedWeight = 1;
        [Common.Enum("首续件模式")]
        public const int FirstAndContinuedItem = 2;
        [Common.Enum("首续单模式")]
        public const int FirstAndContinuedOrder = 3;
        [Common.Enum("单价重模式")]
        public const int UnitPriceOfWeight = 4;
        [Common.Enum("单价件模式")]
        public const int UnitPriceOfItem = 5;
        [Common.Enum("单价单模式")]
        public const int UnitPriceOfOrder = 6;
        [Common.Enum("总重模式")]
        public const int AuctionPriceOfWeight = 7;
        [Common.Enum("总件模式")]
        public const int AuctionPriceOfItem = 8;
        [Common.Enum("总单模式")]
        public const int AuctionPriceOfOrder = 9;
    }
}
