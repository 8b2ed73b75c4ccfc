/*
 * Checks offline whether an ID number is well formed. CheckIDCard picks the 18- or 15-character
 * check by length. Each check runs early-return tests for digits with a nonzero lead, a two-digit
 * prefix from a fixed list and a parseable birth date. The 18-character path also checks a
 * weighted mod-11 check character.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Business
{
    public class IDCardValidationHelper
    {
        /// <summary>
        /// 验证身份证是否合法
        /// </summary>
        public static bool CheckIDCard(string idNumber)
        {
            // idNumber must not be null; any length other than 18 or 15 is rejected with no
            // further checks.
            if (idNumber.Length == 18)
            {
                return CheckIDCard18(idNumber);
            }
            else if (idNumber.Length == 15)
            {
                return CheckIDCard15(idNumber);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 验证18位身份证
        /// </summary>
        private static bool CheckIDCard18(string idNumber)
        {
            long n = 0;
            // The first 17 characters must parse to at least 10^16, so the lead digit cannot be
            // zero. The second parse, with x or X turned into 0, requires the last character to be
            // a digit or x/X.
            if (long.TryParse(idNumber.Remove(17), out n) == false
                || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false)
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            // A two-digit prefix can only match one of the listed pairs, because an x separates
            // every pair.
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // Characters 7 to 14 become a dashed date, e.g. 19900307 -> 199003-07 -> 1990-03-07,
            // which is then parsed with the current culture.
            string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParse(birth, out time) == false)
            {
                return false;//生日验证
            }
            string[] arrVarifyCode = ("1,0,x,9,8,7,6,5,4,3,2").Split(',');
            string[] Wi = ("7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2").Split(',');
            char[] Ai = idNumber.Remove(17).ToCharArray();
            int sum = 0;
            for (int i = 0; i < 17; i++)
            {
                sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
            }
            int y = -1;
            // The remainder, 0 to 10, indexes arrVarifyCode. For example, a weighted sum of 189
            // leaves 2 (189 = 11*17 + 2), so the 18th character must be x, and ToLower lets X
            // match as well.
            Math.DivRem(sum, 11, out  y);
            if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower())
            {
                return false;//校验码验证
            }
            return true;//符合GB11643-1999标准
        }

        /// <summary>
        /// 验证15位身份证
        /// </summary>
        private static bool CheckIDCard15(string idNumber)
        {
            long n = 0;
            if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14))
            {
                return false;//数字验证
            }
            string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
            if (address.IndexOf(idNumber.Remove(2)) == -1)
            {
                return false;//省份验证
            }
            // 900307 becomes 90-03-07, read as yy-MM-dd whatever the current culture; the
            // two-digit year is expanded by the invariant calendar's rules.
            string birth = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
            DateTime time = new DateTime();
            if (DateTime.TryParseExact(birth, "yy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out time) == false)
            {
                return false;//生日验证
            }
            return true;//符合GB11643-1999标准
        }
    }

}
