namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class collectionRequest {
        
        private bool availableField;
        
        private collectionSlots collectionSlotsField;
        
        public bool Available {
            get {
                return this.availableField;
            }
            set {
                this.availableField = value;
            }
        }
        
        public collectionSlots CollectionSlots {
            get {
                return this.collectionSlotsField;
            }
            set {
                this.collectionSlotsField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class availableCollections {
        
        private bool dropOffField;
        
        private bool fixedScheduledField;
        
        private bool cMMRequestField;
        
        private bool selfLodgeField;
        
        private collectionRequest collectionRequestField;
        
        private bool pOPStationField;
        
        public bool DropOff {
            get {
                return this.dropOffField;
            }
            set {
                this.dropOffField = value;
            }
        }
        
        public bool FixedScheduled {
            get {
                return this.fixedScheduledField;
            }
            set {
                this.fixedScheduledField = value;
            }
        }
        
        public bool CMMRequest {
            get {
                return this.cMMRequestField;
            }
            set {
                this.cMMRequestField = value;
            }
        }
        
        public bool SelfLodge {
            get {
                return this.selfLodgeField;
            }
            set {
                this.selfLodgeField = value;
            }
        }
        
        public collectionRequest CollectionRequest {
            get {
                return this.collectionRequestField;
            }
            set {
                this.collectionRequestField = value;
            }
        }
        
        public bool POPStation {
            get {
                return this.pOPStationField;
            }
            set {
                this.pOPStationField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class responseAvailableCollections {
        
        private string codeField;
        
        private string messageField;
        
        private availableCollections dataField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public availableCollections data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class CollectionData {
        
        private string accountNumberField;
        
        private string carrierCodeField;
        
        private string serviceCodeField;
        
        private string preferredCollectionDateField;
        
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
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
        
        public string PreferredCollectionDate {
            get {
                return this.preferredCollectionDateField;
            }
            set {
                this.preferredCollectionDateField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class traceTraceEvent {
        
        private string eventCodeField;
        
        private string eventNameField;
        
        private string eventDateField;
        
        private string eventTimeField;
        
        private string eventSignatoryNameField;
        
        public string EventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }
        
        public string EventName {
            get {
                return this.eventNameField;
            }
            set {
                this.eventNameField = value;
            }
        }
        
        public string EventDate {
            get {
                return this.eventDateField;
            }
            set {
                this.eventDateField = value;
            }
        }
        
        public string EventTime {
            get {
                return this.eventTimeField;
            }
            set {
                this.eventTimeField = value;
            }
        }
        
        public string EventSignatoryName {
            get {
                return this.eventSignatoryNameField;
            }
            set {
                this.eventSignatoryNameField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class trackTrace {
        
        private traceTraceEvent[] eventField;
        
        public traceTraceEvent[] Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentInfoData {
        
        private string referenceField;
        
        private string shipmentNumberField;
        
        private trackTrace trackTraceField;
        
        private string manifestNumberField;
        
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        public string ShipmentNumber {
            get {
                return this.shipmentNumberField;
            }
            set {
                this.shipmentNumberField = value;
            }
        }
        
        public trackTrace TrackTrace {
            get {
                return this.trackTraceField;
            }
            set {
                this.trackTraceField = value;
            }
        }
        
        public string ManifestNumber {
            get {
                return this.manifestNumberField;
            }
            set {
                this.manifestNumberField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentInfo {
        
        private string original_referenceField;
        
        private string codeField;
        
        private string messageField;
        
        private shipmentInfoData[] shipmentInfoDataField;
        
        public string original_reference {
            get {
                return this.original_referenceField;
            }
            set {
                this.original_referenceField = value;
            }
        }
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public shipmentInfoData[] ShipmentInfoData {
            get {
                return this.shipmentInfoDataField;
            }
            set {
                this.shipmentInfoDataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentInfos {
        
        private string codeField;
        
        private string messageField;
        
        private shipmentInfo[] dataField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public shipmentInfo[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class servicePoints {
        
        private string servicePointTypeField;
        
        private string servicePointCodeField;
        
        private string servicePointNameField;
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string countryField;
        
        private string stateField;
        
        private string postcodeField;
        
        private string townField;
        
        private string opendaysandhoursField;
        
        public string ServicePointType {
            get {
                return this.servicePointTypeField;
            }
            set {
                this.servicePointTypeField = value;
            }
        }
        
        public string ServicePointCode {
            get {
                return this.servicePointCodeField;
            }
            set {
                this.servicePointCodeField = value;
            }
        }
        
        public string ServicePointName {
            get {
                return this.servicePointNameField;
            }
            set {
                this.servicePointNameField = value;
            }
        }
        
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        public string town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string opendaysandhours {
            get {
                return this.opendaysandhoursField;
            }
            set {
                this.opendaysandhoursField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class availableServicePoints {
        
        private string codeField;
        
        private string messageField;
        
        private servicePoints[] dataField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public servicePoints[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class serviceOption {
        
        private string optionCodeField;
        
        private string optionDescriptionField;
        
        public string OptionCode {
            get {
                return this.optionCodeField;
            }
            set {
                this.optionCodeField = value;
            }
        }
        
        public string OptionDescription {
            get {
                return this.optionDescriptionField;
            }
            set {
                this.optionDescriptionField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class serviceOptions {
        
        private serviceOption[] optionField;
        
        public serviceOption[] Option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class servicesAvailable {
        
        private string carrierCodeField;
        
        private string carrierBusinessNameField;
        
        private string serviceCodeField;
        
        private string serviceNameField;
        
        private string estimatedDeliveryDateMinField;
        
        private string estimatedDeliveryDateMaxField;
        
        private string dropOffToServicePointField;
        
        private string deliveryAtServicePointField;
        
        private string dropOffToPOPStationField;
        
        private serviceOptions[] optionsField;
        
        public string CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
            }
        }
        
        public string CarrierBusinessName {
            get {
                return this.carrierBusinessNameField;
            }
            set {
                this.carrierBusinessNameField = value;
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
        
        public string ServiceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }
        
        public string EstimatedDeliveryDateMin {
            get {
                return this.estimatedDeliveryDateMinField;
            }
            set {
                this.estimatedDeliveryDateMinField = value;
            }
        }
        
        public string EstimatedDeliveryDateMax {
            get {
                return this.estimatedDeliveryDateMaxField;
            }
            set {
                this.estimatedDeliveryDateMaxField = value;
            }
        }
        
        public string DropOffToServicePoint {
            get {
                return this.dropOffToServicePointField;
            }
            set {
                this.dropOffToServicePointField = value;
            }
        }
        
        public string DeliveryAtServicePoint {
            get {
                return this.deliveryAtServicePointField;
            }
            set {
                this.deliveryAtServicePointField = value;
            }
        }
        
        public string DropOffToPOPStation {
            get {
                return this.dropOffToPOPStationField;
            }
            set {
                this.dropOffToPOPStationField = value;
            }
        }
        
        public serviceOptions[] Options {
            get {
                return this.optionsField;
            }
            set {
                this.optionsField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class availableServices {
        
        private string codeField;
        
        private string messageField;
        
        private servicesAvailable[] dataField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public servicesAvailable[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class addressOnly {
        
        private string addressCodeField;
        
        private string postcodeField;
        
        private string townField;
        
        private string stateField;
        
        private string countryField;
        
        public string AddressCode {
            get {
                return this.addressCodeField;
            }
            set {
                this.addressCodeField = value;
            }
        }
        
        public string Postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        public string Town {
            get {
                return this.townField;
            }
            set {
                this.townField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentFilterService {
        
        private string shipmentTypeField;
        
        private string carrierCodeField;
        
        private string shipByAddressCodeField;
        
        private addressOnly shipFromAddressField;
        
        private addressOnly shipToAddressField;
        
        private string itemTypeField;
        
        private string sizeField;
        
        private string categoryOfShipmentField;
        
        private string natureOfGoodsField;
        
        private handlingunit handlingUnitsField;
        
        private float declaredValueField;
        
        private bool declaredValueFieldSpecified;
        
        private float totalValueField;
        
        private bool totalValueFieldSpecified;
        
        private string totalValueCurrencyField;
        
        private string accountNumberField;
        
        private string contractNumberField;
        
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
        
        public string ShipByAddressCode {
            get {
                return this.shipByAddressCodeField;
            }
            set {
                this.shipByAddressCodeField = value;
            }
        }
        
        public addressOnly ShipFromAddress {
            get {
                return this.shipFromAddressField;
            }
            set {
                this.shipFromAddressField = value;
            }
        }
        
        public addressOnly ShipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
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
        
        public handlingunit HandlingUnits {
            get {
                return this.handlingUnitsField;
            }
            set {
                this.handlingUnitsField = value;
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
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class handlingunit {
        
        private float weightField;
        
        private float packageLengthField;
        
        private bool packageLengthFieldSpecified;
        
        private float packageWidthField;
        
        private bool packageWidthFieldSpecified;
        
        private float packageHeightField;
        
        private bool packageHeightFieldSpecified;
        
        private System.Collections.Generic.List<contentdetail> contentDetailItemsField;
        
        public float Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        public float PackageLength {
            get {
                return this.packageLengthField;
            }
            set {
                this.packageLengthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageLengthSpecified {
            get {
                return this.packageLengthFieldSpecified;
            }
            set {
                this.packageLengthFieldSpecified = value;
            }
        }
        
        public float PackageWidth {
            get {
                return this.packageWidthField;
            }
            set {
                this.packageWidthField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageWidthSpecified {
            get {
                return this.packageWidthFieldSpecified;
            }
            set {
                this.packageWidthFieldSpecified = value;
            }
        }
        
        public float PackageHeight {
            get {
                return this.packageHeightField;
            }
            set {
                this.packageHeightField = value;
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool PackageHeightSpecified {
            get {
                return this.packageHeightFieldSpecified;
            }
            set {
                this.packageHeightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentDetailItems")]
        public System.Collections.Generic.List<contentdetail> ContentDetailItems {
            get {
                return this.contentDetailItemsField;
            }
            set {
                this.contentDetailItemsField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class contentdetail {
        
        private string orderNumberField;
        
        private string itemCodeField;
        
        private string itemDescriptionField;
        
        private string itemHSTariffNumberField;
        
        private string countryOfOriginField;
        
        private float itemWeightField;
        
        private bool itemWeightFieldSpecified;
        
        private string itemQuantityField;
        
        private string itemCurrencyField;
        
        private float totalAmountField;
        
        private bool totalAmountFieldSpecified;
        
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        public string ItemHSTariffNumber {
            get {
                return this.itemHSTariffNumberField;
            }
            set {
                this.itemHSTariffNumberField = value;
            }
        }
        
        public string CountryOfOrigin {
            get {
                return this.countryOfOriginField;
            }
            set {
                this.countryOfOriginField = value;
            }
        }
        
        public float ItemWeight {
            get {
                return this.itemWeightField;
            }
            set {
                this.itemWeightField = value;
            }
        }
        
        public string ItemQuantity {
            get {
                return this.itemQuantityField;
            }
            set {
                this.itemQuantityField = value;
            }
        }
        
        public string ItemCurrency {
            get {
                return this.itemCurrencyField;
            }
            set {
                this.itemCurrencyField = value;
            }
        }
        
        public float TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class responseString {
        
        private string codeField;
        
        private string messageField;
        
        private string dataField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentCreated {
        
        private string uRLTrackTraceField;
        
        private string uRLneoPodField;
        
        private string referenceField;
        
        private string manifestNumberField;
        
        private string collectionDocketNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string URLTrackTrace {
            get {
                return this.uRLTrackTraceField;
            }
            set {
                this.uRLTrackTraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string URLneoPod {
            get {
                return this.uRLneoPodField;
            }
            set {
                this.uRLneoPodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ManifestNumber {
            get {
                return this.manifestNumberField;
            }
            set {
                this.manifestNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CollectionDocketNumber {
            get {
                return this.collectionDocketNumberField;
            }
            set {
                this.collectionDocketNumberField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentResponse {
        
        private string codeField;
        
        private string messageField;
        
        private shipmentCreated[] shipmentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipmentCreated[] Shipment {
            get {
                return this.shipmentField;
            }
            set {
                this.shipmentField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("humanResource")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class responseCreateShipment {
        
        private shipmentResponse[] dataField;
        
        [System.Xml.Serialization.XmlElementAttribute(typeof(shipmentResponse), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipmentResponse[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class collectionrequest {
        
        private string collectionDateField;
        
        private string collectionTimeFromField;
        
        private string collectionTimeToField;
        
        public string CollectionDate {
            get {
                return this.collectionDateField;
            }
            set {
                this.collectionDateField = value;
            }
        }
        
        public string CollectionTimeFrom {
            get {
                return this.collectionTimeFromField;
            }
            set {
                this.collectionTimeFromField = value;
            }
        }
        
        public string CollectionTimeTo {
            get {
                return this.collectionTimeToField;
            }
            set {
                this.collectionTimeToField = value;
            }
        }
    }
}
namespace Beyond.Business.SinPost {
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class handover {
        
        private string handoverModeField;
        
        private string dropOffDepotCodeField;
        
        private collectionrequest collectionRequestField;
        
        private string pOPStationCodeField;
        
        public string HandoverMode {
            get {
                return this.handoverModeField;
            }
            set {
                this.handoverModeField = value;
            }
        }
        
        public string DropOffDepotCode {
            get {
                return this.dropOffDepotCodeField;
            }
            set {
                this.dropOffDepotCodeField = value;
            }
        }
        
        public collectionrequest CollectionRequest {
            get {
                return this.collectionRequestField;
            }
            set {
                this.collectionRequestField = value;
            }
        }
        
        public string POPStationCode {
            get {
                return this.pOPStationCodeField;
            }
            set {
                this.pOPStationCodeField = value;
            }
        }
    }
}
