namespace Beyond.Common.Helper
{
    /// <summary>
    /// 短信按国家选择通道
    /// </summary>
    public class PhoneNoConfig
    {
        /// <summary>
        /// 国家ID(Log_SMSSenderLog.CountryID)，同 Beyond.Param.Enum.EnumCountry
        /// </summary>
        public enum ProvinceType
        {
            China = 1,
            Malaysia = 3,
            HongKong = 7
        }
    }
}
