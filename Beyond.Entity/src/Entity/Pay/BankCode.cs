/*
 * Plain data holder pairing a bank's name and code name with its Alipay, TenPay and PNR bank
 * codes.
 */
namespace Beyond.Entity.Pay
{
    public class BankCode
    {
        public string CodeName { get; set; }
        public string AlipayBankCode { get; set; }
        public string TenPayBankCode { get; set; }
        public string PNRBankCode { get; set; }
        public string BankName { get; set; }
    }
}
