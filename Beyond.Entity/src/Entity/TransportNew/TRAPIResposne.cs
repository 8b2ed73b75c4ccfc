/*
 * Plain response shapes with no behavior: a general result carrying a code, a message and a string
 * data payload, and a tariff result whose payload is a TariffDetails object holding a flag, two
 * amounts and a currency.
 */
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.TransportNew
{
    public class TRAPIResposne
    {
        public string ResponseCode { get; set; }
        public string Message { get; set; }
        public string Data { get; set; }
    }

    public class TRTariffResponse
    {
        public string ResponseCode { get; set; }
        public string Message { get; set; }
        public TariffDetails TariffDetails { get; set; }
    }

    public class TariffDetails
    {
        public bool IsTariff { get; set; }
        public decimal Amount { get; set; }
        public decimal CustomsCharges { get; set; }
        public string Currency { get; set; }
    }
}
