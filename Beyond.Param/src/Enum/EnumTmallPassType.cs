using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 类型
    /// </summary>
    public class EnumTmallPassType : EnumBase
    {
        /// <summary>
        /// 通过
        /// </summary>
        [EnumAttribute("通过")]
        public const int pass = 1;
        /// <summary>
        /// 安监
        /// </summary>
        [EnumAttribute("安监不通过")]
        public const int security = 5;
        /// <summary>
        /// 其它(无照商品)
        /// </summary>
        [EnumAttribute("其它原因")]
        public const int other = 10;

        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Maps a stored check type (1, 5 or 10) to its label through the base helper.
            return GetDescriptionForm(typeof(EnumTmallPassType), value);
        }

    }
}
