namespace Beyond.Business.USPSServicesTools {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class LabelRequestResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int statusField;
        
        private string errorMessageField;
        
        private string base64LabelImageField;
        
        private ImageSet labelField;
        
        private ImageSet customsFormField;
        
        private string pICField;
        
        private string customsNumberField;
        
        private string trackingNumberField;
        
        private decimal finalPostageField;
        
        private int transactionIDField;
        
        private string transactionDateTimeField;
        
        private string postmarkDateField;
        
        private decimal postageBalanceField;
        
        private string referenceIDField;
        
        private int costCenterField;
        
        private string hfpFacilityIDField;
        
        private string hfpFacilityNameField;
        
        private string hfpFacilityAddress1Field;
        
        private string hfpFacilityCityField;
        
        private string hfpFacilityStateField;
        
        private string hfpFacilityPostalCodeField;
        
        private string hfpFacilityZIP4Field;
        
        private PostagePrice postagePriceField;
        
        private string requesterIDField;
        
        private string referenceID2Field;
        
        private string referenceID3Field;
        
        private string referenceID4Field;
        
        private string costCenterAlphaNumericField;
        
        private string indiciumField;
        
        private string barcodeDisplayField;
        
        private string barcodeNumberField;
        
        private string bannerField;
        
        private string rDCField;
        
        private string routingNumberField;
        
        private string deliveryTimeDaysField;
        
        private string dHLInboundSortCodeField;
        
        private string dHLOutboundSortCodeField;
        
        private string dHLDestMailTerminalField;
        
        private string dHLMailTypeField;
        
        private string dHLITVersionField;
        
        private string dHLServiceLevelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
                this.RaisePropertyChanged("ErrorMessage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Base64LabelImage {
            get {
                return this.base64LabelImageField;
            }
            set {
                this.base64LabelImageField = value;
                this.RaisePropertyChanged("Base64LabelImage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ImageSet Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
                this.RaisePropertyChanged("Label");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ImageSet CustomsForm {
            get {
                return this.customsFormField;
            }
            set {
                this.customsFormField = value;
                this.RaisePropertyChanged("CustomsForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PIC {
            get {
                return this.pICField;
            }
            set {
                this.pICField = value;
                this.RaisePropertyChanged("PIC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CustomsNumber {
            get {
                return this.customsNumberField;
            }
            set {
                this.customsNumberField = value;
                this.RaisePropertyChanged("CustomsNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
                this.RaisePropertyChanged("TrackingNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal FinalPostage {
            get {
                return this.finalPostageField;
            }
            set {
                this.finalPostageField = value;
                this.RaisePropertyChanged("FinalPostage");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
                this.RaisePropertyChanged("TransactionID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TransactionDateTime {
            get {
                return this.transactionDateTimeField;
            }
            set {
                this.transactionDateTimeField = value;
                this.RaisePropertyChanged("TransactionDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string PostmarkDate {
            get {
                return this.postmarkDateField;
            }
            set {
                this.postmarkDateField = value;
                this.RaisePropertyChanged("PostmarkDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal PostageBalance {
            get {
                return this.postageBalanceField;
            }
            set {
                this.postageBalanceField = value;
                this.RaisePropertyChanged("PostageBalance");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
                this.RaisePropertyChanged("CostCenter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string HfpFacilityID {
            get {
                return this.hfpFacilityIDField;
            }
            set {
                this.hfpFacilityIDField = value;
                this.RaisePropertyChanged("HfpFacilityID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string HfpFacilityName {
            get {
                return this.hfpFacilityNameField;
            }
            set {
                this.hfpFacilityNameField = value;
                this.RaisePropertyChanged("HfpFacilityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string HfpFacilityAddress1 {
            get {
                return this.hfpFacilityAddress1Field;
            }
            set {
                this.hfpFacilityAddress1Field = value;
                this.RaisePropertyChanged("HfpFacilityAddress1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string HfpFacilityCity {
            get {
                return this.hfpFacilityCityField;
            }
            set {
                this.hfpFacilityCityField = value;
                this.RaisePropertyChanged("HfpFacilityCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string HfpFacilityState {
            get {
                return this.hfpFacilityStateField;
            }
            set {
                this.hfpFacilityStateField = value;
                this.RaisePropertyChanged("HfpFacilityState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string HfpFacilityPostalCode {
            get {
                return this.hfpFacilityPostalCodeField;
            }
            set {
                this.hfpFacilityPostalCodeField = value;
                this.RaisePropertyChanged("HfpFacilityPostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string HfpFacilityZIP4 {
            get {
                return this.hfpFacilityZIP4Field;
            }
            set {
                this.hfpFacilityZIP4Field = value;
                this.RaisePropertyChanged("HfpFacilityZIP4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public PostagePrice PostagePrice {
            get {
                return this.postagePriceField;
            }
            set {
                this.postagePriceField = value;
                this.RaisePropertyChanged("PostagePrice");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string RequesterID {
            get {
                return this.requesterIDField;
            }
            set {
                this.requesterIDField = value;
                this.RaisePropertyChanged("RequesterID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string ReferenceID2 {
            get {
                return this.referenceID2Field;
            }
            set {
                this.referenceID2Field = value;
                this.RaisePropertyChanged("ReferenceID2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string ReferenceID3 {
            get {
                return this.referenceID3Field;
            }
            set {
                this.referenceID3Field = value;
                this.RaisePropertyChanged("ReferenceID3");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string ReferenceID4 {
            get {
                return this.referenceID4Field;
            }
            set {
                this.referenceID4Field = value;
                this.RaisePropertyChanged("ReferenceID4");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string CostCenterAlphaNumeric {
            get {
                return this.costCenterAlphaNumericField;
            }
            set {
                this.costCenterAlphaNumericField = value;
                this.RaisePropertyChanged("CostCenterAlphaNumeric");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Indicium {
            get {
                return this.indiciumField;
            }
            set {
                this.indiciumField = value;
                this.RaisePropertyChanged("Indicium");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string BarcodeDisplay {
            get {
                return this.barcodeDisplayField;
            }
            set {
                this.barcodeDisplayField = value;
                this.RaisePropertyChanged("BarcodeDisplay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string BarcodeNumber {
            get {
                return this.barcodeNumberField;
            }
            set {
                this.barcodeNumberField = value;
                this.RaisePropertyChanged("BarcodeNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string Banner {
            get {
                return this.bannerField;
            }
            set {
                this.bannerField = value;
                this.RaisePropertyChanged("Banner");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string RDC {
            get {
                return this.rDCField;
            }
            set {
                this.rDCField = value;
                this.RaisePropertyChanged("RDC");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string RoutingNumber {
            get {
                return this.routingNumberField;
            }
            set {
                this.routingNumberField = value;
                this.RaisePropertyChanged("RoutingNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string DeliveryTimeDays {
            get {
                return this.deliveryTimeDaysField;
            }
            set {
                this.deliveryTimeDaysField = value;
                this.RaisePropertyChanged("DeliveryTimeDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string DHLInboundSortCode {
            get {
                return this.dHLInboundSortCodeField;
            }
            set {
                this.dHLInboundSortCodeField = value;
                this.RaisePropertyChanged("DHLInboundSortCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string DHLOutboundSortCode {
            get {
                return this.dHLOutboundSortCodeField;
            }
            set {
                this.dHLOutboundSortCodeField = value;
                this.RaisePropertyChanged("DHLOutboundSortCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string DHLDestMailTerminal {
            get {
                return this.dHLDestMailTerminalField;
            }
            set {
                this.dHLDestMailTerminalField = value;
                this.RaisePropertyChanged("DHLDestMailTerminal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string DHLMailType {
            get {
                return this.dHLMailTypeField;
            }
            set {
                this.dHLMailTypeField = value;
                this.RaisePropertyChanged("DHLMailType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string DHLITVersion {
            get {
                return this.dHLITVersionField;
            }
            set {
                this.dHLITVersionField = value;
                this.RaisePropertyChanged("DHLITVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string DHLServiceLevel {
            get {
                return this.dHLServiceLevelField;
            }
            set {
                this.dHLServiceLevelField = value;
                this.RaisePropertyChanged("DHLServiceLevel");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class TransactionsRequestOptions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string startDateTimeField;
        
        private string endDateTimeField;
        
        private bool accountCategorySortField;
        
        private string toZipCodeField;
        
        private string referenceIDField;
        
        private YesNo returnTrackingField;

        private GetTransactionsType transactionTypeField;

        public event PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartDateTime {
            get {
                return this.startDateTimeField;
            }
            set {
                this.startDateTimeField = value;
                this.RaisePropertyChanged("StartDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndDateTime {
            get {
                return this.endDateTimeField;
            }
            set {
                this.endDateTimeField = value;
                this.RaisePropertyChanged("EndDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AccountCategorySort {
            get {
                return this.accountCategorySortField;
            }
            set {
                this.accountCategorySortField = value;
                this.RaisePropertyChanged("AccountCategorySort");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ToZipCode {
            get {
                return this.toZipCodeField;
            }
            set {
                this.toZipCodeField = value;
                this.RaisePropertyChanged("ToZipCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public YesNo ReturnTracking {
            get {
                return this.returnTrackingField;
            }
            set {
                this.returnTrackingField = value;
                this.RaisePropertyChanged("ReturnTracking");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GetTransactionsType TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
                this.RaisePropertyChanged("TransactionType");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class PackagePickupRequestOptions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string phoneField;
        
        private string extensionField;
        
        private string packageLocationField;
        
        private string specialInstructionsField;

        private UseAddressOnFile useAddressOnFileField;

        public event PropertyChangedEventHandler PropertyChanged;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("Phone");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PackageLocation {
            get {
                return this.packageLocationField;
            }
            set {
                this.packageLocationField = value;
                this.RaisePropertyChanged("PackageLocation");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SpecialInstructions {
            get {
                return this.specialInstructionsField;
            }
            set {
                this.specialInstructionsField = value;
                this.RaisePropertyChanged("SpecialInstructions");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UseAddressOnFile UseAddressOnFile {
            get {
                return this.useAddressOnFileField;
            }
            set {
                this.useAddressOnFileField = value;
                this.RaisePropertyChanged("UseAddressOnFile");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class PackagePickupCancelRequestOptions : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string confirmationNumberField;

        private UseAddressOnFile useAddressOnFileField;

        public event PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmationNumber {
            get {
                return this.confirmationNumberField;
            }
            set {
                this.confirmationNumberField = value;
                this.RaisePropertyChanged("ConfirmationNumber");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UseAddressOnFile UseAddressOnFile {
            get {
                return this.useAddressOnFileField;
            }
            set {
                this.useAddressOnFileField = value;
                this.RaisePropertyChanged("UseAddressOnFile");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class GetSCANParameters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string fromNameField;
        
        private string fromCompanyField;
        
        private string fromAddressField;
        
        private string fromCityField;
        
        private string fromStateField;
        
        private string fromZipField;
        
        private string imageResolutionField;
        
        private string imageFormatField;
        
        private string submissionIDField;
        
        private string costCenterField;
        
        private string formTypeField;

        private string referenceIDField;

        public event PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FromName {
            get {
                return this.fromNameField;
            }
            set {
                this.fromNameField = value;
                this.RaisePropertyChanged("FromName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FromCompany {
            get {
                return this.fromCompanyField;
            }
            set {
                this.fromCompanyField = value;
                this.RaisePropertyChanged("FromCompany");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FromAddress {
            get {
                return this.fromAddressField;
            }
            set {
                this.fromAddressField = value;
                this.RaisePropertyChanged("FromAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string FromCity {
            get {
                return this.fromCityField;
            }
            set {
                this.fromCityField = value;
                this.RaisePropertyChanged("FromCity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string FromState {
            get {
                return this.fromStateField;
            }
            set {
                this.fromStateField = value;
                this.RaisePropertyChanged("FromState");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string FromZip {
            get {
                return this.fromZipField;
            }
            set {
                this.fromZipField = value;
                this.RaisePropertyChanged("FromZip");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageResolution {
            get {
                return this.imageResolutionField;
            }
            set {
                this.imageResolutionField = value;
                this.RaisePropertyChanged("ImageResolution");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageFormat {
            get {
                return this.imageFormatField;
            }
            set {
                this.imageFormatField = value;
                this.RaisePropertyChanged("ImageFormat");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubmissionID {
            get {
                return this.submissionIDField;
            }
            set {
                this.submissionIDField = value;
                this.RaisePropertyChanged("SubmissionID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CostCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
                this.RaisePropertyChanged("CostCenter");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FormType {
            get {
                return this.formTypeField;
            }
            set {
                this.formTypeField = value;
                this.RaisePropertyChanged("FormType");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
                this.RaisePropertyChanged("ReferenceID");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public partial class RequestOptions : object, System.ComponentModel.INotifyPropertyChanged {

        private UseAddressOnFile useAddressOnFileField;

        public event PropertyChangedEventHandler PropertyChanged;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public UseAddressOnFile UseAddressOnFile {
            get {
                return this.useAddressOnFileField;
            }
            set {
                this.useAddressOnFileField = value;
                this.RaisePropertyChanged("UseAddressOnFile");
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
