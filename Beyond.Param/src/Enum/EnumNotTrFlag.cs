/*
 * Defines the reasons a parcel is not transported as negative codes from -150 to -30 in steps of
 * ten, each with a label. A code is described via the base lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Warehouse and intake exceptions occupy -150 to -100. Parcel and order problems, such as a
    /// count mismatch, an embargo, a buyer cancellation or an oversize parcel, occupy -90 to -30.
    /// </summary>
    public class EnumNotTrFlag : EnumBase
    {
        [EnumAttribute("入库安检不通")]
        public const int Security = -150;

        [EnumAttribute("仓内其它异常")]
        public const int Other = -140;

        [EnumAttribute("仓内破损")]
        public const int Damaged = -130;

        [EnumAttribute("仓内丢失")]
        public const int Lost = -120;

        [EnumAttribute("仓内安检不通")]
        public const int StoreSecurity = -110;

        [EnumAttribute("入库其它异常")]
        public const int OtherResion = -100;

        [EnumAttribute("包裹重量个数不符")]
        public const int NotCount = -90;

        [EnumAttribute("禁运货物")]
        public const int StopTransfer = -80;

        [EnumAttribute("买家取消订单")]
        public const int BuyerCancel = -70;

        [EnumAttribute("包裹超重")]
        public const int TooWeight = -60;

        [EnumAttribute("运费到付")]
        public const int NotPayed = -50;

        [EnumAttribute("包裹破损")]
        public const int Broken = -40;

        [EnumAttribute("体积超限")]
        public const int TooBig = -30;

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumNotTrFlag), value);
        }

    }
}
