/*
 * Turns loosely typed values into numbers and dates. Every converter passes the value through
 * Text, then the type's TryParse. On anything that does not parse, it returns the given default,
 * or 0, or 1900-01-01 when no default is given.
 */
using System;
using System.Web;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Type conversion helpers: a value that is null or does not parse gives the default.
    /// </summary>
    public class Utils
    {
        /// <summary>1900-01-01, the "no date" value the code compares against (StaticConst.DATEBEGIN).</summary>
        private static readonly DateTime DateBegin = new DateTime(1900, 1, 1);

        private static string Text(object obj)
        {
            // DBNull counts as null and text is trimmed, so " 42 " parses as 42; null reaches
            // TryParse as null, which fails and yields the default.
            return obj == null || obj is DBNull ? null : obj.ToString().Trim();
        }

        public static int StrToInt(object obj)
        {
            return StrToInt(obj, 0);
        }

        public static int StrToInt(object obj, int defValue)
        {
            int value;
            // TryParse uses the current culture; a value out of int range such as "3000000000"
            // fails and gives defValue instead of overflowing.
            return int.TryParse(Text(obj), out value) ? value : defValue;
        }

        public static long StrToLong(object obj)
        {
            return StrToLong(obj, 0);
        }

        public static long StrToLong(object obj, long defValue)
        {
            long value;
            return long.TryParse(Text(obj), out value) ? value : defValue;
        }

        public static short StrToShort(object obj)
        {
            short value;
            // Unlike the other converters this has no defValue overload: text outside -32768 to
            // 32767 or not numeric gives 0.
            return short.TryParse(Text(obj), out value) ? value : (short)0;
        }

        public static decimal StrToDecimal(object obj)
        {
            return StrToDecimal(obj, 0m);
        }

        public static decimal StrToDecimal(object obj, decimal defValue)
        {
            decimal value;
            return decimal.TryParse(Text(obj), out value) ? value : defValue;
        }

        public static float StrToFloat(object obj, float defValue)
        {
            float value;
            return float.TryParse(Text(obj), out value) ? value : defValue;
        }

        public static DateTime StrToDateTime(object obj)
        {
            return StrToDateTime(obj, DateBegin);
        }

        public static DateTime StrToDateTime(object obj, DateTime defValue)
        {
            DateTime value;
            // Parsing follows the current culture's date format; text holding only a date gives
            // midnight of that day.
            return DateTime.TryParse(Text(obj), out value) ? value : defValue;
        }

        /// <summary>URL-encodes in UTF-8; null gives an empty string.</summary>
        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str ?? "");
        }
    }
}
