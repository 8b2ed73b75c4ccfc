namespace Beyond.Business.SinPost {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipment {
        
        private string shipmentNumberField;
        
        private string shipmentTypeField;
        
        private string carrierCodeField;
        
        private string serviceCodeField;
        
        private string shipByAddressCodeField;
        
        private bool showSendByAddressOnLabelField;
        
        private bool showSendByAddressOnLabelFieldSpecified;
        
        private address shipFromAddressField;
        
        private address shipToAddressField;
        
        private string deliveryInstructionField;
        
        private string senderReferenceField;
        
        private string itemTypeField;
        
        private string sizeField;
        
        private string categoryOfShipmentField;
        
        private string natureOfGoodsField;
        
        private bool emailNotificationField;
        
        private bool emailNotificationFieldSpecified;
        
        private bool emailNotificationShipperField;
        
        private bool emailNotificationShipperFieldSpecified;
        
        private string emailNotificationShipperAddressField;
        
        private bool emailNotificationConsigneeField;
        
        private bool emailNotificationConsigneeFieldSpecified;
        
        private string emailNotificationConsigneeAddressField;
        
        private bool emailNotificationTPartyField;
        
        private bool emailNotificationTPartyFieldSpecified;
        
        private string emailNotificationTPartyAddressField;
        
        private handlingunit handlingUnitsField;
        
        private string paytermIncotermField;
        
        private float insuredValueField;
        
        private bool insuredValueFieldSpecified;
        
        private float declaredValueField;
        
        private bool declaredValueFieldSpecified;
        
        private string invoiceNumberField;
        
        private string certificateNumberField;
        
        private string exportLicenseNumberField;
        
        private float totalValueField;
        
        private bool totalValueFieldSpecified;
        
        private string totalValueCurrencyField;
        
        private string accountNumberField;
        
        private string contractNumberField;
        
        private string sMSPhoneNumberField;
        
        private float cODAmountField;
        
        private bool cODAmountFieldSpecified;
        
        private string identificationNumberField;
        
        private string paymentModeField;
        
        private bool tradeInField;
        
        private bool tradeInFieldSpecified;
        
        private string deliveryDateField;
        
        private string deliveryTimeField;
        
        private handover handoverField;
        
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
        
        public string ShipmentType {
            get {
                return this.shipmentTypeField;
            }
            set {
                this.shipmentTypeField = value;
            }
        }
        
        public string CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
            }
        }
        
        public string ServiceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
            }
        }
        
        public string ShipByAddressCode {
            get {
                return this.shipByAddressCodeField;
            }
            set {
                this.shipByAddressCodeField = value;
            }
        }
        
        public bool ShowSendByAddressOnLabel {
            get {
                return this.showSendByAddressOnLabelField;
            }
            set {
                this.showSendByAddressOnLabelField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool ShowSendByAddressOnLabelSpecified {
            get {
                return this.showSendByAddressOnLabelFieldSpecified;
            }
            set {
                this.showSendByAddressOnLabelFieldSpecified = value;
            }
        }
        
        public address ShipFromAddress {
            get {
                return this.shipFromAddressField;
            }
            set {
                this.shipFromAddressField = value;
            }
        }
        
        public address ShipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }
        
        public string DeliveryInstruction {
            get {
                return this.deliveryInstructionField;
            }
            set {
                this.deliveryInstructionField = value;
            }
        }
        
        public string SenderReference {
            get {
                return this.senderReferenceField;
            }
            set {
                this.senderReferenceField = value;
            }
        }
        
        public string ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        public string Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public string CategoryOfShipment {
            get {
                return this.categoryOfShipmentField;
            }
            set {
                this.categoryOfShipmentField = value;
            }
        }
        
        public string NatureOfGoods {
            get {
                return this.natureOfGoodsField;
            }
            set {
                this.natureOfGoodsField = value;
            }
        }
        
        public bool EmailNotification {
            get {
                return this.emailNotificationField;
            }
            set {
                this.emailNotificationField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EmailNotificationSpecified {
            get {
                return this.emailNotificationFieldSpecified;
            }
            set {
                this.emailNotificationFieldSpecified = value;
            }
        }
        
        public bool EmailNotificationShipper {
            get {
                return this.emailNotificationShipperField;
            }
            set {
                this.emailNotificationShipperField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EmailNotificationShipperSpecified {
            get {
                return this.emailNotificationShipperFieldSpecified;
            }
            set {
                this.emailNotificationShipperFieldSpecified = value;
            }
        }
        
        public string EmailNotificationShipperAddress {
            get {
                return this.emailNotificationShipperAddressField;
            }
            set {
                this.emailNotificationShipperAddressField = value;
            }
        }
        
        public bool EmailNotificationConsignee {
            get {
                return this.emailNotificationConsigneeField;
            }
            set {
                this.emailNotificationConsigneeField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EmailNotificationConsigneeSpecified {
            get {
                return this.emailNotificationConsigneeFieldSpecified;
            }
            set {
                this.emailNotificationConsigneeFieldSpecified = value;
            }
        }
        
        public string EmailNotificationConsigneeAddress {
            get {
                return this.emailNotificationConsigneeAddressField;
            }
            set {
                this.emailNotificationConsigneeAddressField = value;
            }
        }
        
        public bool EmailNotificationTParty {
            get {
                return this.emailNotificationTPartyField;
            }
            set {
                this.emailNotificationTPartyField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool EmailNotificationTPartySpecified {
            get {
                return this.emailNotificationTPartyFieldSpecified;
            }
            set {
                this.emailNotificationTPartyFieldSpecified = value;
            }
        }
        
        public string EmailNotificationTPartyAddress {
            get {
                return this.emailNotificationTPartyAddressField;
            }
            set {
                this.emailNotificationTPartyAddressField = value;
            }
        }
        
        public handlingunit HandlingUnits {
            get {
                return this.handlingUnitsField;
            }
            set {
                this.handlingUnitsField = value;
            }
        }
        
        public string PaytermIncoterm {
            get {
                return this.paytermIncotermField;
            }
            set {
                this.paytermIncotermField = value;
            }
        }
        
        public float InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool InsuredValueSpecified {
            get {
                return this.insuredValueFieldSpecified;
            }
            set {
                this.insuredValueFieldSpecified = value;
            }
        }
        
        public float DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool DeclaredValueSpecified {
            get {
                return this.declaredValueFieldSpecified;
            }
            set {
                this.declaredValueFieldSpecified = value;
            }
        }
        
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
            }
        }
        
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        public string ExportLicenseNumber {
            get {
                return this.exportLicenseNumberField;
            }
            set {
                this.exportLicenseNumberField = value;
            }
        }
        
        public float TotalValue {
            get {
                return this.totalValueField;
            }
            set {
                this.totalValueField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool TotalValueSpecified {
            get {
                return this.totalValueFieldSpecified;
            }
            set {
                this.totalValueFieldSpecified = value;
            }
        }
        
        public string TotalValueCurrency {
            get {
                return this.totalValueCurrencyField;
            }
            set {
                this.totalValueCurrencyField = value;
            }
        }
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public string ContractNumber {
            get {
                return this.contractNumberField;
            }
            set {
                this.contractNumberField = value;
            }
        }
        
        public string SMSPhoneNumber {
            get {
                return this.sMSPhoneNumberField;
            }
            set {
                this.sMSPhoneNumberField = value;
            }
        }
        
        public float CODAmount {
            get {
                return this.cODAmountField;
            }
            set {
                this.cODAmountField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool CODAmountSpecified {
            get {
                return this.cODAmountFieldSpecified;
            }
            set {
                this.cODAmountFieldSpecified = value;
            }
        }
        
        public string IdentificationNumber {
            get {
                return this.identificationNumberField;
            }
            set {
                this.identificationNumberField = value;
            }
        }
        
        public string PaymentMode {
            get {
                return this.paymentModeField;
            }
            set {
                this.paymentModeField = value;
            }
        }
        
        public bool TradeIn {
            get {
                return this.tradeInField;
            }
            set {
                this.tradeInField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool TradeInSpecified {
            get {
                return this.tradeInFieldSpecified;
            }
            set {
                this.tradeInFieldSpecified = value;
            }
        }
        
        public string DeliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        public string DeliveryTime {
            get {
                return this.deliveryTimeField;
            }
            set {
                this.deliveryTimeField = value;
            }
        }
        
        public handover Handover {
            get {
                return this.handoverField;
            }
            set {
                this.handoverField = value;
            }
        }
    }
}
