/*
 * Carries a response code, message and data payload, each a settable string.
 */
namespace Lorlaria.Business.CommonWaybillContinuous
{
    public class TRAPIResposne
    {
        public string ResponseCode { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
    }
}
