using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 天猫海关通过状态
    /// </summary>
    public class EnumTmallPassResult : EnumBase
    {
        /// <summary>
        /// 未通过
        /// </summary>
        [EnumAttribute("未审核")]
        public const int noPass = 0;
        /// <summary>
        /// 已通过
        /// </summary>
        [EnumAttribute("已审核")]
        public const int pass = 1;
        /// <summary>
        /// 安监通过
        /// </summary>
        [EnumAttribute("审核通过")]
        public const int passTrue = 5;
        /// <summary>
        /// 安监不通过
        /// </summary>
        [EnumAttribute("审核不通过")]
        public const int passFalse =10;
        /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // The labels differ from the member names: noPass (0) reads as not yet reviewed, and
            // pass (1) as reviewed. The result itself is carried by 5 and 10.
            return GetDescriptionForm(typeof(EnumTmallPassResult), value);
        }
    }
}
