/*
 * Enumerates service and exception request types as int codes, each with a label. Code 1 is a
 * parcel-count data mismatch, and the rest run from 5 to 140 in steps of five. A code is described
 * through the base lookup.
 */
using Beyond.Param.Common;
using System;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Codes 105 to 135 reuse member names from EnumNotTrFlag, such as NotCount, Security,
    /// OtherResion and StoreSecurity, but with positive numbers. Codes from the two classes are
    /// therefore not interchangeable.
    /// </summary>
    public class EnumServiceType : EnumBase
    {
        [EnumAttribute("大小包数据不符")]
        public const int NumDataError = 1;

        [EnumAttribute("包裹超重")]
        public const int TooWeight = 5;

        [EnumAttribute("包裹破损")]
        public const int Broken = 10;

        [EnumAttribute("体积超限")]
        public const int TooBig = 15;

        [EnumAttribute("拒收转运")]
        public const int NotTr = 20;

        [EnumAttribute("中邮退货")]
        public const int TBAERefund = 25;

        [EnumAttribute("中邮单号重复 ")]
        public const int SameDeliveryCode = 30;

        [EnumAttribute("禁运货物")]
        public const int StopTransfer = 35;

        [EnumAttribute("运费到付")]
        public const int NotPayed = 40;

        [EnumAttribute("买家取消订单")]
        public const int BuyerCancel = 45;

        [EnumAttribute("普特货")]
        public const int Mix = 50;

        [EnumAttribute("无主件")]
        public const int Dereliction = 55;

        [EnumAttribute("申请退件")]
        public const int Declined = 60;

        [EnumAttribute("申请赔付")]
        public const int Indemnify = 65;

        [EnumAttribute("用户弃件")]
        public const int UserCancel = 70;

        [EnumAttribute("拒收包裹")]
        public const int NotGoods = 75;

        [EnumAttribute("设置线下订单")]
        public const int DownLineOrder = 80;

        [EnumAttribute("切换境内外派送")]
        public const int ChangeDomestic = 85;

        [EnumAttribute("Tmall卖家异议")]
        public const int SellerException = 90;

        [EnumAttribute("Tmall客服审核")]
        public const int CheckOrder = 95;

        [EnumAttribute("类目翻译")]
        public const int Transfer = 100;

        [EnumAttribute("TM包裹重量个数不符")]
        public const int NotCount = 105;

        [EnumAttribute("TM入库安检不通过")]
        public const int Security = 110;

        [EnumAttribute("TM入库其它异常")]
        public const int OtherResion = 115;

        [EnumAttribute("TM仓内安检不通过")]
        public const int StoreSecurity = 120;

        [EnumAttribute("TM仓内丢失")]
        public const int StoreLost = 125;

        [EnumAttribute("TM仓内破损")]
        public const int StoreDamaged = 130;

        [EnumAttribute("TM仓内其它异常")]
        public const int StoreOther = 135;

        [EnumAttribute("淘宝数据异常")]
        public const int TaoBaoIn = 140;

        /// <summary>
        /// Unlike its sibling classes, this GetDesc takes an int, so a string or boxed value must
        /// be converted before the call.
        /// </summary>
        public static string GetDesc(int value)
        {
            return GetDescriptionForm(typeof(EnumServiceType), value);
        }
    }
}
