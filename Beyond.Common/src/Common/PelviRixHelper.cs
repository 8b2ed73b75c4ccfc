/*
 * Classifies a transport form name by its "TIN" prefix through three static predicates. Each
 * returns false for null or empty input before comparing.
 */
using System;

namespace Beyond.Common
{
    /// <summary>
    /// 菜鸟公共
    /// </summary>
    public class PelviRixHelper
    {

        public const string TIN = "TIN";


        /// <summary>
        /// 判断是否猫超或者菜鸟的
        /// </summary>
        /// <param name="sTransportFormName"></param>
        /// <returns></returns>
        public static bool IsFromTmall(string sTransportFormName)
        {
            if (string.IsNullOrEmpty(sTransportFormName))
                return false;
            else
                return string.Equals(sTransportFormName, PelviRixHelper.TIN, StringComparison.OrdinalIgnoreCase) || sTransportFormName.StartsWith(PelviRixHelper.TIN + "-");
        }

        /// <summary>
        /// 判断是否c2c
        /// </summary>
        /// <param name="sTransportFormName"></param>
        /// <returns></returns>
        public static bool IsPelviRixC2C(string sTransportFormName)
        {
            if (string.IsNullOrEmpty(sTransportFormName))
                return false;
            else
                return sTransportFormName.Equals("TIN-C2C", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 判断是否b2c
        /// </summary>
        /// <param name="sTransportFormName"></param>
        /// <returns></returns>
        public static bool IsPelviRixB2C(string sTransportFormName)
        {
            if (string.IsNullOrEmpty(sTransportFormName))
                return false;
            else
                return sTransportFormName.Equals("TIN-B2C", StringComparison.OrdinalIgnoreCase);
        }
    }
}
