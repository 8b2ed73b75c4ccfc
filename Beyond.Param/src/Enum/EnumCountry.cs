/*
 * Assigns int codes and labels to eight countries and regions. A code is described through the
 * shared base lookup, and GetCountryID converts a country name back into a code.
 */
using System;
using Beyond.Param.Common;

namespace Beyond.Param.Enum
{
    public class EnumCountry : EnumBase
    {
        #region Master

        [EnumAttribute("中国")]
        public const int china = 1;
        [EnumAttribute("新加坡")]
        public const int Singapore = 2;
        [EnumAttribute("马来西亚")]
        public const int Malaysia = 3;
        [EnumAttribute("俄罗斯")]
        public const int Russia = 4;
        [EnumAttribute("澳大利亚")]
        public const int Australia = 5;
        [EnumAttribute("新西兰")]
        public const int NewZealand = 6;
        [EnumAttribute("香港")]
        public const int Hongkong = 7;
        [EnumAttribute("美国")]
        public const int America = 8;

        #endregion

        public static string GetDesc(object value)
        {
            return GetDescriptionForm(typeof(EnumCountry), value);
        }

        public static int GetCountryID(string CountryName)
        {
            // Null or empty names return china (1), and so does any unrecognised name at the end,
            // so a misspelled name also yields 1.
            if (string.IsNullOrEmpty(CountryName)) return china;
            if (CountryName.Trim() == "中国") return china;
            // Only Singapore and Malaysia also accept English names, compared after Trim and
            // ToUpper, so " singapore " gives 2. Other names must equal the Chinese label exactly
            // after trimming.
            if (CountryName.Trim() == "新加坡" || CountryName.Trim().ToUpper() == "SINGAPORE") return Singapore;
            if (CountryName.Trim() == "马来西亚" || CountryName.Trim().ToUpper() == "MALAYSIA") return Malaysia;
            if (CountryName.Trim() == "俄罗斯") return Russia;
            if (CountryName.Trim() == "澳大利亚") return Australia;
            if (CountryName.Trim() == "新西兰") return NewZealand;
            if (CountryName.Trim() == "香港") return Hongkong;
            if (CountryName.Trim() == "美国") return America;
            return china;
        }
    }
}
