using System.ComponentModel;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 语言转换目标值类型
    /// </summary>
    public enum EnumWaybillLanguageTransformationTargetValue
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        Default = 0,
        /// <summary>
        /// 英文
        /// </summary>
        [Description("英文")]
        English = 4,
        /// <summary>
        /// 繁体
        /// </summary>
        [Description("繁体")]
        TraditionalChinese = 5,
        /// <summary>
        /// 简体
        /// </summary>
        [Description("简体")]
        SimpleChinese = 6
    }
}
