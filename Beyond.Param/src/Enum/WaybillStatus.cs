using System.Runtime.Serialization;
/// <summary>
/// 运单状态
/// </summary>
namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运单状态
    /// </summary>
    [DataContract]
    public enum WaybillStatus
    {
        /// <summary>
        /// 待入库
        /// </summary>
        [EnumMember(Value = "待入库")]
        WaitingStockIn = 1010,
        /// <summary>
        /// 已入库
        /// </summary>
        [EnumMember(Value = "已入库")]
        HasBeenStockIn = 1020,
        /// <summary>
        /// 已上架
        /// </summary>
        [EnumMember(Value = "已上架")]
        HasBeenPutaway = 1030,
        /// <summary>
        /// 待下架
        /// </summary>
        [EnumMember(Value = "待下架")]
        WaitingUndercarriage = 1040,
        /// <summary>
        /// 已下架
        /// </summary>
        [EnumMember(Value = "已下架")]
        HasBeenUndercarriage = 1050,
        /// <summary>
        /// 待出库
        /// </summary>
        [EnumMember(Value = "待出库")]
        WaitingStockOut = 1060,
        /// <summary>
        /// 已出库
        /// </summary>
        [EnumMember(Value = "已出库")]
        HasBeenStockOut = 1070,
        /// <summary>
        /// 已交接
        /// </summary>
        [EnumMember(Value = "已交接")]
        HasBeenDelivary = 1080,
        /// <summary>
        /// 派送中
        /// </summary>
        [EnumMember(Value = "派送中")]
        Dispatching = 1090,
        /// <summary>
        /// 无税单未扫描
        /// </summary>
        [EnumMember(Value = "无税单未扫描")]
        NoTariffNoScaning = 1091,
        /// <summary>
        /// 无税单已扫描
        /// </summary>
        [EnumMember(Value = "无税单已扫描")]
        NoTariffIsScaning = 1092
    }
}
