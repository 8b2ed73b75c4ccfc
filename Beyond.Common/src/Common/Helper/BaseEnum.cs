namespace Beyond.Common.Helper
{
    /// <summary>
    /// 基础枚举
    /// </summary>
    public class BaseEnum
    {
        /// <summary>
        /// 国家，同 Beyond.Param.Enum.EnumCountry
        /// </summary>
        public enum BaseCountryType
        {
            Singapore = 2,
            Malaysia = 3,
        }
    }
}
