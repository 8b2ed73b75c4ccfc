using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运单数据字典转换类型
    /// </summary>
    public enum EnumWaybillDictionaryLibType
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 商品详情信息
        /// </summary>
        [Description("商品详情信息")]
        ProductDetail = 1,
        /// <summary>
        /// 有表和列再处理数据
        /// </summary>
        [Description("有表和列再处理数据")]
        SpecialPrice = 3,
        /// <summary>
        /// 语言转换
        /// </summary>
        [Description("语言转换")]
        LanguageTransformation = 4,
        /// <summary>
        /// 汇总数据
        /// </summary>
        [Description("汇总数据")]
        SummaryData = 7,
        /// <summary>
        /// 转换币种
        /// </summary>
        [Description("转换币种")]
        ConvertCurrency = 8,
        /// <summary>
        /// 通用数据
        /// </summary>
        [Description("通用数据")]
        CommonData = 9
    }
}
