namespace BeyondV3.Utility
{
    /// <summary>
    /// Outcome of a call to a carrier's API: the carrier's code and message, the reference it gave
    /// back, the data that was posted and the reply.
    /// </summary>
    public class LogisticApiResponse
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string RefrenceCode { get; set; }
        public string PostData { get; set; }
        public string Data { get; set; }
        public string FormattedString { get; set; }
    }
}
