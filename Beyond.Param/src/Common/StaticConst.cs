/*
 * Shared default and limit values. They are public static fields, not constants or readonly, so
 * any code can reassign them at run time.
 */
using System;

namespace Beyond.Param.Common
{
    public class StaticConst
    {


        public static DateTime DATEBEGIN = Convert.ToDateTime("1900-01-01 00:00:00");

        public static float FLOAT_DEFAULT_VALUE = -99999;

        public static decimal DECIMAL_DEFAULT_VALUE = -99999;

        public static decimal MaxDecimalValue = 9999999;

        public static int AutoSupplyTime = 120;

    }
}
