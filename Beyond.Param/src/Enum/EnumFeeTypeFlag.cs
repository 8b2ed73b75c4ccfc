using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运费类型
    /// </summary>
    public class EnumFeeTypeFlag : EnumBase
    {
        /// <summary>
        /// 未处理
        /// </summary>
        [EnumAttribute("未处理")]
        public const int NoDo = 0;
        /// <summary>
        /// 未判断
        /// </summary>
        [EnumAttribute("未判断")]
        public const int NoAcion = -5;
        /// <summary>
        /// 普货
        /// </summary>
        [EnumAttribute("普货")]
        public const int General = 5;
        /// <summary>
        /// 特货
        /// </summary>
        [EnumAttribute("特货")]
        public const int Special = 10;
        /// <summary>
        /// 混貨
        /// </summary>
        [EnumAttribute("普特货")]
        public const int Mix = 15;


       /// <summary>
        /// value值返回描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetDesc(object value)
        {
            // NoDo (0) and NoAcion (-5) are two separate unset states. Real goods types start at
            // 5, and Mix (15) covers a mix of general and special goods.
            return GetDescriptionForm(typeof(EnumFeeTypeFlag), value);
        }
    }
}
