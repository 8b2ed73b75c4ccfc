using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Values are -5 for send failure, 0 for not checked and 5 for passed. The sign separates
    /// failure from success.
    /// </summary>
    public class EnumYesNoFlag : EnumBase
    {
        /// <summary>
        /// 发送失败
        /// </summary>
        [EnumAttribute("发送失败")]
        public const int Failure = -5;
        /// <summary>
        /// 未校验
        /// </summary>
        [EnumAttribute("未校验")]
        public const int NoAction= 0;
        /// <summary>
        /// 已通过
        /// </summary>
        [EnumAttribute("已通过")]
        public const int Success = 5;
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // Maps a stored flag to its label through the base helper.
            return GetDescriptionForm(typeof(EnumYesNoFlag), value);
        }
    }
}
