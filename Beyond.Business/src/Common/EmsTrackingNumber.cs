/*
 * Produces the next tracking number by adding one to the numeric part of the current number and
 * appending a mod-11 check digit. The string overload splits the current number with a regex
 * supplied by the caller. The int overload pads to eight digits and reattaches prefix and suffix.
 * The check sum is built up recursively in _parityCheck.
 */
using System;
using System.Text.RegularExpressions;

namespace Beyond.Business.Common
{
    public class EmsTrackingNumber
    {
        /// <summary>
        /// Holds the running weighted sum during a calculation and the final check digit after it.
        /// Because it lives on the instance, calls on one instance must not overlap.
        /// </summary>
        int _parityCheck;

        /// <summary>
        /// 获取EMS下一个跟踪号
        /// </summary>
        /// <param name="curNumber">当前单号</param>
        /// <param name="regStr"></param>
        /// <returns></returns>
        public string GetNextTrackingNumber(string curNumber, string regStr)
        {
            Regex reg = new Regex(regStr);
            if (!reg.IsMatch(curNumber))
            {
                throw new Exception("无效单号！-" + curNumber);
            }
            var match = reg.Match(curNumber);
            GroupCollection gc = match.Groups;
            // The regex must define the groups Prefix, NumberContent and Suffix. A missing
            // NumberContent group gives an empty string, and int.Parse throws. Missing Prefix or
            // Suffix groups just add nothing.
            return GetNextTrackingNumber(gc["Prefix"].Value, int.Parse(gc["NumberContent"].Value), gc["Suffix"].Value);
        }

        public string GetNextTrackingNumber(string prefix, int curNumber, string suffix)
        {
            curNumber++;

            _parityCheck = 0;
            // The field is cleared first because GetParityCheckNumber only ever adds to it.
            GetParityCheckNumber(curNumber, 8);

            // Example: 41 becomes 42, padded to 00000042. Digits 4 and 2 have weights 9 and 7, so
            // the sum is 36+14=50. 50 mod 11 is 6, and the check digit is 11-6=5, giving
            // 000000425. Padding only adds zeros and never trims, so the number must fit in eight
            // digits.
            string numberContent = string.Format("{0,8}{1}", curNumber, _parityCheck).Replace(" ", "0");
            return prefix + numberContent + suffix;
        }

        /// <summary>
        /// 计算奇偶检验数
        /// </summary>
        /// <param name="num"></param>
        /// <param name="curPoint"></param>
        public void GetParityCheckNumber(int num, int curPoint)
        {
            // Weights by position, from the highest digit down, are 8, 6, 4, 2, 3, 5, 9, 7. Each
            // case adds its digit times its weight, strips that digit and recurses one place
            // lower. A curPoint outside 1 to 8 adds nothing.
            switch (curPoint)
            {
                case 8:
                    //最高位 1
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 8;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 7:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 6;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 6:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 4;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 5:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 2;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 4:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 3;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 3:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 5;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 2:
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 9;
                    num %= (int)Math.Pow(10, curPoint - 1);
                    curPoint--;
                    GetParityCheckNumber(num, curPoint);
                    break;
                case 1:
                    //最低位也是在牛B不能算到上来；因为我试过那样会重复先使用一次。
                    _parityCheck += (num / (int)Math.Pow(10, curPoint - 1)) * 7;

                    // 11 minus the remainder falls in 1 to 11. 10 maps to 0, and 11 (a remainder
                    // of 0) maps to 5, so the result is always a single digit.
                    _parityCheck = 11 - _parityCheck % 11;
                    if (_parityCheck == 10) _parityCheck = 0;
                    if (_parityCheck == 11) _parityCheck = 5;
                    break;
            }
        }
    }
}
