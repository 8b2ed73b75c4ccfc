/*
 * Plain mutable holder for one message: sender, recipient, subject, body and a transaction code,
 * each property just reading or writing its backing field.
 */
using System.Resources;


namespace Beyond.Common
{
    public class MailMessage
    {
        private string _from;
        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        private string _to;
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        private string _body;
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        private string _subject;
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _transactionCode;
        public string TransactionCode
        {
            get { return _transactionCode; }
            set { _transactionCode = value; }
        }

    }
}
