/*
 * Holds the text printed on a Pelican label: sender and receiver names and addresses, the ticket
 * number, print date, customer code and order, phone number and Weg. Every property is a string
 * over a private field with no checks.
 */
namespace Beyond.Entity
{
    public class PelicanLable
    {
        private string _SenderName;
        private string _SenderAddress;
        private string _ReceiverName;
        private string _ReceiverAddress;
        private string _PelicanCode;
        /// <summary>
        /// PrintDate is a string, not a DateTime, so the caller chooses the date format and nothing
        /// here parses or checks it.
        /// </summary>
        private string _PrintDate;
        private string _CustCode;
        private string _CustOrder;
        private string _Tel;
        private string _Weg;

        /// <summary>
        /// 发件人（SENER）
        /// </summary>
        public string SenderName { get => _SenderName; set => _SenderName = value; }

        /// <summary>
        /// 发件地址Address (SENERADD)
        /// </summary>
        public string SenderAddress { get => _SenderAddress; set => _SenderAddress = value; }

        /// <summary>
        /// 收件人（RECEIVER）
        /// </summary>
        public string ReceiverName { get => _ReceiverName; set => _ReceiverName = value; }

        /// <summary>
        /// 收件地址Address (RECEIVERADD)
        /// </summary>
        public string ReceiverAddress { get => _ReceiverAddress; set => _ReceiverAddress = value; }

        /// <summary>
        ///本票号
        /// </summary>
        public string PelicanCode { get => _PelicanCode; set => _PelicanCode = value; }

        /// <summary>
        /// 打印日期
        /// </summary>
        public string PrintDate { get => _PrintDate; set => _PrintDate = value; }

        /// <summary>
        /// 客户代号
        /// </summary>
        public string CustCode { get => _CustCode; set => _CustCode = value; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustOrder { get => _CustOrder; set => _CustOrder = value; }

        /// <summary>
        ///收件人手机号码
        /// </summary>
        public string Tel { get => _Tel; set => _Tel = value; }
        /// <summary>
        /// Weg, like PrintDate, is a plain string, so any number in it is kept as text and not
        /// parsed.
        /// </summary>
        public string Weg { get => _Weg; set => _Weg = value; }

    }
}
