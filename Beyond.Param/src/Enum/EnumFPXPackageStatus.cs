using System.Collections.Generic;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 轨迹状态描述
    /// </summary>
    public class EnumFPXPackageStatus
    {
        /// <summary>
        /// 抵达香港中转仓
        /// </summary>
        public const string WH_ENTRY = "WH_ENTRY";
        /// <summary>
        /// 离开香港中转仓
        /// </summary>
        public const string TS_WH_OUT = "TS_WH_OUT";

        /// <summary>
        /// 派送在途
        /// </summary>
        public const string DELIVERY_WAY = "DELIVERY_WAY";

        /// <summary>
        /// 客户签收
        /// </summary>
        public const string CUSTOMER_RECEIVED = "CUSTOMER_RECEIVED";

        /// <summary>
        /// 派送失败
        /// </summary>
        public const string DELIVERY_FAILD = "DELIVERY_FAILD";

        /// <summary>
        /// 待回仓
        /// </summary>
        public const string RETURN_WAY = "RETURN_WAY";


        /// <summary>
        /// 到达自提地点
        /// </summary>
        public const string ON_SHELVES = "ON_SHELVES";

        /// <summary>
        /// 包裹已签收
        /// </summary>
        public const string OFF_SHELVES = "OFF_SHELVES";

        /// <summary>
        /// 已销毁
        /// </summary>
        public const string DESTROYED = "DESTROYED";

        /// <summary>
        /// 退回卖家
        /// </summary>
        public const string RETURN_VENDOR = "RETURN_VENDOR";

        /// <summary>
        /// 问题件
        /// </summary>
        public const string PKG_ISSUE = "PKG_ISSUE";

        /// <summary>
        /// 包裹状态字典
        /// </summary>
        public static Dictionary<string, string> FpxDictionary = new Dictionary<string, string>()
        {//注意这里写法
			{ EnumFPXPackageStatus.ON_SHELVES, "到达自提地点"},
			{ EnumFPXPackageStatus.OFF_SHELVES, "包裹已签收"},
			{ EnumFPXPackageStatus.RETURN_WAY, "待回仓"},
			{ EnumFPXPackageStatus.DESTROYED, "已销毁"},
			{ EnumFPXPackageStatus.RETURN_VENDOR, "退回卖家"},
			{ EnumFPXPackageStatus.PKG_ISSUE, "问题件"},
			{ "SWEEP", "扫袋"},
            { "WH_ENTRY", "抵达香港中转仓"},
            { "TS_WH_OUT", "离开香港中转仓"},
            { "DELIVERY_WAY", "派送在途"},
            { "CUSTOMER_RECEIVED", "客户签收"},
            {"EXCEPTION_OFF_SHELVES","异常下架"},
            { "DELIVERY_FAILD", "派送失败"},
            { "ADDRESS_ERROR", "收货地址错误"},
            { "STATION_EXCESS", "自提地点超容退件"},
            { "STATION_OVERDUE", "自提点超免租期"},
            { "STATION_SUPER", "自提地点超体积退件"},
            { "REFUSE_FEE", "拒付费用"},
            { "REFUSE_SIGNED", "客户拒收"},
            { "CHANNEL_CHANGE", "渠道变更"},
            { "LOST", "包裹丢失"},
            { "FINISH", "完结"}
        };
    }
}
