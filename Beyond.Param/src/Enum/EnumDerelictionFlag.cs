/*
 * Defines the ownerless-parcel marks: fully ownerless (-5), normal (0), and the confirmation steps
 * 5, 10 and 15. A mark is described through the base lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Codes rise with confirmation progress: awaiting (5), confirming (10), confirmed (15). The
    /// fully ownerless mark -5 sits below normal (0).
    /// </summary>
    public class EnumDerelictionFlag : EnumBase
    {
        #region 彻底无主的主件标记

        /// <summary>
        /// 彻底无主
        /// </summary>
        [EnumAttribute("彻底无主")]
        public const int Invalid = -5;

        /// <summary>
        /// 正常
        /// </summary>
        [EnumAttribute("正常")]
        public const int Already = 0;

        /// <summary>
        /// 待确认
        /// </summary>
        [EnumAttribute("待确认")]
        public const int ToBeConfirmed = 5;

        /// <summary>
        /// 确认中
        /// </summary>
        [EnumAttribute("确认中")]
        public const int Confirming = 10;

        /// <summary>
        /// 已确认
        /// </summary>
        [EnumAttribute("已确认")]
        public const int Confirmed = 15;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumDerelictionFlag), value);
        }
    }
}
