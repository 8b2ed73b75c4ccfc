using System;
using System.Linq;
using System.Xml.Serialization;

namespace Beyond.Business.USPSServicesTools
{
    /// <summary>
    /// Label Indicium Request
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public class IndiciumRequest : DataValidator {
        
        private string requestIDField;
        
        private string requesterIDField;
        
        private string softwareIDField;
        
        private string softwareVersionField;
        
        private string accountIDField;

        private string passPhraseField;

        private string tokenField;

        private string picMailerIDField;
        
        private string clientMailerIDField;

        private int dateAdvanceField;
        
        private string mailClassField;

        private string serviceTypeField;

        private decimal serviceFeeField;

        private decimal weightField;

        private int zoneField;

        private string mailpieceShapeField;
                
        private Dimensions dimensionsField;
        
        private bool machinableField;
                
        private string sortTypeField;

        private decimal postageField;

        private decimal feesField;

        private string pricingField;

        private string priceTierField;

        private bool certifiedMailField;

        private decimal certifiedMailFeeField;

        private bool cODField;

        private decimal cODFeeField;

        private decimal cODAmountField;

        private string insuredMailField;

        private decimal insuredMailFeeField;

        private decimal insuredValueField;

        private bool registeredMailField;

        private decimal registeredMailFeeField;

        private decimal registeredMailValueField;

        private bool restrictedDeliveryField;

        private decimal restrictedDeliveryFeeField;

        private string returnReceiptField;

        private decimal returnReceiptFeeField;

        private string serviceLevelField;

        private bool holdForPickupField;

        private string hfpEmailAddressField;

        private string hfpSMSField;

        private string hfpFacilityIDField;
        
        private AddressInfo hfpFacilityAddressField;
        
        private string hfpFacilityNameField;

        private string hfpFacilityAddress1Field;

        private string hfpFacilityCityField;

        private string hfpFacilityStateField;

        private string hfpFacilityPostalCodeField;

        private string hfpFacilityZIP4Field;

        private string sundayHolidayDeliveryField;

        private bool noDeliverySaturdayField;

        private bool waiverOfSignatureField;

        private string serviceClassV2Field;

        private DialAZipOptions dialAZipOptionsField;

        private string fromNameField;

        private string fromCompanyField;

        private string fromAddress1Field;

        private string fromAddress2Field;

        private string fromCityField;

        private string fromStateField;

        private string fromZIP5Field;

        private string fromZIP4Field;

        private string fromPhoneField;

        private string fromEMailField;

        private string entryFacilityField;

        private string pOZipCodeField;

        private string toNameField;

        private string toCompanyField;

        private string toAddress1Field;

        private string toAddress2Field;

        private string toAddress3Field;

        private string toCityField;

        private string toStateField;

        private string toPostalCodeField;

        private string toDeliveryPointField;

        private string toCountryField;

        private string toCountryCodeField;

        private string toPhoneField;

        private string toFaxField;

        private string toEMailField;

        private bool toPOBoxField;

        private string destinationFacilityField;

        private string descriptionField;

        private string originCountryFieldField;

        private string contentsTypeField;

        private string contentsExplanationField;

        private string nonDeliveryOptionField;

        private string packageReference1Field;

        private string packageReference2Field;

        private string packageReference3Field;

        private int costCenterField;

        private string surchargeTypeField;

        private decimal surchargeAmountField;

        private string surchargeDescriptionField;

        private string shipDateField;

        private string shipTimeField;
        
        private CustomsInfo customsInfoField;

        private string customsCertifyField;

        private string customsSignerField;
        
        private bool computeRDCField;

        private SpecialServices servicesField;

        private string validationLevelField;

        private bool domesticMailField;

        private string packageTypeIndicatorField;

        private bool validateAddressField;

        private bool printConsolidatorLabelField;

        private string dHLMailClassField;

        private string dHLFacilityCodeField;

        private bool includePostageField;

        private string consoliatorAccountNumberField;

        private string openAndDistributeFacilityTypeField;

        private string openAndDistributeFacilityNameField;

        private string openAndDistributeTrayField;

        private string openAndDistributeMailClassEnclosedField;

        private string openAndDistributeMailClassOtherField;

        private string costCenterAlphaNumericField;

        private string printScanBasedPaymentLabelField;
        
        private bool testField;
        
        /// <summary>
        /// RequestID
        /// ID claimed by the client for tracking the request’s origin.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RequestID {
            get {
                return this.requestIDField;
            }
            set {
                this.requestIDField = value;
                this.RaisePropertyChanged("RequestID");
            }
        }
        
        /// <summary>
        /// RequesterID
        /// ID issued by Stamps.com identifying the category of API client.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RequesterID {
            get {
                return this.requesterIDField;
            }
            set {
                this.requesterIDField = value;
                this.RaisePropertyChanged("RequesterID");
            }
        }
        
        /// <summary>
        /// SoftwareID
        /// Identifies the software from which the address originates.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SoftwareID {
            get {
                return this.softwareIDField;
            }
            set {
                this.softwareIDField = value;
                this.RaisePropertyChanged("SoftwareID");
            }
        }
        
        /// <summary>
        /// SoftwareVersion
        /// The version of the SoftwareID.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SoftwareVersion {
            get {
                return this.softwareVersionField;
            }
            set {
                this.softwareVersionField = value;
                this.RaisePropertyChanged("SoftwareVersion");
            }
        }

        /// <summary>
        /// AccountID
        ///   optional
        /// STAMPS.COM account identification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
                this.RaisePropertyChanged("AccountID");
            }
        }

        /// <summary>
        /// PassPhrase
        ///   optional
        /// STAMPS.COM account pass code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PassPhrase {
            get {
                return this.passPhraseField;
            }
            set {
                this.passPhraseField = value;
                this.RaisePropertyChanged("PassPhrase");
            }
        }

        /// <summary>
        /// Token
        ///   optional
        /// Value used in supporting MultiUser services.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }

        /// <summary>
        /// PICMailerID
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PicMailerID {
            get {
                return this.picMailerIDField;
            }
            set {
                this.picMailerIDField = value;
                this.RaisePropertyChanged("PicMailerID");
            }
        }
        
        /// <summary>
        /// ClientMailerID
        /// Identifying number as determined by the mailer receptacle per 
        /// the USPS NCSC, if assigned. 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ClientMailerID {
            get {
                return this.clientMailerIDField;
            }
            set {
                this.clientMailerIDField = value;
                this.RaisePropertyChanged("ClientMailerID");
            }
        }
        
        /// <summary>
        /// DateAdvance
        /// Integer that advances the shipping date from 0 to 6 days. 0 = none, (default) 1 = 1 day, 2 = 2 days, etc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DateAdvance {
            get {
                return this.dateAdvanceField;
            }
            set {
                this.dateAdvanceField = value;
                this.RaisePropertyChanged("DateAdvance");
            }
        }

        /// <summary>
        /// MailClass
        ///   optional
        ///            ! Mailing Office Only ! 
        /// Mail class of the mailpiece.  
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string MailClass {
            get {
                return this.mailClassField;
            }
            set {
                this.mailClassField = value;
                this.RaisePropertyChanged("MailClass");
            }
        }

        /// <summary>
        /// ServiceType
        ///   optional
        ///            ! Label Broker Only ! 
        /// Destination as derived from the mail service package table.
        /// EX: DOMESTIC
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
                this.RaisePropertyChanged("ServiceType");
            }
        }

        /// <summary>
        /// ServiceFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal ServiceFee {
            get {
                return this.serviceFeeField;
            }
            set {
                this.serviceFeeField = value;
                this.RaisePropertyChanged("ServiceFee");
            }
        }

        /// <summary>
        /// Weight
        ///             units: ounces!
        /// Weight of Mail Piece in ounces.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("Weight");
            }
        }

        /// <summary>
        /// Zone
        ///            ! Mailing Office Only ! 
        /// zone
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int Zone {
            get {
                return this.zoneField;
            }
            set {
                this.zoneField = value;
                this.RaisePropertyChanged("Zone");
            }
        }
        
        /// <summary>
        /// MailpieceShape
        ///             fixed list of values
        ///                 Parcel
        ///                 Rectangular
        ///                 NonRectangularTube
        ///                 SmallFlatRateEnvelope
        ///                 SmallFlatRateGiftCardEnvelope
        ///                 WindowFlatRateEnvelope
        ///                 SmallFlatRateBox
        ///                 MediumFlatRateBox
        ///                 LargeFlatRateBox
        ///                 DVDFlatRateBox
        ///                 LargeVideoFlatRateBox
        ///                !Mailing Office Only! 
        /// Show the type of container used to package the mail piece(s).
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string MailpieceShape {
            get {
                return this.mailpieceShapeField;
            }
            set {
                this.mailpieceShapeField = value;
                this.RaisePropertyChanged("MailpieceShape");
            }
        }
        
        /// <summary>
        /// Dimensions
        ///   optional
        /// Dimensional data for parcel weights.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public Dimensions Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
                this.RaisePropertyChanged("Dimensions");
            }
        }
        
        /// <summary>
        /// Machinable
        /// True when the mailpiece is machinable per USPS machinibility requirements. False for non-machinible mailpiece.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool Machinable {
            get {
                return this.machinableField;
            }
            set {
                this.machinableField = value;
                this.RaisePropertyChanged("Machinable");
            }
        }
        
        /// <summary>
        /// SortType
        /// Sort Levels Code
        /// Barcode Sort Level is required only for Presorted or Automation mail (excluding flats) and USPS Destination Entry mail.
        ///   If the client does not set a Barcode Sort Level, the machine defaults to 
        ///     Automation Standard mail – 3 digit sort For Automation First-Class mail, the machine will create an AADC barcode. 
        ///     Automation Single-Piece Letters – Carrier Route Code Carrier Route Code Specify the cluster box (CBU) or carrier number as contained in the Carrier Route Code (CRT) file. 
        ///     The CRT file has a ZIP +4 Code that corresponds to the carrier number in this field. 
        ///   If the ZIP Code + 4 Code in the carrier route code file is different from the ZIP+4 Code in the address, the machine will overwrite the address ZIP+4 Code. 
        /// This information is located in the From or To data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
                this.RaisePropertyChanged("SortType");
            }
        }

        /// <summary>
        /// Postage
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the amount of Postage in the return information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public decimal Postage {
            get {
                return this.postageField;
            }
            set {
                this.postageField = value;
                this.RaisePropertyChanged("Postage");
            }
        }

        /// <summary>
        /// Fees
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the add-on fee amount in the return information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public decimal Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
                this.RaisePropertyChanged("Fees");
            }
        }

        /// <summary>
        /// Pricing
        ///   optional
        ///             fixed list of values
        ///                 Retail              Price Mail: Walk in/Online             Retail Prices
        ///                 Commercial        Price Mail: Walk in/Online             Commercial Prices
        ///                 CommercialBase  Price Mail: Walk in/Online             Commercial Base Prices
        ///                 CommercialPlus  Price Mail: Walk in/Online             Commercial Plus Prices
        ///                 NSA                    Price Mail: Negotiated Service Agreements  NSA Prices
        /// This information is located in the From data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
                this.RaisePropertyChanged("Pricing");
            }
        }
        
        /// <summary>
        /// PriceTier
        ///   optional
        ///             fixed list of values
        ///                 1-499
        ///                 500-999
        ///                 1000-4999
        ///                 5000-9999
        ///                 10000+
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string PriceTier {
            get {
                return this.priceTierField;
            }
            set {
                this.priceTierField = value;
                this.RaisePropertyChanged("PriceTier");
            }
        }

        /// <summary>
        /// CertifiedMail
        ///   optional
        ///             fixed list of values
        ///                 False       Default value.
        ///                 True         The Package received process of issuing a mailing receipt for any class of mail.
        /// This information is located in the Services data.
        /// Must be false if DestinationFacility is specified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool CertifiedMail {
            get {
                return this.certifiedMailField;
            }
            set {
                this.certifiedMailField = value;
                this.RaisePropertyChanged("CertifiedMail");
            }
        }

        /// <summary>
        /// CertifiedMailFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the sum of FEE CLASSES for CERTIFIED mail (CERTIFIED add-on fee)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public decimal CertifiedMailFee {
            get {
                return this.certifiedMailFeeField;
            }
            set {
                this.certifiedMailFeeField = value;
                this.RaisePropertyChanged("CertifiedMailFee");
            }
        }

        /// <summary>
        /// COD
        ///   optional
        ///             fixed list of values
        ///                 False       Default value.
        ///                 True         Request Cash On Delivery service.
        /// This information is located in the Images data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
                this.RaisePropertyChanged("COD");
            }
        }

        /// <summary>
        /// CODFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the COD add-on fee amount
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public decimal CODFee {
            get {
                return this.cODFeeField;
            }
            set {
                this.cODFeeField = value;
                this.RaisePropertyChanged("CODFee");
            }
        }

        /// <summary>
        /// CODAmount
        ///   optional
        /// Define the amount of COD.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public decimal CODAmount {
            get {
                return this.cODAmountField;
            }
            set {
                this.cODAmountField = value;
                this.RaisePropertyChanged("CODAmount");
            }
        }
        
        /// <summary>
        /// InsuredMail
        ///   optional
        ///             fixed list of values
        ///                 NONE    This indicates that the client has chosen to not insure the request mail package. If selected, all other fields in this section are ignored by the Server but may contain values. This shall be the Default setting. This setting has the same effect as having no Insurance section in the request at all.
        ///                 USPS    Request USPS insurance (affects postage and fees).
        ///                 INSIDE  Insure the item for its inside value (rather than the default of the full purchase price).
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string InsuredMail {
            get {
                return this.insuredMailField;
            }
            set {
                this.insuredMailField = value;
                this.RaisePropertyChanged("InsuredMail");
            }
        }

        /// <summary>
        /// InsuredMailFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the amount of Insured Mail in the return information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public decimal InsuredMailFee {
            get {
                return this.insuredMailFeeField;
            }
            set {
                this.insuredMailFeeField = value;
                this.RaisePropertyChanged("InsuredMailFee");
            }
        }
        
        /// <summary>
        /// InsuredValue
        ///   optional
        /// Define the amount of INSURED mail package.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public decimal InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
                this.RaisePropertyChanged("InsuredValue");
            }
        }

        /// <summary>
        /// RegisteredMail
        ///   optional
        ///             fixed list of values
        ///                 False       Default value.
        ///                 True         Used for first class mail sent to offices in Canada.
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public bool RegisteredMail {
            get {
                return this.registeredMailField;
            }
            set {
                this.registeredMailField = value;
                this.RaisePropertyChanged("RegisteredMail");
            }
        }

        /// <summary>
        /// RegisteredMailFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the amount of Registered Mail in the return information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public decimal RegisteredMailFee {
            get {
                return this.registeredMailFeeField;
            }
            set {
                this.registeredMailFeeField = value;
                this.RaisePropertyChanged("RegisteredMailFee");
            }
        }
        
        /// <summary>
        /// RegisteredMailValue
        ///   optional
        /// Define the amount of REGISTERED mail value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public decimal RegisteredMailValue {
            get {
                return this.registeredMailValueField;
            }
            set {
                this.registeredMailValueField = value;
                this.RaisePropertyChanged("RegisteredMailValue");
            }
        }
        
        /// <summary>
        /// RestrictedDelivery
        ///   optional
        ///             fixed list of values
        ///                 False       Default value.
        ///                 True         On the back of the mail piece, affixes a message that delivery is restricted to the addressee/agent. 
        ///                                 Allows delivery to those who are empowered to bind the addressee corporation, association, or partnership and to the addressee as an individual.
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool RestrictedDelivery {
            get {
                return this.restrictedDeliveryField;
            }
            set {
                this.restrictedDeliveryField = value;
                this.RaisePropertyChanged("RestrictedDelivery");
            }
        }

        /// <summary>
        /// RestrictedDeliveryFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the sum of FEE CLASSES for restricted delivery (Restricted Delivery fee)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public decimal RestrictedDeliveryFee {
            get {
                return this.restrictedDeliveryFeeField;
            }
            set {
                this.restrictedDeliveryFeeField = value;
                this.RaisePropertyChanged("RestrictedDeliveryFee");
            }
        }

        /// <summary>
        /// ReturnReceipt
        ///   optional
        ///             fixed list of values
        ///                 NONE    Default value.
        ///                 USPS    Request USPS Electronic Return Receipt service
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
                this.RaisePropertyChanged("ReturnReceipt");
            }
        }

        /// <summary>
        /// ReturnReceiptFee
        ///   optional
        ///            ! Label Broker Only ! 
        /// Determine the amount of Return Receipt Fee in the return information.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public decimal ReturnReceiptFee {
            get {
                return this.returnReceiptFeeField;
            }
            set {
                this.returnReceiptFeeField = value;
                this.RaisePropertyChanged("ReturnReceiptFee");
            }
        }

        /// <summary>
        /// ServiceLevel
        /// This is the flag sent within the Spaceband.Itele Structure to direct the services.
        ///       product code                marketing name                         description
        ///       1  :  First Class Mail  :  Outbound Letters (NALC)    
        ///       2  :  First Class Mail  :  Outbound Marketing 
        ///       3  :  First Class Mail  :  Outbound Commercial
        ///       6  :  First-Class Mail  :  Business Reply
        ///       7  :  First-Class Mail  :  Intelligent Mail - Select
        ///       8  :  First-Class Mail  :  Outbound Letters (Customer Drop)
        ///       9  :  First-Class Mail  :  Outbound Letters (Non-NALC)
        ///       10:  First-Class Mail  :  International                  International-Letters
        ///       11:  First-Class Mail  :  International-Marketing
        ///       12:  First Class Mail  :  Medical Packages
        ///       13:  First Class Mail  :  Bulk International Package
        ///       16:  Priority Mail        :  Outbound Commercial            Commercial/NSA
        ///       17:  Priority Mail        :  Retail
        ///       18:  Priority Mail        :  PACS Shipments – Outbound      PACS Commercial NSA
        ///       19:  Priority Mail        :  PACS Shipments – Outbound      PACS Commercial NSA – Military
        ///       20:  Priority Mail        :  Inbound
        ///       21:  Priority Mail        :  PACS Shipments – Inbound
        ///       22:  Priority Mail        :  Business Reply
        ///       23:  Priority Mail        :  PACS Shipments – Business Reply
        ///       24:  Priority Mail        :  International-Commercial
        ///       25:  Priority Mail        :  PACS Shipments – International
        ///       26:  Return Receipt        :  Commercial         
        ///       27:  Certified Electronic :  Commercial         
        ///       28:  Standard Post        :  Inbound            F1 Parcel
        ///       29:  Standard Post        :  Inbound                Intelligent Mail
        ///       30:  Parcel Post          :  Outbound           
        ///       31:  Bound Printed Matter :  Outbound/Commercial
        ///       32:  Media Mail           :  Outbound           
        ///       33:  Library Mail         :  Outbound           
        ///       34:  Priority Mail        :  Business Reply      Intelligent Mail
        ///       35:  Priority Mail        :  International-Commercial
        ///       36:  First Class Mail     :  Intelligent Mail -  Visual
        ///       
        ///       Package Services  :  FlatRate
        ///       37:  Priority – Small Flat Rate Envelopes
        ///       38:  Priority – Small Flat Rate Gift Card Envelopes
        ///       39:  Priority – Window Flat Rate Envelopes
        ///       40:  Priority – Small Flat Rate Box
        ///       41:  Priority – Medium Flat Rate Box
        ///       42:  Priority – Large Flat Rate Box
        ///       43:  Priority – Lrg Video Flat Rate Box
        ///       44:  Priority – DVD Flat Rate Box
        ///       50:  Priority Mail Express   Retail          
        ///       51:  Priority Mail Express   Military  (if only Military is sent, then process normally (no validation error) and mark the labels with ???MILITARY MAIL ONLY???)
        ///       53:  Priority Mail Express   NSA             
        ///       57:  Outbound PS Parcel/InterPriority     
        ///       58:  Outbound PS Parcel/InterPriority    AIR PARCEL POST
        ///       59:  Software (Single Transaction)         (must include “-ST” appender to Mail Service Package Code)
        ///       61:  Inbound PS Money Orders              
        /// This information is located in the Services data.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string ServiceLevel {
            get {
                return this.serviceLevelField;
            }
            set {
                this.serviceLevelField = value;
                this.RaisePropertyChanged("ServiceLevel");
            }
        }

        /// <summary>
        /// HoldForPickup
        ///   optional
        /// Request Hold for Pickup service.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public bool HoldForPickup {
            get {
                return this.holdForPickupField;
            }
            set {
                this.holdForPickupField = value;
                this.RaisePropertyChanged("HoldForPickup");
            }
        }

        /// <summary>
        /// HfpEmailAddress
        ///   optional
        /// Request Hold for Pickup service email address notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string HfpEmailAddress {
            get {
                return this.hfpEmailAddressField;
            }
            set {
                this.hfpEmailAddressField = value;
                this.RaisePropertyChanged("HfpEmailAddress");
            }
        }

        /// <summary>
        /// HfpSMS
        ///   optional
        /// Request Hold for Pickup service SMS email notification.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string HfpSMS {
            get {
                return this.hfpSMSField;
            }
            set {
                this.hfpSMSField = value;
                this.RaisePropertyChanged("HfpSMS");
            }
        }

        /// <summary>
        /// HfpFacilityID
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string HfpFacilityID {
            get {
                return this.hfpFacilityIDField;
            }
            set {
                this.hfpFacilityIDField = value;
                this.RaisePropertyChanged("HfpFacilityID");
            }
        }
        
        /// <summary>
        /// HfpFacilityAddress
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public AddressInfo HfpFacilityAddress {
            get {
                return this.hfpFacilityAddressField;
            }
            set {
                this.hfpFacilityAddressField = value;
                this.RaisePropertyChanged("HfpFacilityAddress");
            }
        }
        
        /// <summary>
        /// HfpFacilityName
        ///   optional
        /// Name of the hold for pickup facility.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string HfpFacilityName {
            get {
                return this.hfpFacilityNameField;
            }
            set {
                this.hfpFacilityNameField = value;
                this.RaisePropertyChanged("HfpFacilityName");
            }
        }

        /// <summary>
        /// HfpFacilityAddress1
        ///   optional
        /// Address 1 for the Holder for Pickup location.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string HfpFacilityAddress1 {
            get {
                return this.hfpFacilityAddress1Field;
            }
            set {
                this.hfpFacilityAddress1Field = value;
                this.RaisePropertyChanged("HfpFacilityAddress1");
            }
        }

        /// <summary>
        /// HfpFacilityCity
        ///   optional
        /// City associated with the Hold for Pickup location.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string HfpFacilityCity {
            get {
                return this.hfpFacilityCityField;
            }
            set {
                this.hfpFacilityCityField = value;
                this.RaisePropertyChanged("HfpFacilityCity");
            }
        }

        /// <summary>
        /// HfpFacilityState
        ///   optional
        /// State associated with the Hold for Pickup location.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string HfpFacilityState {
            get {
                return this.hfpFacilityStateField;
            }
            set {
                this.hfpFacilityStateField = value;
                this.RaisePropertyChanged("HfpFacilityState");
            }
        }

        /// <summary>
        /// HfpFacilityPostalCode
        ///   optional
        /// Postal Code (ZIP5) associated with the Hold for Pickup location.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string HfpFacilityPostalCode {
            get {
                return this.hfpFacilityPostalCodeField;
            }
            set {
                this.hfpFacilityPostalCodeField = value;
                this.RaisePropertyChanged("HfpFacilityPostalCode");
            }
        }

        /// <summary>
        /// HfpFacilityZIP4
        ///   optional
        /// Additional Postal Code (ZIP4) associated with the Hold for Pickup location.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string HfpFacilityZIP4 {
            get {
                return this.hfpFacilityZIP4Field;
            }
            set {
                this.hfpFacilityZIP4Field = value;
                this.RaisePropertyChanged("HfpFacilityZIP4");
            }
        }

        /// <summary>
        /// SundayHolidayDelivery
        ///   optional
        ///             fixed list of values
        ///                 NONE    Default value for non-mailing office clients. Used to overwrite the Y value when the mailing office say no to sunday/holiday delivery.
        ///                 Y          Default value for mailing office clients. Used to let the mailing office say no to sunday/holiday delivery.
        ///                 SUND   Used by the mailing office to arrange Sunday delivery. Replaces the Y value. Requires additional service to determine applicable fee.
        ///                 HOLI    Used by the mailing office to arrange Holiday delivery. Replaces the Y value. Requires additional service to determine applicable fee.
        ///             If SUND is selected, HOLI cannot be.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string SundayHolidayDelivery {
            get {
                return this.sundayHolidayDeliveryField;
            }
            set {
                this.sundayHolidayDeliveryField = value;
                this.RaisePropertyChanged("SundayHolidayDelivery");
            }
        }
        
        /// <summary>
        /// NoDeliverySaturday
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public bool NoDeliverySaturday {
            get {
                return this.noDeliverySaturdayField;
            }
            set {
                this.noDeliverySaturdayField = value;
                this.RaisePropertyChanged("NoDeliverySaturday");
            }
        }
        
        /// <summary>
        /// WaiverOfSignature
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public bool WaiverOfSignature {
            get {
                return this.waiverOfSignatureField;
            }
            set {
                this.waiverOfSignatureField = value;
                this.RaisePropertyChanged("WaiverOfSignature");
            }
        }
        
        /// <summary>
        /// ServiceClassV2
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string ServiceClassV2 {
            get {
                return this.serviceClassV2Field;
            }
            set {
                this.serviceClassV2Field = value;
                this.RaisePropertyChanged("ServiceClassV2");
            }
        }
        
        /// <summary>
        /// DialAZipOptions
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public DialAZipOptions DialAZipOptions {
            get {
                return this.dialAZipOptionsField;
            }
            set {
                this.dialAZipOptionsField = value;
                this.RaisePropertyChanged("DialAZipOptions");
            }
        }

        /// <summary>
        /// FromName
        /// Name of mail piece sender.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string FromName {
            get {
                return this.fromNameField;
            }
            set {
                this.fromNameField = value;
                this.RaisePropertyChanged("FromName");
            }
        }

        /// <summary>
        /// FromCompany
        ///   optional
        /// Company of mail piece sender, if applicable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string FromCompany {
            get {
                return this.fromCompanyField;
            }
            set {
                this.fromCompanyField = value;
                this.RaisePropertyChanged("FromCompany");
            }
        }

        /// <summary>
        /// FromAddress1
        ///   optional
        /// The first line of the mail piece sender's address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string FromAddress1 {
            get {
                return this.fromAddress1Field;
            }
            set {
                this.fromAddress1Field = value;
                this.RaisePropertyChanged("FromAddress1");
            }
        }
        
        /// <summary>
        /// FromAddress2
        ///   optional
        /// The second line of the mail piece sender's address.
        ///             Used for apartment number, suite number, etc. Sent to the printer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string FromAddress2 {
            get {
                return this.fromAddress2Field;
            }
            set {
                this.fromAddress2Field = value;
                this.RaisePropertyChanged("FromAddress2");
            }
        }

        /// <summary>
        /// FromCity
        ///   optional
        /// This element identifies a mail piece sender’s originating U.S. address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string FromCity {
            get {
                return this.fromCityField;
            }
            set {
                this.fromCityField = value;
                this.RaisePropertyChanged("FromCity");
            }
        }

        /// <summary>
        /// FromState
        ///   optional
        /// This element identifies a mail piece sender’s originating U.S. address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string FromState {
            get {
                return this.fromStateField;
            }
            set {
                this.fromStateField = value;
                this.RaisePropertyChanged("FromState");
            }
        }
        
        /// <summary>
        /// FromZIP5
        /// This element identifies a mail piece sender’s originating U.S. address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string FromZIP5 {
            get {
                return this.fromZIP5Field;
            }
            set {
                this.fromZIP5Field = value;
                this.RaisePropertyChanged("FromZIP5");
            }
        }
        
        /// <summary>
        /// FromZIP4
        ///   optional
        /// This element identifies a mail piece sender’s originating U.S. address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string FromZIP4 {
            get {
                return this.fromZIP4Field;
            }
            set {
                this.fromZIP4Field = value;
                this.RaisePropertyChanged("FromZIP4");
            }
        }
        
        /// <summary>
        /// FromPhone
        /// Phone number of the mail piece sender.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public string FromPhone {
            get {
                return this.fromPhoneField;
            }
            set {
                this.fromPhoneField = value;
                this.RaisePropertyChanged("FromPhone");
            }
        }
        
        /// <summary>
        /// FromEMail
        /// Email address of the mail piece sender.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string FromEMail {
            get {
                return this.fromEMailField;
            }
            set {
                this.fromEMailField = value;
                this.RaisePropertyChanged("FromEMail");
            }
        }
        
        /// <summary>
        /// EntryFacility
        ///   optional
        ///             fixed list of values
        ///                 DBMC DDU DSCF DSDC DSCS DADC
        ///                 Adjunct may be added to Value
        ///                 Example: “DADC-2-O-9098765432” 
        /// Indicates the facility within the local market to which the selected rate applies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
                this.RaisePropertyChanged("EntryFacility");
            }
        }

        /// <summary>
        /// POZipCode
        ///   optional
        /// This element identifies a mail piece sender’s originating U.S. address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string POZipCode {
            get {
                return this.pOZipCodeField;
            }
            set {
                this.pOZipCodeField = value;
                this.RaisePropertyChanged("POZipCode");
            }
        }
        
        /// <summary>
        /// ToName
        /// Name of mail piece receiver. Use when ToCompany or ToContact are populated.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=67)]
        public string ToName {
            get {
                return this.toNameField;
            }
            set {
                this.toNameField = value;
                this.RaisePropertyChanged("ToName");
            }
        }
        
        /// <summary>
        /// ToCompany
        ///   optional
        /// Company of mail piece receiver, if applicable.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string ToCompany {
            get {
                return this.toCompanyField;
            }
            set {
                this.toCompanyField = value;
                this.RaisePropertyChanged("ToCompany");
            }
        }

        /// <summary>
        /// ToAddress1
        ///   optional
        /// The first line of the mail piece receiver's address.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string ToAddress1 {
            get {
                return this.toAddress1Field;
            }
            set {
                this.toAddress1Field = value;
                this.RaisePropertyChanged("ToAddress1");
            }
        }
        
        /// <summary>
        /// ToAddress2
        ///   optional
        /// The second line of the mail piece receiver's address.
        ///          Used for apartment number, suite number, etc.  Sent to the printer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public string ToAddress2 {
            get {
                return this.toAddress2Field;
            }
            set {
                this.toAddress2Field = value;
                this.RaisePropertyChanged("ToAddress2");
            }
        }
        
        /// <summary>
        /// ToAddress3
        ///   optional
        /// The second line of the mail piece receiver's address.
        ///   Used for apartment number, suite number, etc. Sent to the printer.
        ///   Provide the direct contact or individual associated with the destination, if applicable.
        ///   Aapartment/Suite/Unit/Floor/Building/etc.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string ToAddress3 {
            get {
                return this.toAddress3Field;
            }
            set {
                this.toAddress3Field = value;
                this.RaisePropertyChanged("ToAddress3");
            }
        }

        /// <summary>
        /// ToCity
        /// Receiver's city.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string ToCity {
            get {
                return this.toCityField;
            }
            set {
                this.toCityField = value;
                this.RaisePropertyChanged("ToCity");
            }
        }

        /// <summary>
        /// ToState
        /// Receiver's state.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string ToState {
            get {
                return this.toStateField;
            }
            set {
                this.toStateField = value;
                this.RaisePropertyChanged("ToState");
            }
        }
        
        /// <summary>
        /// ToPostalCode
        ///   optional
        /// This element identifies a mail piece receiver’s destination U.S. address or an international postal code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string ToPostalCode {
            get {
                return this.toPostalCodeField;
            }
            set {
                this.toPostalCodeField = value;
                this.RaisePropertyChanged("ToPostalCode");
            }
        }

        /// <summary>
        /// ToDeliveryPoint
        ///   optional
        /// As determined from the PIC Mailer ID Address Management System (if used), the Delivery Point Code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string ToDeliveryPoint {
            get {
                return this.toDeliveryPointField;
            }
            set {
                this.toDeliveryPointField = value;
                this.RaisePropertyChanged("ToDeliveryPoint");
            }
        }

        /// <summary>
        /// ToCountry
        /// Receiver's country.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
                this.RaisePropertyChanged("ToCountry");
            }
        }

        /// <summary>
        /// ToCountryCode
        ///   optional
        /// Receiver's country code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=77)]
        public string ToCountryCode {
            get {
                return this.toCountryCodeField;
            }
            set {
                this.toCountryCodeField = value;
                this.RaisePropertyChanged("ToCountryCode");
            }
        }
        
        /// <summary>
        /// ToPhone
        /// Phone number of the mail piece receiver.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=78)]
        public string ToPhone {
            get {
                return this.toPhoneField;
            }
            set {
                this.toPhoneField = value;
                this.RaisePropertyChanged("ToPhone");
            }
        }

        /// <summary>
        /// ToFax
        /// Fax number of the mail piece receiver.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string ToFax {
            get {
                return this.toFaxField;
            }
            set {
                this.toFaxField = value;
                this.RaisePropertyChanged("ToFax");
            }
        }

        /// <summary>
        /// ToEMail
        /// Email address of the mail piece receiver.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=80)]
        public string ToEMail {
            get {
                return this.toEMailField;
            }
            set {
                this.toEMailField = value;
                this.RaisePropertyChanged("ToEMail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=81)]
        public bool ToPOBox {
            get {
                return this.toPOBoxField;
            }
            set {
                this.toPOBoxField = value;
                this.RaisePropertyChanged("ToPOBox");
            }
        }
        
        /// <summary>
        /// DestinationFacility
        ///   optional
        /// Can be used when Presorted is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=82)]
        public string DestinationFacility {
            get {
                return this.destinationFacilityField;
            }
            set {
                this.destinationFacilityField = value;
                this.RaisePropertyChanged("DestinationFacility");
            }
        }
        
        /// <summary>
        /// Description
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("Description");
            }
        }
        
        /// <summary>
        /// originCountryField
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=84)]
        public string originCountryField {
            get {
                return this.originCountryFieldField;
            }
            set {
                this.originCountryFieldField = value;
                this.RaisePropertyChanged("originCountryField");
            }
        }
        
        /// <summary>
        /// ContentsType
        ///   optional
        ///             fixed list of values
        ///                 Literal
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=85)]
        public string ContentsType {
            get {
                return this.contentsTypeField;
            }
            set {
                this.contentsTypeField = value;
                this.RaisePropertyChanged("ContentsType");
            }
        }
        
        /// <summary>
        /// ContentsExplanation
        ///   optional
        ///             if ContentsType is OTHER
        ///             fixed list of values
        ///                 Blank
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string ContentsExplanation {
            get {
                return this.contentsExplanationField;
            }
            set {
                this.contentsExplanationField = value;
                this.RaisePropertyChanged("ContentsExplanation");
            }
        }
            
        /// <summary>
        /// NonDeliveryOption
        ///   optional
        ///             fixed list of values
        ///                 RETURN
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=87)]
        public string NonDeliveryOption {
            get {
                return this.nonDeliveryOptionField;
            }
            set {
                this.nonDeliveryOptionField = value;
                this.RaisePropertyChanged("NonDeliveryOption");
            }
        }
        
        /// <summary>
        /// PackageReference1
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public string PackageReference1 {
            get {
                return this.packageReference1Field;
            }
            set {
                this.packageReference1Field = value;
                this.RaisePropertyChanged("PackageReference1");
            }
        }
        
        /// <summary>
        /// PackageReference2
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public string PackageReference2 {
            get {
                return this.packageReference2Field;
            }
            set {
                this.packageReference2Field = value;
                this.RaisePropertyChanged("PackageReference2");
            }
        }
        
        /// <summary>
        /// PackageReference3
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public string PackageReference3 {
            get {
                return this.packageReference3Field;
            }
            set {
                this.packageReference3Field = value;
                this.RaisePropertyChanged("PackageReference3");
            }
        }
        
        /// <summary>
        /// CostCenter
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public int CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
                this.RaisePropertyChanged("CostCenter");
            }
        }
        
        /// <summary>
        /// SurchargeType
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=92)]
        public string SurchargeType {
            get {
                return this.surchargeTypeField;
            }
            set {
                this.surchargeTypeField = value;
                this.RaisePropertyChanged("SurchargeType");
            }
        }
        
        /// <summary>
        /// SurchargeAmount
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=93)]
        public decimal SurchargeAmount {
            get {
                return this.surchargeAmountField;
            }
            set {
                this.surchargeAmountField = value;
                this.RaisePropertyChanged("SurchargeAmount");
            }
        }

        /// <summary>
        /// SurchargeDescription
        ///   optional
        ///            ! Mailing Office Only ! 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=94)]
        public string SurchargeDescription {
            get {
                return this.surchargeDescriptionField;
            }
            set {
                this.surchargeDescriptionField = value;
                this.RaisePropertyChanged("SurchargeDescription");
            }
        }
        
        /// <summary>
        /// ShipDate
        ///   optional
        ///             fixed list of values
        ///                 Format YYYYMMDD, with “Z” , or “+08:00” appended, to indicate the existence or nonexistence of a time zone offset, respectively.
        ///                 EX: 20130422Z
        ///             format - YYYYMMDD
        ///                 NEW YEARS                                       01/01/20168
        ///                 MARTIN LUTHER KINGS BIRTHDAY   01/19/2015
        ///                 PRESIDENTS DAY                             02/16/2015
        ///                 MEMORIAL DAY                                 05/25/2015
        ///                 INDEPENDENCE DAY                         07/04/2015
        ///                 LABOR DAY                                        09/07/2015
        ///                 COLUMBUS DAY                                 10/12/2015
        ///                 VETERANS DAY                                  11/11/2015
        ///                 THANKSGIVING DAY                           11/26/2015
        ///                 CHRISTMAS DAY                                 12/25/2015
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=95)]
        public string ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
                this.RaisePropertyChanged("ShipDate");
            }
        }

        /// <summary>
        /// ShipTime
        ///   optional
        ///             fixed list of values
        ///                 Format HH:MM:SS
        ///                 EX: 09:12:54
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public string ShipTime {
            get {
                return this.shipTimeField;
            }
            set {
                this.shipTimeField = value;
                this.RaisePropertyChanged("ShipTime");
            }
        }
        
        /// <summary>
        /// CustomsInfo
        ///   optional
        /// Customs declaration for international mail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=97)]
        public CustomsInfo CustomsInfo {
            get {
                return this.customsInfoField;
            }
            set {
                this.customsInfoField = value;
                this.RaisePropertyChanged("CustomsInfo");
            }
        }

        /// <summary>
        /// customsCertify
        ///   optional
        ///             fixed list of values
        ///                 Include value of true or false
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=98)]
        public string customsCertify {
            get {
                return this.customsCertifyField;
            }
            set {
                this.customsCertifyField = value;
                this.RaisePropertyChanged("customsCertify");
            }
        }

        /// <summary>
        /// customsSigner
        ///   optional
        ///             fixed list of values
        ///                 The client is certifying the “need to know” status of the contents and assumes all responsibility for the content of the mailpiece. (Note:  Every package must have an established content value – unless the mail service indicates “No” additional information required.)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=99)]
        public string customsSigner {
            get {
                return this.customsSignerField;
            }
            set {
                this.customsSignerField = value;
                this.RaisePropertyChanged("customsSigner");
            }
        }
        
        /// <summary>
        /// ComputeRDC
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=100)]
        public bool ComputeRDC {
            get {
                return this.computeRDCField;
            }
            set {
                this.computeRDCField = value;
                this.RaisePropertyChanged("ComputeRDC");
            }
        }
        
        /// <summary>
        /// Services
        ///   optional
        /// Bundle to pass in all of our new additional services.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public SpecialServices Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
                this.RaisePropertyChanged("Services");
            }
        }
        
        /// <summary>
        /// validationLevel
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public string validationLevel {
            get {
                return this.validationLevelField;
            }
            set {
                this.validationLevelField = value;
                this.RaisePropertyChanged("validationLevel");
            }
        }
        
        /// <summary>
        /// domesticMail
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=103)]
        public bool domesticMail {
            get {
                return this.domesticMailField;
            }
            set {
                this.domesticMailField = value;
                this.RaisePropertyChanged("domesticMail");
            }
        }
        
        /// <summary>
        /// PackageTypeIndicator
        ///   optional
        ///             fixed list of values
        ///                 NONE             This is a none package, such as a bag of loose
        ///                                         change or paper clips, and would be priced by 
        ///                                         dimensional weight. This value is to be passed 
        ///                                         for all Parcel Post shipments, and is optional 
        ///                                         on other mail classes.
        ///                 FLAT RATE         A flat rate mailpiece. This value is expected for any  
        ///                                         Priority Flat Rate and Retail Ground Published 
        ///                                         Flat Rate shippers.
        ///                 OUTSIDE PARCEL This is an oversized package, such as a bicycle box 
        ///                                         or most flat screen televisions, and would be 
        ///                                         priced by dimensional weight.
        ///                 IRREGULAR     This is a package that have a difficult to manage 
        ///                                         shape, such as a golf club or a grandfather clock, 
        ///                                         and would be priced by dimensional weight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public string PackageTypeIndicator {
            get {
                return this.packageTypeIndicatorField;
            }
            set {
                this.packageTypeIndicatorField = value;
                this.RaisePropertyChanged("PackageTypeIndicator");
            }
        }
        
        /// <summary>
        /// ValidateAddress
        ///   optional
        /// Default=False
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public bool ValidateAddress {
            get {
                return this.validateAddressField;
            }
            set {
                this.validateAddressField = value;
                this.RaisePropertyChanged("ValidateAddress");
            }
        }
        
        /// <summary>
        /// PrintConsolidatorLabel
        ///   optional
        ///             fixed list of values
        ///                 false
        ///                 true
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public bool PrintConsolidatorLabel {
            get {
                return this.printConsolidatorLabelField;
            }
            set {
                this.printConsolidatorLabelField = value;
                this.RaisePropertyChanged("PrintConsolidatorLabel");
            }
        }
        
        /// <summary>
        /// DHLMailClass
        ///   optional
        /// This data element includes the DHL product name, as specified below. This data is determined through the rating process.
        /// This is dependant on the MailClass field with the below mapping applied:
        /// 
        /// If MailClass = 712 then DHLMailClass = Single.M
        /// If MailClass = 710 then DHLMailClass = Standard.M
        /// If MailClass = 711 then DHLMailClass = Econ.M
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=107)]
        public string DHLMailClass {
            get {
                return this.dHLMailClassField;
            }
            set {
                this.dHLMailClassField = value;
                this.RaisePropertyChanged("DHLMailClass");
            }
        }
        
        /// <summary>
        /// DHLFacilityCode
        ///   optional
        /// The facility code.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=108)]
        public string DHLFacilityCode {
            get {
                return this.dHLFacilityCodeField;
            }
            set {
                this.dHLFacilityCodeField = value;
                this.RaisePropertyChanged("DHLFacilityCode");
            }
        }
        
        /// <summary>
        /// IncludePostage
        ///   optional
        /// Default = False
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=109)]
        public bool IncludePostage {
            get {
                return this.includePostageField;
            }
            set {
                this.includePostageField = value;
                this.RaisePropertyChanged("IncludePostage");
            }
        }
        
        /// <summary>
        /// consoliatorAccountNumber
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=110)]
        public string consoliatorAccountNumber {
            get {
                return this.consoliatorAccountNumberField;
            }
            set {
                this.consoliatorAccountNumberField = value;
                this.RaisePropertyChanged("consoliatorAccountNumber");
            }
        }
        
        /// <summary>
        /// OpenAndDistributeFacilityType
        ///   optional
        ///             fixed list of values
        ///                 DDU
        ///                 NDC
        ///                 SCF
        ///                 Leave Blank
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=111)]
        public string OpenAndDistributeFacilityType {
            get {
                return this.openAndDistributeFacilityTypeField;
            }
            set {
                this.openAndDistributeFacilityTypeField = value;
                this.RaisePropertyChanged("OpenAndDistributeFacilityType");
            }
        }
        
        /// <summary>
        /// OpenAndDistributeFacilityName
        ///   optional
        /// Example:  9098765432
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=112)]
        public string OpenAndDistributeFacilityName {
            get {
                return this.openAndDistributeFacilityNameField;
            }
            set {
                this.openAndDistributeFacilityNameField = value;
                this.RaisePropertyChanged("OpenAndDistributeFacilityName");
            }
        }
        
        /// <summary>
        /// OpenAndDistributeTray
        ///   optional
        ///             *** Only required if MailClass is First Class Single Piece or Retail Priority Mail (PDF-527) ***
        ///             Example:  876543  OR  8765432
        ///             Example:  9876543210987654321098765432109876543210
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=113)]
        public string OpenAndDistributeTray {
            get {
                return this.openAndDistributeTrayField;
            }
            set {
                this.openAndDistributeTrayField = value;
                this.RaisePropertyChanged("OpenAndDistributeTray");
            }
        }
        
        /// <summary>
        /// OpenAndDistributeMailClassEnclosed
        ///   optional
        /// * First Priority Mail Single Piece
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=114)]
        public string OpenAndDistributeMailClassEnclosed {
            get {
                return this.openAndDistributeMailClassEnclosedField;
            }
            set {
                this.openAndDistributeMailClassEnclosedField = value;
                this.RaisePropertyChanged("OpenAndDistributeMailClassEnclosed");
            }
        }
        
        /// <summary>
        /// OpenAndDistributeMailClassOther
        ///   optional
        ///             Refer to OpenAndDistributeMailClassEnclosed, but this can add an extra mail
        ///             class to the label, such as a Media Mail postcard
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=115)]
        public string OpenAndDistributeMailClassOther {
            get {
                return this.openAndDistributeMailClassOtherField;
            }
            set {
                this.openAndDistributeMailClassOtherField = value;
                this.RaisePropertyChanged("OpenAndDistributeMailClassOther");
            }
        }
        
        /// <summary>
        /// CostCenterAlphaNumeric
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=116)]
        public string CostCenterAlphaNumeric {
            get {
                return this.costCenterAlphaNumericField;
            }
            set {
                this.costCenterAlphaNumericField = value;
                this.RaisePropertyChanged("CostCenterAlphaNumeric");
            }
        }
        
        /// <summary>
        /// PrintScanBasedPaymentLabel
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=117)]
        public string PrintScanBasedPaymentLabel {
            get {
                return this.printScanBasedPaymentLabelField;
            }
            set {
                this.printScanBasedPaymentLabelField = value;
                this.RaisePropertyChanged("PrintScanBasedPaymentLabel");
            }
        }

        /// <summary>
        /// Test
        ///   optional
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Test {
            get {
                return this.testField;
            }
            set {
                this.testField = value;
                this.RaisePropertyChanged("Test");
            }
        }
    }

}
