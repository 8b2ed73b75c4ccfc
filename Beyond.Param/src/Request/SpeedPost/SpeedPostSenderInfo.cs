/*
 * Holds the sender's name, two address lines, postal code, contact number and VAT number for an
 * item's SenderInfo element. It mirrors SpeedPostRecipientInfo field for field, with a Sender
 * prefix in place of Recipient. Each property becomes a child element of the same name, and null
 * values are skipped.
 */
using System;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostSenderInfo
    {
        private string _SenderName;
        private string _SenderAddress1;
        private string _SenderAddress2;
        private string _SenderPostalCode;
        private string _SenderContactNumber;
        private string _SenderVATNumber;

        public string SenderName
        {
            get { return _SenderName; }
            set { _SenderName = value; }
        }

        public string SenderAddress1
        {
            get { return _SenderAddress1; }
            set { _SenderAddress1 = value; }
        }

        public string SenderAddress2
        {
            get { return _SenderAddress2; }
            set { _SenderAddress2 = value; }
        }

        public string SenderPostalCode
        {
            get { return _SenderPostalCode; }
            set { _SenderPostalCode = value; }
        }

        public string SenderContactNumber
        {
            get { return _SenderContactNumber; }
            set { _SenderContactNumber = value; }
        }

        public string SenderVATNumber
        {
            get { return _SenderVATNumber; }
            set { _SenderVATNumber = value; }
        }
    }
}
