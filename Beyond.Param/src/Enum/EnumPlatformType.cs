using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 平台类型
    /// </summary>
    public enum EnumPlatformType
    {
        /// <summary>
        /// 所有平台
        /// </summary>
        [Description("所有平台")]
        All,
        /// <summary>
        /// Ebay
        /// </summary>
        [Description("EBAY")]
        Ebay,
        /// <summary>
        /// DHL平台
        /// </summary>
        [Description("DHL")]
        Dhl,
        /// <summary>
        /// 菜鸟平台
        /// </summary>
        [Description("菜鸟")]
        PelviRix,
        /// <summary>
        /// Abol平台
        /// </summary>
        [Description("ABOL")]
        Abol = 4
    }
}
