namespace Beyond.Business.USPSServicesTools {
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Xml.Serialization;

    // The contract and the data classes of the Endicia label service (www.envmgr.com/LabelService)
    // that the client in USPS__.cs and the request classes beside it name.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace="www.envmgr.com/LabelService", ConfigurationName="Beyond.Business.USPSServicesTools.EwsLabelServiceSoap")]
    public interface EwsLabelServiceSoap {
        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageLabel", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="LabelRequestResponse")]
        LabelRequestResponse GetPostageLabel(LabelRequest LabelRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageLabelXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="LabelRequestResponse")]
        LabelRequestResponse GetPostageLabelXML(string LabelRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetVersion", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="GetVersionResults")]
        GetVersionResults GetVersion();

        [OperationContract(Action="www.envmgr.com/LabelService/GetVersionXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="GetVersionResults")]
        GetVersionResults GetVersionXML();

        [OperationContract(Action="www.envmgr.com/LabelService/GetRefund", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="RefundResponse")]
        RefundResponse GetRefund(RefundRequest RefundRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetRefundXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="RefundResponse")]
        RefundResponse GetRefundXML(string RefundRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetMultiLocationPackagePickup", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="MultiLocationPackagePickupResponse")]
        MultiLocationPackagePickupResponse GetMultiLocationPackagePickup(MultiLocationPackagePickupRequest MultiLocationPackagePickupRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetMultiLocationPackagePickupXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="MultiLocationPackagePickupResponse")]
        MultiLocationPackagePickupResponse GetMultiLocationPackagePickupXML(string MultiLocationPackagePickupRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetChallengeQuestion", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ChallengeQuestionResponse")]
        ChallengeQuestionResponse GetChallengeQuestion(ChallengeQuestionRequest ChallengeQuestionRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetChallengeQuestionXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ChallengeQuestionResponse")]
        ChallengeQuestionResponse GetChallengeQuestionXML(string ChallengeQuestionRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/ChangePassPhrase", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ChangePassPhraseRequestResponse")]
        ChangePassPhraseRequestResponse ChangePassPhrase(ChangePassPhraseRequest ChangePassPhraseRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/ChangePassPhraseXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ChangePassPhraseRequestResponse")]
        ChangePassPhraseRequestResponse ChangePassPhraseXML(string ChangePassPhraseRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupChange", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupChangeResponse")]
        PackagePickupChangeResponse GetPackagePickupChange(PackagePickupChangeRequest PackagePickupChangeRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupChangeXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupChangeResponse")]
        PackagePickupChangeResponse GetPackagePickupChangeXML(string PackagePickupChangeRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/BuyPostage", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="RecreditRequestResponse")]
        RecreditRequestResponse BuyPostage(RecreditRequest RecreditRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/BuyPostageXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="RecreditRequestResponse")]
        RecreditRequestResponse BuyPostageXML(string RecreditRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupAvailability", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupAvailabilityResponse")]
        PackagePickupAvailabilityResponse GetPackagePickupAvailability(PackagePickupAvailabilityRequest PackagePickupAvailabilityRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupAvailabilityXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupAvailabilityResponse")]
        PackagePickupAvailabilityResponse GetPackagePickupAvailabilityXML(string PackagePickupAvailabilityRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/CalculatePostageRate", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRateResponse")]
        PostageRateResponse CalculatePostageRate(PostageRateRequest PostageRateRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/CalculatePostageRateXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRateResponse")]
        PostageRateResponse CalculatePostageRateXML(string PostageRateRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetSCAN", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="SCANResponse")]
        SCANResponse GetSCAN(SCANRequest GetSCANRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetSCANXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="SCANResponse")]
        SCANResponse GetSCANXML(string GetSCANRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupCancel", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupCancelResponse")]
        PackagePickupCancelResponse GetPackagePickupCancel(PackagePickupCancelRequest PackagePickupCancelRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupCancelXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupCancelResponse")]
        PackagePickupCancelResponse GetPackagePickupCancelXML(string PackagePickupCancelRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickup", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupResponse")]
        PackagePickupResponse GetPackagePickup(PackagePickupRequest PackagePickupRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPackagePickupXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PackagePickupResponse")]
        PackagePickupResponse GetPackagePickupXML(string PackagePickupRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageIndicium", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetPostageIndiciumResponse GetPostageIndicium(GetPostageIndiciumRequest request);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageIndiciumXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        GetPostageIndiciumXMLResponse GetPostageIndiciumXML(GetPostageIndiciumXMLRequest request);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageRateTable", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRateTableResponse")]
        PostageRateTableResponse GetPostageRateTable(PostageRateRequest PostageRateRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetPostageRateTableXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRateTableResponse")]
        PostageRateTableResponse GetPostageRateTableXML(string PostageRateRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetTransactions", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="TransactionsResponse")]
        TransactionsResponse GetTransactions(TransactionsRequest TransactionsRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetTransactionsXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="TransactionsResponse")]
        TransactionsResponse GetTransactionsXML(string TransactionsRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/CalculatePostageRates", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRatesResponse")]
        PostageRatesResponse CalculatePostageRates(PostageRatesRequest PostageRatesRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/CalculatePostageRatesXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="PostageRatesResponse")]
        PostageRatesResponse CalculatePostageRatesXML(string PostageRatesRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/GetAccountStatus", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="AccountStatusResponse")]
        AccountStatusResponse GetAccountStatus(AccountStatusRequest AccountStatusRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/GetAccountStatusXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="AccountStatusResponse")]
        AccountStatusResponse GetAccountStatusXML(string AccountStatusRequestXML);

        [OperationContract(Action="www.envmgr.com/LabelService/ResetSuspendedAccount", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ResetSuspendedAccountRequestResponse")]
        ResetSuspendedAccountRequestResponse ResetSuspendedAccount(ResetSuspendedAccountRequest ResetSuspendedAccountRequest);

        [OperationContract(Action="www.envmgr.com/LabelService/ResetSuspendedAccountXML", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="ResetSuspendedAccountRequestResponse")]
        ResetSuspendedAccountRequestResponse ResetSuspendedAccountXML(string ResetSuspendedAccountRequestXML);
    }

    /// <summary>Base of the request classes: change notification for the generated setters.</summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public abstract class DataValidator : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>What LabelRequest and PostageRateRequest share: mail class, weight, shape and size of the piece.</summary>
    [System.SerializableAttribute()]
    [XmlInclude(typeof(LabelRequest))]
    [XmlInclude(typeof(PostageRateRequest))]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public abstract class CommonLabelRequestAndPostageRateRequest : DataValidator {
        private string mailClassField;
        private int dateAdvanceField;
        private double weightOzField;
        private string mailpieceShapeField;
        private Dimensions mailpieceDimensionsField;
        private string pricingField;

        [XmlElement(Order=0)]
        public string MailClass { get { return this.mailClassField; } set { this.mailClassField = value; this.RaisePropertyChanged("MailClass"); } }

        [XmlElement(Order=1)]
        public int DateAdvance { get { return this.dateAdvanceField; } set { this.dateAdvanceField = value; this.RaisePropertyChanged("DateAdvance"); } }

        [XmlElement(Order=2)]
        public double WeightOz { get { return this.weightOzField; } set { this.weightOzField = value; this.RaisePropertyChanged("WeightOz"); } }

        [XmlElement(Order=3)]
        public string MailpieceShape { get { return this.mailpieceShapeField; } set { this.mailpieceShapeField = value; this.RaisePropertyChanged("MailpieceShape"); } }

        [XmlElement(Order=4)]
        public Dimensions MailpieceDimensions { get { return this.mailpieceDimensionsField; } set { this.mailpieceDimensionsField = value; this.RaisePropertyChanged("MailpieceDimensions"); } }

        [XmlElement(Order=5)]
        public string Pricing { get { return this.pricingField; } set { this.pricingField = value; this.RaisePropertyChanged("Pricing"); } }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CertifiedIntermediary {
        [XmlElement(Order=0)] public string AccountID { get; set; }
        [XmlElement(Order=1)] public string PassPhrase { get; set; }
        [XmlElement(Order=2)] public string Token { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Dimensions {
        [XmlElement(Order=0)] public double Length { get; set; }
        [XmlElement(Order=1)] public double Width { get; set; }
        [XmlElement(Order=2)] public double Height { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AddressInfo {
        [XmlElement(Order=0)] public string Address1 { get; set; }
        [XmlElement(Order=1)] public string Address2 { get; set; }
        [XmlElement(Order=2)] public string City { get; set; }
        [XmlElement(Order=3)] public string State { get; set; }
        [XmlElement(Order=4)] public string PostalCode { get; set; }
        [XmlElement(Order=5)] public string ZIP4 { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class DialAZipOptions {
        [XmlElement(Order=0)] public string OriginZIP { get; set; }
        [XmlElement(Order=1)] public string DestinationZIP { get; set; }
        [XmlElement(Order=2)] public string PostOfficeName { get; set; }
    }

    /// <summary>Extra services; each one is "ON" or "OFF".</summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SpecialServices {
        [XmlElement(Order=0)] public string DeliveryConfirmation { get; set; }
        [XmlElement(Order=1)] public string SignatureConfirmation { get; set; }
        [XmlElement(Order=2)] public string CertifiedMail { get; set; }
        [XmlElement(Order=3)] public string RestrictedDelivery { get; set; }
        [XmlElement(Order=4)] public string ReturnReceipt { get; set; }
        [XmlElement(Order=5)] public string ElectronicReturnReceipt { get; set; }
        [XmlElement(Order=6)] public string HoldForPickup { get; set; }
        [XmlElement(Order=7)] public string COD { get; set; }
        [XmlElement(Order=8)] public string InsuredMail { get; set; }
        [XmlElement(Order=9)] public string AdultSignature { get; set; }
        [XmlElement(Order=10)] public string RegisteredMail { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ResponseOptions {
        [XmlAttribute()] public string PostagePrice { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CustomsInfo {
        [XmlElement(Order=0)] public string ContentsType { get; set; }
        [XmlElement(Order=1)] public string ContentsExplanation { get; set; }
        [XmlElement(Order=2)] public string RestrictionType { get; set; }
        [XmlElement(Order=3)] public string RestrictionComments { get; set; }
        [XmlElement(Order=4)] public string SendersCustomsReference { get; set; }
        [XmlElement(Order=5)] public string ImportersCustomsReference { get; set; }
        [XmlElement(Order=6)] public string LicenseNumber { get; set; }
        [XmlElement(Order=7)] public string CertificateNumber { get; set; }
        [XmlElement(Order=8)] public string InvoiceNumber { get; set; }
        [XmlElement(Order=9)] public string NonDeliveryOption { get; set; }
        [XmlElement(Order=10)] public string EelPfc { get; set; }
        [XmlArray(Order=11)] [XmlArrayItem("CustomsItem", IsNullable=false)]
        public CustomsItem[] CustomsItems { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class CustomsItem {
        [XmlElement(Order=0)] public string Description { get; set; }
        [XmlElement(Order=1)] public int Quantity { get; set; }
        [XmlElement(Order=2)] public decimal Weight { get; set; }
        [XmlElement(Order=3)] public decimal Value { get; set; }
        [XmlElement(Order=4)] public string HSTariffNumber { get; set; }
        [XmlElement(Order=5)] public string CountryOfOrigin { get; set; }
    }

    /// <summary>The label parts of a reply; each Image holds one part as base64 text.</summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ImageSet {
        [XmlElement("Image", Order=0)] public ImageData[] Image { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ImageData {
        [XmlAttribute()] public int PartNumber { get; set; }
        [XmlText()] public string Value { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostagePrice {
        [XmlElement(Order=0)] public Postage Postage { get; set; }
        [XmlElement(Order=1)] public Fees Fees { get; set; }
        [XmlAttribute()] public decimal TotalAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Postage {
        [XmlElement(Order=0)] public string MailService { get; set; }
        [XmlElement(Order=1)] public string Zone { get; set; }
        [XmlElement(Order=2)] public string IntraBMC { get; set; }
        [XmlElement(Order=3)] public string Pricing { get; set; }
        [XmlAttribute()] public decimal TotalAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class Fees {
        [XmlElement(Order=0)] public decimal CertifiedMail { get; set; }
        [XmlElement(Order=1)] public decimal CollectOnDelivery { get; set; }
        [XmlElement(Order=2)] public decimal DeliveryConfirmation { get; set; }
        [XmlElement(Order=3)] public decimal InsuredMail { get; set; }
        [XmlElement(Order=4)] public decimal RegisteredMail { get; set; }
        [XmlElement(Order=5)] public decimal SignatureConfirmation { get; set; }
        [XmlAttribute()] public decimal TotalAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum YesNo { YES, NO }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum UseAddressOnFile { YES, NO }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public enum GetTransactionsType { ALL, LABEL, REFUND, RECREDIT }

    /// <summary>SOAP header of GetPostageIndicium: who asks, with which account.</summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ValidationRequestHeader {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class IndiciumResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string Indicium { get; set; }
        [XmlElement(Order=4)] public string TrackingNumber { get; set; }
        [XmlElement(Order=5)] public decimal FinalPostage { get; set; }
        [XmlElement(Order=6)] public int TransactionID { get; set; }
        [XmlElement(Order=7)] public string TransactionDateTime { get; set; }
        [XmlElement(Order=8)] public string PostmarkDate { get; set; }
        [XmlElement(Order=9)] public decimal PostageBalance { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class GetVersionResults {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string Version { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RefundRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlArray(Order=3)] [XmlArrayItem("PICNumber")] public string[] PICNumbers { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RefundResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlArray(Order=3)] [XmlArrayItem("PICNumber")] public string[] Refunded { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public PackagePickupRequestOptions PackagePickupRequestOptions { get; set; }
        [XmlElement(Order=4)] public string ExpressMailCount { get; set; }
        [XmlElement(Order=5)] public string PriorityMailCount { get; set; }
        [XmlElement(Order=6)] public string InternationalCount { get; set; }
        [XmlElement(Order=7)] public string OtherPackagesCount { get; set; }
        [XmlElement(Order=8)] public string EstimatedWeightLb { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string ConfirmationNumber { get; set; }
        [XmlElement(Order=4)] public string DayOfWeek { get; set; }
        [XmlElement(Order=5)] public string Date { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class MultiLocationPackagePickupRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement("PackagePickupRequest", Order=3)] public PackagePickupRequest[] PackagePickupRequests { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class MultiLocationPackagePickupResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement("PackagePickupResponse", Order=3)] public PackagePickupResponse[] PackagePickupResponses { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupChangeRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public string ConfirmationNumber { get; set; }
        [XmlElement(Order=4)] public PackagePickupRequestOptions PackagePickupRequestOptions { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupChangeResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string ConfirmationNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupCancelRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public PackagePickupCancelRequestOptions PackagePickupCancelRequestOptions { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupCancelResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string ConfirmationNumber { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupAvailabilityRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public RequestOptions RequestOptions { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PackagePickupAvailabilityResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string DayOfWeek { get; set; }
        [XmlElement(Order=4)] public string Date { get; set; }
        [XmlElement(Order=5)] public string CarrierRoute { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChallengeQuestionRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public string AccountID { get; set; }
        [XmlElement(Order=3)] public string Email { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChallengeQuestionResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string Question { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChangePassPhraseRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public string NewPassPhrase { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ChangePassPhraseRequestResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string Token { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RecreditRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public string RecreditAmount { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class RecreditRequestResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public decimal PostageBalance { get; set; }
        [XmlElement(Order=4)] public decimal AscendingBalance { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRateResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string Zone { get; set; }
        [XmlElement(Order=3)] public PostagePrice PostagePrice { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRateTableResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement("PostagePrice", Order=2)] public PostagePrice[] PostagePrices { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRatesRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=2)] public string MailClass { get; set; }
        [XmlElement(Order=3)] public double WeightOz { get; set; }
        [XmlElement(Order=4)] public string MailpieceShape { get; set; }
        [XmlElement(Order=5)] public Dimensions MailpieceDimensions { get; set; }
        [XmlElement(Order=6)] public string FromPostalCode { get; set; }
        [XmlElement(Order=7)] public string ToPostalCode { get; set; }
        [XmlElement(Order=8)] public string ToCountry { get; set; }
        [XmlElement(Order=9)] public string ToCountryCode { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class PostageRatesResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement("PostagePrice", Order=2)] public PostagePrice[] PostagePrice { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SCANRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public GetSCANParameters GetSCANRequestParameters { get; set; }
        [XmlArray(Order=4)] [XmlArrayItem("PICNumber")] public string[] PicNumbers { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class SCANResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string SubmissionID { get; set; }
        [XmlElement(Order=4)] public string SCANForm { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionsRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
        [XmlElement(Order=3)] public TransactionsRequestOptions RequestOptions { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class TransactionsResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlArray(Order=3)] [XmlArrayItem("Transaction")] public IndiciumResponse[] Transactions { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AccountStatusRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public CertifiedIntermediary CertifiedIntermediary { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class AccountStatusResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
        [XmlElement(Order=3)] public string AccountID { get; set; }
        [XmlElement(Order=4)] public decimal PostageBalance { get; set; }
        [XmlElement(Order=5)] public decimal AscendingBalance { get; set; }
        [XmlElement(Order=6)] public string AccountStatus { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ResetSuspendedAccountRequest {
        [XmlElement(Order=0)] public string RequesterID { get; set; }
        [XmlElement(Order=1)] public string RequestID { get; set; }
        [XmlElement(Order=2)] public string AccountID { get; set; }
        [XmlElement(Order=3)] public string ChallengeAnswer { get; set; }
        [XmlElement(Order=4)] public string NewPassPhrase { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="www.envmgr.com/LabelService")]
    public class ResetSuspendedAccountRequestResponse {
        [XmlElement(Order=0)] public int Status { get; set; }
        [XmlElement(Order=1)] public string ErrorMessage { get; set; }
        [XmlElement(Order=2)] public string RequestID { get; set; }
    }
}
