using System;


namespace Beyond.Param.Common
{
    /// <summary>
    /// Plain request bag for a shipping-label call; nothing here validates or defaults, so every
    /// field reaches the caller as set, null included.
    /// </summary>
    public class LabelRequestParameters
    {
        /// <summary>
        /// accounts
        /// </summary>
        private String accountID;
        public String AccountID
        {
            get { return this.accountID; }
            set { this.accountID = value; }
        }

        /// <summary>
        /// password
        /// </summary>
        private String passPhrase;
        /// <summary>
        /// Kept as plain text in memory and returned unchanged by the getter, so anything that logs
        /// or serializes this object carries it too.
        /// </summary>
        public String PassPhrase
        {
            get { return this.passPhrase; }
            set { this.passPhrase = value; }
        }

        /// <summary>
        /// If sandbox is turned on (true), a test label in 
        /// "JPG" format is generated and return 
        /// </summary>
        private String test;
        /// <summary>
        /// A string, not a bool, so the caller decides the exact text sent; an unset value stays
        /// null rather than false.
        /// </summary>
        public String Test
        {
            get { return this.test; }
            set { this.test = value; }
        }

        /// <summary>
        /// Enter your Stamps.com Input ID
        /// </summary>
        private String requesterID;
        public String RequesterID
        {
            get { return this.requesterID; }
            set { this.requesterID = value; }
        }

        /// <summary>
        /// Partners may enter a Partner Customer ID 
        /// if they have one which is a unique identifier 
        /// created by the partner that would be used 
        /// to resolve any preferences
        /// </summary>
        private String partnerCustomerID;
        public String PartnerCustomerID
        {
            get { return this.partnerCustomerID; }
            set { this.partnerCustomerID = value; }
        }

        /// <summary>
        /// Partners may enter a Partner Transaction ID which
        /// is a unique identifier created by the partner
        /// </summary>
        private String partnerTransactionID;
        public String PartnerTransactionID
        {
            get { return this.partnerTransactionID; }
            set { this.partnerTransactionID = value; }
        }

        /// <summary>
        ///  LabelSubtype:ThermalLabel
        /// </summary>
        private String labelSubtype;
        public String LabelSubtype
        {
            get { return this.labelSubtype; }
            set { this.labelSubtype = value; }
        }

        /// <summary>
        /// Specify "Validate" to validate an address or 
        /// "None" to set a default delivery point on ToAddress1.
        /// If you select "Validate", the default will be used
        /// if no information is provided and the address 
        /// is not parseable.
        /// </summary>
        private String validateAddress;
        /// <summary>
        /// Only the two values named above have a stated meaning; nothing here rejects any other
        /// text.
        /// </summary>
        public String ValidateAddress
        {
            get { return this.validateAddress; }
            set { this.validateAddress = value; }
        }

        /// <summary>
        ///  文件格式
        /// </summary>
        private String imageFormat;
        public String ImageFormat
        {
            get { return this.imageFormat; }
            set { this.imageFormat = value; }
        }

        /// <summary>
        /// Specify this value if you do not have address informtaion
        /// and suppress address validation. Refer to the document for
        /// the valid list of delivery points
        /// </summary>
        private String toDeliveryPoint;
        public String ToDeliveryPoint
        {
            get { return this.toDeliveryPoint; }
            set { this.toDeliveryPoint = value; }
        }

        /// <summary>
        /// An optional field where you can enter information 
        /// for your reference for 64 characters. 
        /// The data will be echoed to you in the response.
        /// This is passed as it is.
        /// </summary>
        private String referenceID;
        /// <summary>
        /// The 64-character limit is not enforced here; a longer value is stored as is.
        /// </summary>
        public String ReferenceID
        {
            get { return this.referenceID; }
            set { this.referenceID = value; }
        }

        private String mailClass;

        public String MailClass
        {
            get { return this.mailClass; }
            set { this.mailClass = value; }
        }

        /// <summary>
        /// Weight in ounces
        /// </summary>
        private double weightOz;
        /// <summary>
        /// Ounces, not grams or pounds; converting from another unit must happen before assignment,
        /// e.g. 1 lb is 16.
        /// </summary>
        public double WeightOz
        {
            get { return this.weightOz; }
            set { this.weightOz = value; }
        }

        /// <summary>
        /// Value in US
        /// </summary>
        private float value;
        /// <summary>
        /// Held as float, so amounts with cents may not round-trip exactly, e.g. 0.1 is stored as
        /// an approximation.
        /// </summary>
        public float Value
        {
            get { return this.value; }
            set { this.value = value; }
        }

        /// <summary>
        /// Description of the package. 
        /// Print on the top of the label.
        /// </summary>
        private String description;
        public String Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// Recipient address - State
        /// </summary>
        private String toState;
        /// <summary>
        /// The To fields have no required set here; which ones must be filled depends on the
        /// ValidateAddress and ToDeliveryPoint choice.
        /// </summary>
        public String ToState
        {
            get { return this.toState; }
            set { this.toState = value; }
        }

        private String toCity;
        public String ToCity
        {
            get { return this.toCity; }
            set { this.toCity = value; }
        }

        private string toPostalCode;
        public string ToPostalCode
        {
            get { return this.toPostalCode; }
            set { this.toPostalCode = value; }
        }

        private string toCompany;
        public string ToCompany
        {
            get { return this.toCompany; }
            set { this.toCompany = value; }
        }

        private string toName;
        public string ToName
        {
            get { return this.toName; }
            set { this.toName = value; }
        }

        private string toCountryCode;
        public string ToCountryCode
        {
            get { return this.toCountryCode; }
            set { this.toCountryCode = value; }
        }

        private string toAddress1;
        public string ToAddress1
        {
            get { return this.toAddress1; }
            set { this.toAddress1 = value; }
        }

        private string toAddress2;
        public string ToAddress2
        {
            get { return this.toAddress2; }
            set { this.toAddress2 = value; }
        }

        private string toAddress3;
        public string ToAddress3
        {
            get { return this.toAddress3; }
            set { this.toAddress3 = value; }
        }

        private string toAddress4;
        public string ToAddress4
        {
            get { return this.toAddress4; }
            set { this.toAddress4 = value; }
        }

        private string fromCity;
        public string FromCity
        {
            get { return this.fromCity; }
            set { this.fromCity = value; }
        }

        private string fromCompany;
        public string FromCompany
        {
            get { return this.fromCompany; }
            set { this.fromCompany = value; }
        }

        private string fromPostalCode;
        public string FromPostalCode
        {
            get { return this.fromPostalCode; }
            set { this.fromPostalCode = value; }
        }

        private string fromState;
        public string FromState
        {
            get { return this.fromState; }
            set { this.fromState = value; }
        }

        private string fromCountry;
        public string FromCountry
        {
            get { return this.fromCountry; }
            set { this.fromCountry = value; }
        }

        private string returnAddress1;
        public string ReturnAddress1
        {
            get { return this.returnAddress1; }
            set { this.returnAddress1 = value; }
        }

        /// <summary>
        /// Four separate image slots; nothing ties them together or limits their content.
        /// </summary>
        private string image1;
        public string Image1
        {
            get { return this.image1; }
            set { this.image1 = value; }
        }

        private string image2;
        public string Image2
        {
            get { return this.image2; }
            set { this.image2 = value; }
        }

        private string image3;

        public string Image3
        {
            get { return this.image3; }
            set { this.image3 = value; }
        }

        private string image4;

        public string Image4
        {
            get { return this.image4; }
            set { this.image4 = value; }
        }

        private string transportType;

        public string TransportType
        {
            get { return transportType; }
            set { transportType = value; }
        }

        /// <summary>
        /// 代码
        /// </summary>
        private string code;
        /// <summary>
        /// Getter and setter do no trimming or checks, so an empty string and null stay distinct.
        /// </summary>
        public string Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
    }

}
