/*
 * Cleans up a phone number string and reports through the ref flag whether it looks like a mobile
 * number, choosing the rules by the country value. Separator characters are removed first. For
 * Singapore or Malaysia the number gets a 65 or 60 prefix and a leading "+". For any other country
 * a leading 852 code is dropped and the number is judged by its length and first digit.
 */
using System;

namespace Beyond.Common.Helper
{
    /// <summary>
    /// 电话
    /// </summary>
    public class PhoneHelper
    {
        public static string MobileFilter(string telNumbers, ref bool isMobile, int country)
        {
            // Reset first, so null or empty input is returned unchanged with the flag false.
            isMobile = false;
            if (!string.IsNullOrEmpty(telNumbers))
            {
                // 去除特殊字符

                telNumbers = telNumbers.Replace("+", "");
                telNumbers = telNumbers.Replace("-", "");
                telNumbers = telNumbers.Replace("(", "");
                telNumbers = telNumbers.Replace(")", "");
                telNumbers = telNumbers.Replace(" ", "");
                // These are the full-width parentheses, which are separate characters from the
                // ASCII ones above.
                telNumbers = telNumbers.Replace("（", "");
                telNumbers = telNumbers.Replace("）", "");
                telNumbers = telNumbers.Replace(" ", "");

                //新加透过（新加坡、马来西亚）国家来区分电话
                if (country == (int)BaseEnum.BaseCountryType.Singapore || 
                    country == (int)BaseEnum.BaseCountryType.Malaysia)
                {
                    #region 电话分割
                    // This length guard keeps the Substring(0, 4) below in range. Numbers of four
                    // characters or fewer come back without "+" and with the flag false.
                    if (telNumbers.Length > 4)
                    {
                        // "0065" does not start with "65", so it falls through to the later
                        // branch. For example, "006591234567" loses two characters and returns as
                        // "+6591234567".
                        if (telNumbers.Substring(0, 2) == "65" || telNumbers.Substring(0, 2) == "60")
                        {
                            isMobile = true;
                        }
                        else if (telNumbers.Substring(0, 3) == "065" || telNumbers.Substring(0, 3) == "060")
                        {
                            telNumbers = telNumbers.Substring(1);
                            isMobile = true;
                        }
                        else if (telNumbers.Substring(0, 4) == "0065" || telNumbers.Substring(0, 4) == "0060")
                        {
                            telNumbers = telNumbers.Substring(2);
                            isMobile = true;
                        }
                        else
                        {
                            // This branch only runs for Singapore or Malaysia, so every number
                            // longer than four characters ends up flagged as mobile. For example,
                            // Singapore "91234567" becomes "+6591234567".
                            if (country == (int)BaseEnum.BaseCountryType.Singapore)
                            {
                                telNumbers = "65" + telNumbers;
                                isMobile = true;
                            }
                            else if (country == (int)BaseEnum.BaseCountryType.Malaysia)
                            {
                                telNumbers = "60" + telNumbers;
                                isMobile = true;
                            }
                        }
                        telNumbers = "+" + telNumbers;
                    }
                    #endregion
                }
                else
                {
                    #region  电话分割
                    //去除开头国际长途区号 0085200000000  或 852
                    if (telNumbers.Length > 5)
                    {
                        // The three strips run in sequence on the shortened string, so a second
                        // 852 left after the first strip is removed as well.
                        if (telNumbers.Substring(0, 5) == "00852")
                            telNumbers = telNumbers.Substring(5);
                    }
                    if (telNumbers.Length > 4)
                    {
                        if (telNumbers.Substring(0, 4) == "0852")
                            telNumbers = telNumbers.Substring(4);
                    }
                    if (telNumbers.Length > 3)
                    {
                        if (telNumbers.Substring(0, 3) == "852")
                            telNumbers = telNumbers.Substring(3);
                    }
                    //没措施测手机 唯一能分割的只可以用长度判断
                    //Len(无区号电话)=11 以1开头是手机 其他非手机
                    //Len(无区号电话)=8 以5 6 7 9开头是手机 其他非手机
                    if (telNumbers.Length == 11)
                    {
                        // For example, "13812345678" has 11 digits and starts with 1, so it is
                        // flagged as mobile.
                        if (telNumbers.Substring(0, 1) == "1")
                        {
                            isMobile = true;
                        }
                    }
                    else if (telNumbers.Length == 8)
                    {
                        // For example, "85291234567" becomes "91234567" after the strip, which has
                        // 8 digits and starts with 9, so it is mobile. Any other length is never
                        // flagged.
                        string Phone = telNumbers.Substring(0, 1);
                        if (Phone == "5" || Phone == "6" || Phone == "7" || Phone == "9")
                        {
                            isMobile = true;
                        }
                    }
                    #endregion
                }
            }
            // Numbers outside Singapore and Malaysia come back without a "+".
            return telNumbers;
        }


    }
}
