namespace Beyond.Entity.Api
{
    /// <summary>
    /// One key/value pair taken from an API response.
    /// </summary>
    public class ApiOutParamKeyValue
    {
        /// <summary>
        /// 响应值的Key
        /// </summary>
        public string responseKey { get; set; }
        /// <summary>
        /// 响应值的Value
        /// </summary>
        public string responseValue { get; set; }
    }
}
