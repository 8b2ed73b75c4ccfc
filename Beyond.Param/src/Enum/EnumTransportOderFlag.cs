/*
 * Defines waybill states, mostly in steps of five, from cancellation (-2) and awaiting combined
 * weighing (5) to closed (55). A state is described through the base lookup.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    /// <summary>
    /// Shares its name with Beyond.Param.Common.EnumTransportOderFlag but uses different numbers;
    /// Sign is 50 here and 8 there. CarryToThePort = 43 fills the gap between 40 and 45.
    /// </summary>
    public class EnumTransportOderFlag : EnumBase
    {
        #region Master

        [EnumAttribute("用户取消")]
        public const int Cancel = -2;

        [EnumAttribute("待合箱称重")]
        public const int ToBeWeight = 5;

        [EnumAttribute("待出库")]
        public const int ToBeOutOfWarehouse = 10;

        [EnumAttribute("操作中")]
        public const int Warehouseing = 15;

        [EnumAttribute("已出库")]
        public const int OutOfWarehouse = 20;

        [EnumAttribute("进口清关中")]
        public const int CustomsClearance = 30;

        [EnumAttribute("进口已清关")]
        public const int CustomsComplete = 35;

        [EnumAttribute("到港")]
        public const int ToThePort = 40;

        [EnumAttribute("自提交接单到港扫描")]
        public const int CarryToThePort = 43;

        [EnumAttribute("派送中")]
        public const int Transport = 45;

        [EnumAttribute("已签收")]
        public const int Sign = 50;

        [EnumAttribute("完结")]
        public const int Close = 55;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumTransportOderFlag), value);
        }
    }
}
