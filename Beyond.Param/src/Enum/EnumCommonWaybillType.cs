/*
 * Waybill print types (new number, reprint, changed number) as constants 0 to 2, each with a
 * description attribute, and a lookup that returns the description for a value.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// 运单类型
    /// </summary>
    public class EnumCommonWaybillType : EnumBase
    {
        /// <summary>
        /// 取号打单
        /// </summary>
        [Common.Enum("取号打单")]
        public const int NewWaybill = 0;

        /// <summary>
        /// 重新打单
        /// </summary>
        [Common.Enum("重新打单")]
        public const int ReprintWaybill = 1;

        /// <summary>
        /// 换号打单
        /// </summary>
        [Common.Enum("换号打单")]
        public const int ChangeCodeWaybill = 2;

        /// <summary>
        /// Delegates to EnumBase.GetDescriptionForm with this type instead of scanning the fields
        /// itself as the other classes do.
        /// </summary>
        public static string GetDesc(object value)
        {
            return EnumBase.GetDescriptionForm(typeof(EnumCommonWaybillType), value);
        }
    }
}
