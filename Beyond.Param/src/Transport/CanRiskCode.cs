namespace Beyond.Param.Transport
{
    /// <summary>
    /// Carries a user type and product code pair; usertype defaults to 0.
    /// </summary>
    public class CanRiskCode
    {
        /// <summary>
        /// usertype
        /// </summary>
        public int usertype { get; set; } 
        /// <summary>
        /// Code
        /// </summary>
        public string StrProCode { get; set; }
    }
}
