namespace Beyond.Business.USPSServicesTools {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="www.envmgr.com/LabelService")]
    public class PostageRateRequest : CommonLabelRequestAndPostageRateRequest {
        private string requesterIDField;
        
        private CertifiedIntermediary certifiedIntermediaryField;
        
        private string automationRateField;
        
        private string machinableField;
        
        private string serviceLevelField;
        
        private string sortTypeField;
        
        private SpecialServices servicesField;
        
        private float valueField;
        
        private double cODAmountField;
        
        private string insuredValueField;
        
        private double registeredMailValueField;
        
        private string entryFacilityField;
        
        private string fromPostalCodeField;
        
        private string toPostalCodeField;
        
        private string toCountryField;
        
        private string toCountryCodeField;
        
        private string shipDateField;
        
        private string shipTimeField;
        
        private ResponseOptions responseOptionsField;
        
        private string openAndDistributeFacilityTypeCodeField;
        
        private string isConsolidatorField;
        
        private string deliveryTimeDaysField;
        
        private string printScanBasedPaymentLabelField;
        
        public PostageRateRequest() {
            this.cODAmountField = 0D;
            this.registeredMailValueField = 0D;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string RequesterID {
            get {
                return this.requesterIDField;
            }
            set {
                this.requesterIDField = value;
                this.RaisePropertyChanged("RequesterID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public CertifiedIntermediary CertifiedIntermediary {
            get {
                return this.certifiedIntermediaryField;
            }
            set {
                this.certifiedIntermediaryField = value;
                this.RaisePropertyChanged("CertifiedIntermediary");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AutomationRate {
            get {
                return this.automationRateField;
            }
            set {
                this.automationRateField = value;
                this.RaisePropertyChanged("AutomationRate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Machinable {
            get {
                return this.machinableField;
            }
            set {
                this.machinableField = value;
                this.RaisePropertyChanged("Machinable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ServiceLevel {
            get {
                return this.serviceLevelField;
            }
            set {
                this.serviceLevelField = value;
                this.RaisePropertyChanged("ServiceLevel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string SortType {
            get {
                return this.sortTypeField;
            }
            set {
                this.sortTypeField = value;
                this.RaisePropertyChanged("SortType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SpecialServices Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
                this.RaisePropertyChanged("Services");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public float Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double CODAmount {
            get {
                return this.cODAmountField;
            }
            set {
                this.cODAmountField = value;
                this.RaisePropertyChanged("CODAmount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
                this.RaisePropertyChanged("InsuredValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double RegisteredMailValue {
            get {
                return this.registeredMailValueField;
            }
            set {
                this.registeredMailValueField = value;
                this.RaisePropertyChanged("RegisteredMailValue");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string EntryFacility {
            get {
                return this.entryFacilityField;
            }
            set {
                this.entryFacilityField = value;
                this.RaisePropertyChanged("EntryFacility");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string FromPostalCode {
            get {
                return this.fromPostalCodeField;
            }
            set {
                this.fromPostalCodeField = value;
                this.RaisePropertyChanged("FromPostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string ToPostalCode {
            get {
                return this.toPostalCodeField;
            }
            set {
                this.toPostalCodeField = value;
                this.RaisePropertyChanged("ToPostalCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
                this.RaisePropertyChanged("ToCountry");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ToCountryCode {
            get {
                return this.toCountryCodeField;
            }
            set {
                this.toCountryCodeField = value;
                this.RaisePropertyChanged("ToCountryCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
                this.RaisePropertyChanged("ShipDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string ShipTime {
            get {
                return this.shipTimeField;
            }
            set {
                this.shipTimeField = value;
                this.RaisePropertyChanged("ShipTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public ResponseOptions ResponseOptions {
            get {
                return this.responseOptionsField;
            }
            set {
                this.responseOptionsField = value;
                this.RaisePropertyChanged("ResponseOptions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string OpenAndDistributeFacilityTypeCode {
            get {
                return this.openAndDistributeFacilityTypeCodeField;
            }
            set {
                this.openAndDistributeFacilityTypeCodeField = value;
                this.RaisePropertyChanged("OpenAndDistributeFacilityTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string IsConsolidator {
            get {
                return this.isConsolidatorField;
            }
            set {
                this.isConsolidatorField = value;
                this.RaisePropertyChanged("IsConsolidator");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string DeliveryTimeDays {
            get {
                return this.deliveryTimeDaysField;
            }
            set {
                this.deliveryTimeDaysField = value;
                this.RaisePropertyChanged("DeliveryTimeDays");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string PrintScanBasedPaymentLabel {
            get {
                return this.printScanBasedPaymentLabelField;
            }
            set {
                this.printScanBasedPaymentLabelField = value;
                this.RaisePropertyChanged("PrintScanBasedPaymentLabel");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPostageIndicium", WrapperNamespace="www.envmgr.com/LabelService", IsWrapped=true)]
    public class GetPostageIndiciumRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="www.envmgr.com/LabelService")]
        public ValidationRequestHeader ValidationRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="www.envmgr.com/LabelService", Order=0)]
        public IndiciumRequest IndiciumRequest;
        
        public GetPostageIndiciumRequest() {
        }

        public GetPostageIndiciumRequest(ValidationRequestHeader ValidationRequestHeader, IndiciumRequest IndiciumRequest) {
            this.ValidationRequestHeader = ValidationRequestHeader;
            this.IndiciumRequest = IndiciumRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPostageIndiciumResponse", WrapperNamespace="www.envmgr.com/LabelService", IsWrapped=true)]
    public class GetPostageIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="www.envmgr.com/LabelService", Order=0)]
        public IndiciumResponse IndiciumResponse;
        
        public GetPostageIndiciumResponse() {
        }
        
        public GetPostageIndiciumResponse(IndiciumResponse IndiciumResponse) {
            this.IndiciumResponse = IndiciumResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPostageIndiciumXML", WrapperNamespace="www.envmgr.com/LabelService", IsWrapped=true)]
    public class GetPostageIndiciumXMLRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="www.envmgr.com/LabelService")]
        public ValidationRequestHeader ValidationRequestHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="www.envmgr.com/LabelService", Order=0)]
        public string IndiciumRequestXML;
        
        public GetPostageIndiciumXMLRequest() {
        }

        public GetPostageIndiciumXMLRequest(ValidationRequestHeader ValidationRequestHeader, string IndiciumRequestXML) {
            this.ValidationRequestHeader = ValidationRequestHeader;
            this.IndiciumRequestXML = IndiciumRequestXML;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPostageIndiciumXMLResponse", WrapperNamespace="www.envmgr.com/LabelService", IsWrapped=true)]
    public class GetPostageIndiciumXMLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="www.envmgr.com/LabelService", Order=0)]
        public IndiciumResponse IndiciumResponse;
        
        public GetPostageIndiciumXMLResponse() {
        }
        
        public GetPostageIndiciumXMLResponse(IndiciumResponse IndiciumResponse) {
            this.IndiciumResponse = IndiciumResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EwsLabelServiceSoapClient : System.ServiceModel.ClientBase<EwsLabelServiceSoap>, EwsLabelServiceSoap {
        
        public EwsLabelServiceSoapClient() {
        }

        public EwsLabelServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EwsLabelServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EwsLabelServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EwsLabelServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public LabelRequestResponse GetPostageLabel(LabelRequest LabelRequest) {
            return base.Channel.GetPostageLabel(LabelRequest);
        }

        public LabelRequestResponse GetPostageLabelXML(string LabelRequestXML) {
            return base.Channel.GetPostageLabelXML(LabelRequestXML);
        }

        public GetVersionResults GetVersion() {
            return base.Channel.GetVersion();
        }

        public GetVersionResults GetVersionXML() {
            return base.Channel.GetVersionXML();
        }

        public RefundResponse GetRefund(RefundRequest RefundRequest) {
            return base.Channel.GetRefund(RefundRequest);
        }

        public RefundResponse GetRefundXML(string RefundRequestXML) {
            return base.Channel.GetRefundXML(RefundRequestXML);
        }

        public MultiLocationPackagePickupResponse GetMultiLocationPackagePickup(MultiLocationPackagePickupRequest MultiLocationPackagePickupRequest) {
            return base.Channel.GetMultiLocationPackagePickup(MultiLocationPackagePickupRequest);
        }

        public MultiLocationPackagePickupResponse GetMultiLocationPackagePickupXML(string MultiLocationPackagePickupRequestXML) {
            return base.Channel.GetMultiLocationPackagePickupXML(MultiLocationPackagePickupRequestXML);
        }

        public ChallengeQuestionResponse GetChallengeQuestion(ChallengeQuestionRequest ChallengeQuestionRequest) {
            return base.Channel.GetChallengeQuestion(ChallengeQuestionRequest);
        }

        public ChallengeQuestionResponse GetChallengeQuestionXML(string ChallengeQuestionRequestXML) {
            return base.Channel.GetChallengeQuestionXML(ChallengeQuestionRequestXML);
        }

        public ChangePassPhraseRequestResponse ChangePassPhrase(ChangePassPhraseRequest ChangePassPhraseRequest) {
            return base.Channel.ChangePassPhrase(ChangePassPhraseRequest);
        }

        public ChangePassPhraseRequestResponse ChangePassPhraseXML(string ChangePassPhraseRequestXML) {
            return base.Channel.ChangePassPhraseXML(ChangePassPhraseRequestXML);
        }

        public PackagePickupChangeResponse GetPackagePickupChange(PackagePickupChangeRequest PackagePickupChangeRequest) {
            return base.Channel.GetPackagePickupChange(PackagePickupChangeRequest);
        }

        public PackagePickupChangeResponse GetPackagePickupChangeXML(string PackagePickupChangeRequestXML) {
            return base.Channel.GetPackagePickupChangeXML(PackagePickupChangeRequestXML);
        }

        public RecreditRequestResponse BuyPostage(RecreditRequest RecreditRequest) {
            return base.Channel.BuyPostage(RecreditRequest);
        }

        public RecreditRequestResponse BuyPostageXML(string RecreditRequestXML) {
            return base.Channel.BuyPostageXML(RecreditRequestXML);
        }

        public PackagePickupAvailabilityResponse GetPackagePickupAvailability(PackagePickupAvailabilityRequest PackagePickupAvailabilityRequest) {
            return base.Channel.GetPackagePickupAvailability(PackagePickupAvailabilityRequest);
        }

        public PackagePickupAvailabilityResponse GetPackagePickupAvailabilityXML(string PackagePickupAvailabilityRequestXML) {
            return base.Channel.GetPackagePickupAvailabilityXML(PackagePickupAvailabilityRequestXML);
        }

        public PostageRateResponse CalculatePostageRate(PostageRateRequest PostageRateRequest) {
            return base.Channel.CalculatePostageRate(PostageRateRequest);
        }

        public PostageRateResponse CalculatePostageRateXML(string PostageRateRequestXML) {
            return base.Channel.CalculatePostageRateXML(PostageRateRequestXML);
        }

        public SCANResponse GetSCAN(SCANRequest GetSCANRequest) {
            return base.Channel.GetSCAN(GetSCANRequest);
        }

        public SCANResponse GetSCANXML(string GetSCANRequestXML) {
            return base.Channel.GetSCANXML(GetSCANRequestXML);
        }

        public PackagePickupCancelResponse GetPackagePickupCancel(PackagePickupCancelRequest PackagePickupCancelRequest) {
            return base.Channel.GetPackagePickupCancel(PackagePickupCancelRequest);
        }

        public PackagePickupCancelResponse GetPackagePickupCancelXML(string PackagePickupCancelRequestXML) {
            return base.Channel.GetPackagePickupCancelXML(PackagePickupCancelRequestXML);
        }

        public PackagePickupResponse GetPackagePickup(PackagePickupRequest PackagePickupRequest) {
            return base.Channel.GetPackagePickup(PackagePickupRequest);
        }

        public PackagePickupResponse GetPackagePickupXML(string PackagePickupRequestXML) {
            return base.Channel.GetPackagePickupXML(PackagePickupRequestXML);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPostageIndiciumResponse EwsLabelServiceSoap.GetPostageIndicium(GetPostageIndiciumRequest request) {
            return base.Channel.GetPostageIndicium(request);
        }
        
        public IndiciumResponse GetPostageIndicium(ValidationRequestHeader ValidationRequestHeader, IndiciumRequest IndiciumRequest) {
            GetPostageIndiciumRequest inValue = new GetPostageIndiciumRequest();
            inValue.ValidationRequestHeader = ValidationRequestHeader;
            inValue.IndiciumRequest = IndiciumRequest;
            GetPostageIndiciumResponse retVal = ((EwsLabelServiceSoap)(this)).GetPostageIndicium(inValue);
            return retVal.IndiciumResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPostageIndiciumXMLResponse EwsLabelServiceSoap.GetPostageIndiciumXML(GetPostageIndiciumXMLRequest request) {
            return base.Channel.GetPostageIndiciumXML(request);
        }
        
        public IndiciumResponse GetPostageIndiciumXML(ValidationRequestHeader ValidationRequestHeader, string IndiciumRequestXML) {
            GetPostageIndiciumXMLRequest inValue = new GetPostageIndiciumXMLRequest();
            inValue.ValidationRequestHeader = ValidationRequestHeader;
            inValue.IndiciumRequestXML = IndiciumRequestXML;
            GetPostageIndiciumXMLResponse retVal = ((EwsLabelServiceSoap)(this)).GetPostageIndiciumXML(inValue);
            return retVal.IndiciumResponse;
        }

        public PostageRateTableResponse GetPostageRateTable(PostageRateRequest PostageRateRequest) {
            return base.Channel.GetPostageRateTable(PostageRateRequest);
        }

        public PostageRateTableResponse GetPostageRateTableXML(string PostageRateRequestXML) {
            return base.Channel.GetPostageRateTableXML(PostageRateRequestXML);
        }

        public TransactionsResponse GetTransactions(TransactionsRequest TransactionsRequest) {
            return base.Channel.GetTransactions(TransactionsRequest);
        }

        public TransactionsResponse GetTransactionsXML(string TransactionsRequestXML) {
            return base.Channel.GetTransactionsXML(TransactionsRequestXML);
        }

        public PostageRatesResponse CalculatePostageRates(PostageRatesRequest PostageRatesRequest) {
            return base.Channel.CalculatePostageRates(PostageRatesRequest);
        }

        public PostageRatesResponse CalculatePostageRatesXML(string PostageRatesRequestXML) {
            return base.Channel.CalculatePostageRatesXML(PostageRatesRequestXML);
        }

        public AccountStatusResponse GetAccountStatus(AccountStatusRequest AccountStatusRequest) {
            return base.Channel.GetAccountStatus(AccountStatusRequest);
        }

        public AccountStatusResponse GetAccountStatusXML(string AccountStatusRequestXML) {
            return base.Channel.GetAccountStatusXML(AccountStatusRequestXML);
        }

        public ResetSuspendedAccountRequestResponse ResetSuspendedAccount(ResetSuspendedAccountRequest ResetSuspendedAccountRequest) {
            return base.Channel.ResetSuspendedAccount(ResetSuspendedAccountRequest);
        }

        public ResetSuspendedAccountRequestResponse ResetSuspendedAccountXML(string ResetSuspendedAccountRequestXML) {
            return base.Channel.ResetSuspendedAccountXML(ResetSuspendedAccountRequestXML);
        }
    }
}
