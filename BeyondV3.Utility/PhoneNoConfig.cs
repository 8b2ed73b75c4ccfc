namespace BeyondV3.Utility
{
    /// <summary>Phone number settings by region.</summary>
    public class PhoneNoConfig
    {
        /// <summary>短信发送地区，值同 Beyond.Param.Enum.EnumCountry 的国家ID(Log_SMSSenderLog.CountryID)</summary>
        public enum ProvinceType
        {
            China = 1,
            Malaysia = 3,
            HongKong = 7
        }
    }
}
