/*
 * Defines warehouse handling modes as three-letter string codes rather than ints: MGR for merged
 * boxes, NON for a single waybill and SPL for split boxes. A mode is described via the base
 * lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumWarehouseOperateMode : EnumBase
    {
        #region Master

        /// <summary>
        /// 合箱
        /// </summary>
        [EnumAttribute("合箱")]
        public const string MGR = "MGR";

        /// <summary>
        /// 单票
        /// </summary>
        [EnumAttribute("单票")]
        public const string NON = "NON";

        /// <summary>
        /// 拆箱
        /// </summary>
        [EnumAttribute("拆箱")]
        public const string SPL = "SPL";

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumWarehouseOperateMode), value);
        }
    }
}
