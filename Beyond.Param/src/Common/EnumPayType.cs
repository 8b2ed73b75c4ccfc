/*
 * Payment method codes with labels, plus a lookup from a code to its label; one of the codes is a
 * wallet-transaction relate code that shares its number with online payment.
 */
using System.Reflection;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumPayType : EnumBase
    {
        [EnumAttribute("自提付款")]
        public const int HQBUY_DELIVERY = -1;

        [EnumAttribute("货到付款")]
        public const int OFFLINE_PAY = 0;

        /// <summary>
        /// OrderCode below also equals 1, so a lookup of 1 returns the label of whichever of the
        /// two fields GetFields yields first.
        /// </summary>
        [EnumAttribute("在线支付")]
        public const int ONLINE_PAY = 1;

        /// <summary>
        /// 钱包交易关联类型(Fin_UserWalletTransaction.PayRelateType)：1 订单支付
        /// </summary>
        [EnumAttribute("订单支付")]
        public const int OrderCode = 1;

        [EnumAttribute("钱包支付")]
        public const int WALLET_PAY = 2;

        [EnumAttribute("公司转账")]
        public const int COMPANY_TRANSFER = 3;

        [EnumAttribute("邮局汇款")]
        public const int REMITTANCE = 4;

        [EnumAttribute("信用卡支付")]
        public const int CREDIT_CARD_PAY = 5;

        [EnumAttribute("特权卡或标签支付")]
        public const int CARD_TAG_PAY = 100;

        /// <summary>
        /// 获取支付类型的描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string GetEnumDescription(int value)
        {
            // Here value is already an int, so only each field's value passes through
            // Utils.StrToInt; for example, 4 returns the label of REMITTANCE.
            FieldInfo[] fields = typeof(EnumPayType).GetFields();
            foreach (FieldInfo field in fields)
            {
                if (Utils.StrToInt(field.GetValue(new EnumPayType()).ToString()) == value)
                    return GetDescription(field);
            }

            return string.Empty;//未知
        }

       

    }
}
