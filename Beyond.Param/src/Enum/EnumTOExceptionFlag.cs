/*
 * Defines exception flags with the same codes as EnumTBExceptionFlag from -10 to 15. It lacks
 * CancelOrder (-20) but adds damaged-and-rejected (20), and a flag is described via the base
 * lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumTOExceptionFlag : EnumBase
    {
        #region Master

        [EnumAttribute("拒绝转运")]
        public const int NotTR = -10;

        [EnumAttribute("无异常")]
        public const int NoException = 0;

        [EnumAttribute("重量调整异常")]
        public const int WeightChangeEx = 5;

        [EnumAttribute("特货")]
        public const int Special = 10;

        [EnumAttribute("普特货")]
        public const int Mix = 15;

        [EnumAttribute("破损拒收")]
        public const int DamagedRejected = 20;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumTOExceptionFlag), value);
        }
    }
}
