/*
 * Lists the stages of a master transfer order as codes 0 to 30 in steps of five. The stages run
 * from creation through scanning, pallet building, outbound, departure and arrival to completion,
 * and a label lookup goes through the base helper.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumLogisticsTransferMstFlag : EnumBase
    {
        #region Master

        [EnumAttribute("创建总单")]
        public const int Create = 0;

        [EnumAttribute("扫描作业")]
        public const int Scaning = 5;

        [EnumAttribute("打板作业")]
        public const int Warehouseing = 10;

        [EnumAttribute("出库作业")]
        public const int Warehoused = 15;

        [EnumAttribute("离港")]
        public const int Departures = 20;

        [EnumAttribute("到港")]
        public const int ToThePort = 25;

        [EnumAttribute("完结")]
        public const int Complete = 30;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumLogisticsTransferMstFlag), value);
        }
    }
}
