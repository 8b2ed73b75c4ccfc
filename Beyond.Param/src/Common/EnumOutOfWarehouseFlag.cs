/*
 * Lists the outbound-status codes 0 to 5 with their labels, and converts a stored code to its
 * label through a reflective scan of the class's public constants.
 */
using System;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    /// <summary>
    /// Several member names are shared with EnumAddedServices, but the numbering differs: Transport
    /// is 2 here and 1 there. A stored code must therefore be described with the class it was
    /// stored under.
    /// </summary>
    public class EnumOutOfWarehouseFlag : EnumBase
    {
        /// <summary>
        /// 待出库
        /// </summary>
        [EnumAttribute("待出库")]
        public const int ToBeOutOfWarehouse = 0;

        /// <summary>
        /// 出库中
        /// </summary>
        [EnumAttribute("出库中")]
        public const int Warehouseing = 1;

        /// <summary>
        /// 转运中
        /// </summary>
        [EnumAttribute("转运中")]
        public const int Transport = 2;

        /// <summary>
        /// 换单转运
        /// </summary>
        [EnumAttribute("换单转运")]
        public const int ChangeSingle = 3;

        /// <summary>
        /// 清关中
        /// </summary>
        [EnumAttribute("清关中")]
        public const int CustomsClearance = 4;

        /// <summary>
        /// 已经到达
        /// </summary>
        [EnumAttribute("已到达")]
        public const int Reach = 5;

        /// <summary>
        /// 获取出库状态的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumOutOfWarehouseFlag);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                if (Utils.StrToInt(fi.GetValue(type).ToString()) == Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            // An unmatched code, such as 6, produces an empty string.
            return string.Empty;
        }
    }
}
