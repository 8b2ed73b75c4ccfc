using System;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Country IDs are fixed integers that go into stored data, so existing values must not be
    /// renumbered.
    /// </summary>
    public class CountryParams
    {
        /// <summary>
        /// 中国
        /// </summary>
        [Description("中国")]
        public const int China = 1;
        /// <summary>
        /// 新加坡
        /// </summary>
        [Description("新加坡")]
        public const int Singapore = 2;
        /// <summary>
        /// 马来西亚
        /// </summary>
        [Description("马来西亚")]
        public const int Malaysia = 3;
        /// <summary>
        /// 俄罗斯
        /// </summary>
        [Description("俄罗斯")]
        public const int Russia = 4;
        /// <summary>
        /// 澳大利亚
        /// </summary>
        [Description("澳大利亚")]
        public const int Australia = 5;
        /// <summary>
        /// 新西兰
        /// </summary>
        [Description("新西兰")]
        public const int NewZealand = 6;
        /// <summary>
        /// 香港
        /// </summary>
        [Description("香港")]
        public const int Hongkong = 7;
        /// <summary>
        /// 美国
        /// </summary>
        [Description("美国")]
        public const int America = 8;
        /// <summary>
        /// 根据国家名称获得对应的国家id
        /// </summary>
        public static int GetCountryID(string countryName)
        {
            // A null or empty name falls back to China (1), the same result as any unknown name.
            if(string.IsNullOrEmpty(countryName)) return 1;

            // The name is trimmed before every comparison. Only Singapore and Malaysia also match
            // English names, ignoring case; the other countries match only their Chinese names,
            // so, for example, "Hong Kong" gives 1.
            if (countryName.Trim() == "中国") return 1;
            else if (countryName.Trim() == "新加坡" || countryName.Trim().ToUpper() == "SINGAPORE") return 2;
            else if (countryName.Trim() == "马来西亚" || countryName.Trim().ToUpper() == "MALAYSIA") return 3;
            else if (countryName.Trim() == "俄罗斯") return 4;
            else if (countryName.Trim() == "澳大利亚") return 5;
            else if (countryName.Trim() == "新西兰") return 6;
            else if (countryName.Trim() == "香港") return 7;
            else if (countryName.Trim() == "美国") return 8;
            else return 1;
        }
    }
}
