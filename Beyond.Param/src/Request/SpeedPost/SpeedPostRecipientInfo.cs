/*
 * Holds the recipient's name, two address lines, postal code, contact number and VAT number for an
 * item's RecipientInfo element. No XML attributes are applied, so each property serializes as a
 * child element named after itself. A null string leaves that element out.
 */
using System;

namespace Beyond.Param.Request.SpeedPost
{
    [Serializable]
    public class SpeedPostRecipientInfo
    {
        private string _RecipientName;
        private string _RecipientAddress1;
        private string _RecipientAddress2;
        private string _RecipientPostalCode;
        private string _RecipientContactNumber;
        /// <summary>
        /// Kept as a plain string with no format check; whatever is set is written as is.
        /// </summary>
        private string _RecipientVATNumber;

        public string RecipientName
        {
            get { return _RecipientName; }
            set { _RecipientName = value; }
        }

        public string RecipientAddress1
        {
            get { return _RecipientAddress1; }
            set { _RecipientAddress1 = value; }
        }

        public string RecipientAddress2
        {
            get { return _RecipientAddress2; }
            set { _RecipientAddress2 = value; }
        }

        public string RecipientPostalCode
        {
            get { return _RecipientPostalCode; }
            set { _RecipientPostalCode = value; }
        }

        public string RecipientContactNumber
        {
            get { return _RecipientContactNumber; }
            set { _RecipientContactNumber = value; }
        }

        public string RecipientVATNumber
        {
            get { return _RecipientVATNumber; }
            set { _RecipientVATNumber = value; }
        }
    }
}
