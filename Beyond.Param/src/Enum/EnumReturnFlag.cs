/*
 * Defines return-related flags for a parcel, from seller dissent (-15) and refused transport up to
 * a completed return (20). A flag is described via the base lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumReturnFlag : EnumBase
    {
        #region Master

        [EnumAttribute("天猫卖家异议")]
        public const int SellerDissent = -15;

        [EnumAttribute("拒绝转运")]
        public const int NotTR = -10;

        [EnumAttribute("退件失败")]
        public const int Failure = -5;

        /// <summary>
        /// 问题件：称重打单遇到 ReturnFlag -1 的包裹即停止(WaybillClient、PrintCheck)
        /// </summary>
        [EnumAttribute("问题件")]
        public const int Question = -1;

        /// <summary>
        /// Abnormal repeats both the value -1 and the label of Question, so the two names denote
        /// the same stored flag.
        /// </summary>
        [EnumAttribute("问题件")]
        public const int Abnormal = -1;

        [EnumAttribute("未申请")]
        public const int NoAction = 0;

        /// <summary>
        /// Normal shares 0 with NoAction but carries a different label. Which label GetDesc(0)
        /// returns depends on how GetDescriptionForm chooses among matching fields.
        /// </summary>
        [EnumAttribute("正常")]
        public const int Normal = 0;

        [EnumAttribute("买家申请退件")]
        public const int BuyerApply = 5;

        [EnumAttribute("卖家取消发货")]
        public const int SellerApply = 10;

        [EnumAttribute("仓库扣件")]
        public const int DealWith = 15;

        [EnumAttribute("已退件")]
        public const int Success = 20;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumReturnFlag), value);
        }
    }
}
