namespace Beyond.Common.Helper
{
    /// <summary>
    /// Base code values that helpers compare against.
    /// </summary>
    public class BaseEnum
    {
        /// <summary>Country IDs (as EnumCountry: Singapore 2, Malaysia 3).</summary>
        public enum BaseCountryType
        {
            Singapore = 2,
            Malaysia = 3
        }
    }
}
