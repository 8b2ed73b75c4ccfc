/*
 * Defines the value-added-service status codes 0 to 5 as int constants, each tagged with an
 * EnumAttribute label. GetDesc turns a stored code back into its label by scanning the class's
 * public fields with reflection.
 */
using System;
using Beyond.Param.Common;
using BeyondV3.Utility;

namespace Beyond.Param.Common
{
    public class EnumAddedServices : EnumBase
    {
        /// <summary>
        /// 待出库
        /// </summary>
        [EnumAttribute("待出库")]
        public const int ToBeOutOfWarehouse = 0;

        /// <summary>
        /// 转运中
        /// </summary>
        [EnumAttribute("转运中")]
        public const int Transport = 1;

        /// <summary>
        /// 换单转运
        /// </summary>
        [EnumAttribute("换单转运")]
        public const int ChangeSingle = 2;

        /// <summary>
        /// 清关中
        /// </summary>
        [EnumAttribute("清关中")]
        public const int CustomsClearance = 3;

        /// <summary>
        /// 已经到达
        /// </summary>
        [EnumAttribute("已到达")]
        public const int Reach = 4;

        /// <summary>
        /// 已签收
        /// </summary>
        [EnumAttribute("已签收")]
        public const int Sign = 5;

        /// <summary>
        /// 获取增值服务状态的描述
        /// </summary>
        public static string GetDesc(object value)
        {
            Type type = typeof(EnumAddedServices);
            System.Reflection.FieldInfo[] fis = type.GetFields();
            foreach (System.Reflection.FieldInfo fi in fis)
            {
                // Static fields ignore the object handed to GetValue, so passing the Type works
                // here. The field value and the caller's value both go through Utils.StrToInt
                // before they are compared.
                if (Utils.StrToInt(fi.GetValue(type).ToString()) == Utils.StrToInt(value))
                {
                    return EnumBase.GetDescription(fi);
                }
            }
            // A code outside 0 to 5, such as 6, matches no field and ends here with an empty
            // string.
            return string.Empty;
        }
    }
}
