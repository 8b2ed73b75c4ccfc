/*
 * Defines the return-request progress codes for a forecast: failed (-5), applied (5), held by the
 * warehouse (10) and returned (15). A code is described through the shared base lookup.
 */
using Beyond.Param.Common;

namespace Beyond.Param.Common
{
    public class EnumTransportFromReturnFlag : EnumBase
    {
        #region 预报退件进度
        /// <summary>
        /// 退件失败
        /// </summary>
        [EnumAttribute("退件失败")]
        public const int Cancel = -5;

        /// <summary>
        /// 退件申请
        /// </summary>
        [EnumAttribute("退件申请")]
        public const int Create = 5;

        /// <summary>
        /// 仓库扣件
        /// </summary>
        [EnumAttribute("仓库扣件")]
        public const int Returning = 10;

        /// <summary>
        /// 扣退件成功
        /// </summary>
        [EnumAttribute("成功退件")]
        public const int Returned = 15;
        #endregion

        public static string GetDesc(object value)
        {
            // Delegates the field search to the inherited GetDescriptionForm, scoped to this type.
            return GetDescriptionForm(typeof(EnumTransportFromReturnFlag), value);
        }
    }
}
