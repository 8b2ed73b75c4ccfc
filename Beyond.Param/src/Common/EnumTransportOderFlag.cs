/*
 * Enumerates the waybill states of this namespace. They run from user cancellation (-2) through
 * confirmation, payment, outbound, transit, customs and signing (8), then Hong Kong
 * transfer-warehouse and pick-up point steps (9, 11, 12). GetDesc maps a stored state back to its
 * label by reflecting over the public constants. It returns the first match, or an empty string
 * when nothing matches.
 */
using System;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    /// <summary>
    /// A class of the same name in Beyond.Param.Enum numbers its states differently; OutOfWarehouse
    /// is 4 here but 20 there. Which namespace a caller imports therefore decides how a stored code
    /// reads.
    /// </summary>
    public class EnumTransportOderFlag : EnumBase
    {
        /// <summary>
        /// 用户取消
        /// </summary>
        [EnumAttribute("用户取消")]
        public const int Cancel = -2;

        /// <summary>
        /// 待确认
        /// </summary>
        [EnumAttribute("待确认")]
        public const int ToBeConfirmed = 0;

        /// <summary>
        /// 待付款
        /// </summary>
        [EnumAttribute("待付款")]
        public const int ToBePay = 1;

        /// <summary>
        /// 待出库
        /// </summary>
        [EnumAttribute("待出库")]
        public const int ToBeOutOfWarehouse = 2;

        /// <summary>
        /// 出库中
        /// </summary>
        [EnumAttribute("出库中")]
        public const int Warehouseing = 3;


        /// <summary>
        /// 已出库
        /// </summary>
        [EnumAttribute("已出库")]
        public const int OutOfWarehouse = 4;

        /// <summary>
        /// 转运中
        /// </summary>
        [EnumAttribute("转运中")]
        public const int Transport = 5;

        /// <summary>
        /// 清关中
        /// </summary>
        [EnumAttribute("清关中")]
        public const int CustomsClearance = 6;

        /// <summary>
        /// 已清关
        /// </summary>
        [EnumAttribute("已清关")]
        public const int CustomsComplete = 7;

        /// <summary>
        /// 已签收
        /// </summary>
        [EnumAttribute("已签收")]
        public const int Sign = 8;
        
        /// <summary>
        /// 抵达香港中转仓
        /// </summary>
        [EnumAttribute("抵达香港中转仓")]
        public const int HkPackUp = 9;

        /// <summary>
        /// 离开香港中转仓
        /// </summary>
        [EnumAttribute("离开香港中转仓")]
        public const int HkOutput = 11;

        /// <summary>
        /// 包裹已到达自提点
        /// </summary>
        [EnumAttribute("包裹已到达自提点")]
        public const int HkArriveTakeSelf = 12;

        /// <summary>
        /// 获取运单状态的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumTransportOderFlag);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // Codes such as 10 or -1 have no constant in this class and end at the
                // empty-string return.
                if (Utils.StrToInt(fi.GetValue(type).ToString()) == Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            return string.Empty;
        }
    }
}
