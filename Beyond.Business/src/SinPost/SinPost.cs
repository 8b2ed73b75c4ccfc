using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;

namespace Beyond.Business.SinPost{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
	public class responseGetShipment {
		
		private string codeField;
		
		private string messageField;
		
		private responseShipment dataField;

		public string code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
		
		/// <remarks/>
		public string message {
			get {
				return this.messageField;
			}
			set {
				this.messageField = value;
			}
		}
		
		/// <remarks/>
		public responseShipment data {
			get {
				return this.dataField;
			}
			set {
				this.dataField = value;
			}
		}
	}

	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.SoapTypeAttribute(Namespace="https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
	public class responseShipment {
		
		private string shipmentNumberField;
		
		private string shipmentTypeField;
		
		private string carrierCodeField;
		
		private string serviceCodeField;
		
		private string shipByAddressCodeField;
		
		private address shipFromAddressField;
		
		private address shipToAddressField;
		
		private string deliveryInstructionField;
		
		private string senderReferenceField;
		
		private string categoryOfShipmentField;
		
		private string natureOfGoodsField;
		
		private string itemTypeField;
		
		private string sizeField;
		
		private string shippingDateField;
		
		private bool emailNotificationField;

		private  bool emailNotificationFieldSpecified;
		
		private bool emailNotificationShipperField;

		private  bool emailNotificationShipperFieldSpecified;
		
		private string emailNotificationShipperAddressField;
		
		private bool emailNotificationConsigneeField;

		private  bool emailNotificationConsigneeFieldSpecified;
		
		private string emailNotificationConsigneeAddressField;
		
		private bool emailNotificationTPartyField;

		private  bool emailNotificationTPartyFieldSpecified;
		
		private string emailNotificationTPartyAddressField;
		
		private handlingunitshipment[] handlingUnitsField;
		
		private string paytermIncotermField;
		
		private float insuredValueField;

		private bool insuredValueFieldSpecified;
		
		private float declaredValueField;

		private  bool declaredValueFieldSpecified;
		
		private string invoiceNumberField;
		
		private string certificateNumberField;
		
		private string exportLicenseNumberField;
		
		private float totalValueField;

		private bool totalValueFieldSpecified;
		
		private string totalValueCurrencyField;
		
		private string accountNumberField;
		
		private string contractNumberField;
		
		private string collectionTypeField;
		
		private string collectionDateField;

		  private string collectionTimeFromField;
		
		private string collectionTimeToField;
		
		private string handoverDpspCodeField;
		
		private string collectionDocketNumberField;

		public string ShipmentNumber {
			get {
				return this.shipmentNumberField;
			}
			set {
				this.shipmentNumberField = value;
			}
		}
		
		/// <remarks/>
		public string ShipmentType {
			get {
				return this.shipmentTypeField;
			}
			set {
				this.shipmentTypeField = value;
			}
		}
		
		/// <remarks/>
		public string CarrierCode {
			get {
				return this.carrierCodeField;
			}
			set {
				this.carrierCodeField = value;
			}
		}
		
		/// <remarks/>
		public string ServiceCode {
			get {
				return this.serviceCodeField;
			}
			set {
				this.serviceCodeField = value;
			}
		}
		
		/// <remarks/>
		public string ShipByAddressCode {
			get {
				return this.shipByAddressCodeField;
			}
			set {
				this.shipByAddressCodeField = value;
			}
		}
		
		/// <remarks/>
		public address ShipFromAddress {
			get {
				return this.shipFromAddressField;
			}
			set {
				this.shipFromAddressField = value;
			}
		}
		
		/// <remarks/>
		public address ShipToAddress {
			get {
				return this.shipToAddressField;
			}
			set {
				this.shipToAddressField = value;
			}
		}
		
		/// <remarks/>
		public string DeliveryInstruction {
			get {
				return this.deliveryInstructionField;
			}
			set {
				this.deliveryInstructionField = value;
			}
		}
		
		/// <remarks/>
		public string SenderReference {
			get {
				return this.senderReferenceField;
			}
			set {
				this.senderReferenceField = value;
			}
		}
		
		/// <remarks/>
		public string CategoryOfShipment {
			get {
				return this.categoryOfShipmentField;
			}
			set {
				this.categoryOfShipmentField = value;
			}
		}
		
		/// <remarks/>
		public string NatureOfGoods {
			get {
				return this.natureOfGoodsField;
			}
			set {
				this.natureOfGoodsField = value;
			}
		}
		
		/// <remarks/>
		public string ItemType {
			get {
				return this.itemTypeField;
			}
			set {
				this.itemTypeField = value;
			}
		}
		
		/// <remarks/>
		public string Size {
			get {
				return this.sizeField;
			}
			set {
				this.sizeField = value;
			}
		}
		
		/// <remarks/>
		public string ShippingDate {
			get {
				return this.shippingDateField;
			}
			set {
				this.shippingDateField = value;
			}
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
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
		
		/// <remarks/>
		public string EmailNotificationShipperAddress {
			get {
				return this.emailNotificationShipperAddressField;
			}
			set {
				this.emailNotificationShipperAddressField = value;
			}
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
		public string EmailNotificationConsigneeAddress {
			get {
				return this.emailNotificationConsigneeAddressField;
			}
			set {
				this.emailNotificationConsigneeAddressField = value;
			}
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
		public string EmailNotificationTPartyAddress {
			get {
				return this.emailNotificationTPartyAddressField;
			}
			set {
				this.emailNotificationTPartyAddressField = value;
			}
		}
		
		/// <remarks/>
		public handlingunitshipment[] HandlingUnits {
			get {
				return this.handlingUnitsField;
			}
			set {
				this.handlingUnitsField = value;
			}
		}
		
		/// <remarks/>
		public string PaytermIncoterm {
			get {
				return this.paytermIncotermField;
			}
			set {
				this.paytermIncotermField = value;
			}
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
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
		
		/// <remarks/>
		public string InvoiceNumber {
			get {
				return this.invoiceNumberField;
			}
			set {
				this.invoiceNumberField = value;
			}
		}
		
		/// <remarks/>
		public string CertificateNumber {
			get {
				return this.certificateNumberField;
			}
			set {
				this.certificateNumberField = value;
			}
		}
		
		/// <remarks/>
		public string ExportLicenseNumber {
			get {
				return this.exportLicenseNumberField;
			}
			set {
				this.exportLicenseNumberField = value;
			}
		}
		
		/// <remarks/>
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
		
		/// <remarks/>
		public string TotalValueCurrency {
			get {
				return this.totalValueCurrencyField;
			}
			set {
				this.totalValueCurrencyField = value;
			}
		}
		
		/// <remarks/>
		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}
		
		/// <remarks/>
		public string ContractNumber {
			get {
				return this.contractNumberField;
			}
			set {
				this.contractNumberField = value;
			}
		}
		
		/// <remarks/>
		public string CollectionType {
			get {
				return this.collectionTypeField;
			}
			set {
				this.collectionTypeField = value;
			}
		}
		
		/// <remarks/>
		public string CollectionDate
        {
			get {
				return this.collectionDateField;
			}
			set {
				this.collectionDateField = value;
			}
		}
		
		/// <remarks/>
		public string CollectionTimeFrom {
			get {
				return this.collectionTimeFromField;
			}
			set {
				this.collectionTimeFromField = value;
			}
		}
		
		/// <remarks/>
		public string CollectionTimeTo {
			get {
				return this.collectionTimeToField;
			}
			set {
				this.collectionTimeToField = value;
			}
		}
		
		/// <remarks/>
		public string HandoverDpspCode {
			get {
				return this.handoverDpspCodeField;
			}
			set {
				this.handoverDpspCodeField = value;
			}
		}
		
		/// <remarks/>
		public string CollectionDocketNumber {
			get {
				return this.collectionDocketNumberField;
			}
			set {
				this.collectionDocketNumberField = value;
			}
		}
	}

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class address
    {

        private string addressCodeField;

        private string name1Field;

        private string name2Field;

        private string addressLine1Field;

        private string addressLine2Field;

        private string addressLine3Field;

        private string postcodeField;

        private string townField;

        private string stateField;

        private string countryField;

        private contact contactField;

        private string vATGSTNumberField;

        /// <remarks/>
        public string AddressCode
        {
            get
            {
                return this.addressCodeField;
            }
            set
            {
                this.addressCodeField = value;
            }
        }

        /// <remarks/>
        public string Name1
        {
            get
            {
                return this.name1Field;
            }
            set
            {
                this.name1Field = value;
            }
        }

        /// <remarks/>
        public string Name2
        {
            get
            {
                return this.name2Field;
            }
            set
            {
                this.name2Field = value;
            }
        }

        /// <remarks/>
        public string AddressLine1
        {
            get
            {
                return this.addressLine1Field;
            }
            set
            {
                this.addressLine1Field = value;
            }
        }

        /// <remarks/>
        public string AddressLine2
        {
            get
            {
                return this.addressLine2Field;
            }
            set
            {
                this.addressLine2Field = value;
            }
        }

        /// <remarks/>
        public string AddressLine3
        {
            get
            {
                return this.addressLine3Field;
            }
            set
            {
                this.addressLine3Field = value;
            }
        }

        /// <remarks/>
        public string Postcode
        {
            get
            {
                return this.postcodeField;
            }
            set
            {
                this.postcodeField = value;
            }
        }

        /// <remarks/>
        public string Town
        {
            get
            {
                return this.townField;
            }
            set
            {
                this.townField = value;
            }
        }

        /// <remarks/>
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        /// <remarks/>
        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }

        /// <remarks/>
        public contact Contact
        {
            get
            {
                return this.contactField;
            }
            set
            {
                this.contactField = value;
            }
        }

        /// <remarks/>
        public string VATGSTNumber
        {
            get
            {
                return this.vATGSTNumberField;
            }
            set
            {
                this.vATGSTNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class contact
    {

        private string contactNameField;

        private string emailAddressField;

        private string phoneNumberField;

        private string alternatePhoneNoField;

        private string faxNumberField;

        /// <remarks/>
        public string ContactName
        {
            get
            {
                return this.contactNameField;
            }
            set
            {
                this.contactNameField = value;
            }
        }

        /// <remarks/>
        public string EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }

        /// <remarks/>
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        /// <remarks/>
        public string AlternatePhoneNo
        {
            get
            {
                return this.alternatePhoneNoField;
            }
            set
            {
                this.alternatePhoneNoField = value;
            }
        }

        /// <remarks/>
        public string FaxNumber
        {
            get
            {
                return this.faxNumberField;
            }
            set
            {
                this.faxNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentAssigned
    {

        private string codeField;

        private string messageField;

        private string manifestNumberField;

        private string shipmentNumberField;

        private string collectionDocketNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ManifestNumber
        {
            get
            {
                return this.manifestNumberField;
            }
            set
            {
                this.manifestNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShipmentNumber
        {
            get
            {
                return this.shipmentNumberField;
            }
            set
            {
                this.shipmentNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CollectionDocketNumber
        {
            get
            {
                return this.collectionDocketNumberField;
            }
            set
            {
                this.collectionDocketNumberField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class reponseShipmentAssign
    {

        private shipmentAssigned[] shipmentAssignsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(typeof(shipmentAssigned), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipmentAssigned[] ShipmentAssigns
        {
            get
            {
                return this.shipmentAssignsField;
            }
            set
            {
                this.shipmentAssignsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class popstationData
    {

        private string popStationPointCodeField;

        /// <remarks/>
        public string PopStationPointCode
        {
            get
            {
                return this.popStationPointCodeField;
            }
            set
            {
                this.popStationPointCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class CMMCollectionSlot
    {

        private string requesterNameField;

        private string contactNumberField;

        private string collectionDateField;

        /// <remarks/>
        public string RequesterName
        {
            get
            {
                return this.requesterNameField;
            }
            set
            {
                this.requesterNameField = value;
            }
        }

        /// <remarks/>
        public string ContactNumber
        {
            get
            {
                return this.contactNumberField;
            }
            set
            {
                this.contactNumberField = value;
            }
        }

        /// <remarks/>
        public string CollectionDate
        {
            get
            {
                return this.collectionDateField;
            }
            set
            {
                this.collectionDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class dropoffData
    {

        private string dropOffPointCodeField;

        /// <remarks/>
        public string DropOffPointCode
        {
            get
            {
                return this.dropOffPointCodeField;
            }
            set
            {
                this.dropOffPointCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class requestAssign
    {

        private string collectionTypeField;

        private collectionSlot collectionRequestField;

        private dropoffData dropOffField;

        private CMMCollectionSlot cMMCollectionRequestField;

        private popstationData pOPStationField;

        private shipmentNumbers shipmentsField;

        /// <remarks/>
        public string CollectionType
        {
            get
            {
                return this.collectionTypeField;
            }
            set
            {
                this.collectionTypeField = value;
            }
        }

        /// <remarks/>
        public collectionSlot CollectionRequest
        {
            get
            {
                return this.collectionRequestField;
            }
            set
            {
                this.collectionRequestField = value;
            }
        }

        /// <remarks/>
        public dropoffData DropOff
        {
            get
            {
                return this.dropOffField;
            }
            set
            {
                this.dropOffField = value;
            }
        }

        /// <remarks/>
        public CMMCollectionSlot CMMCollectionRequest
        {
            get
            {
                return this.cMMCollectionRequestField;
            }
            set
            {
                this.cMMCollectionRequestField = value;
            }
        }

        /// <remarks/>
        public popstationData POPStation
        {
            get
            {
                return this.pOPStationField;
            }
            set
            {
                this.pOPStationField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(typeof(shipmentNumbers))]
        public shipmentNumbers Shipments
        {
            get
            {
                return this.shipmentsField;
            }
            set
            {
                this.shipmentsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class collectionSlot
    {

        private string collectionDateField;

        private string collectionTimeFromField;

        private string collectionTimeToField;

        /// <remarks/>
        public string CollectionDate
        {
            get
            {
                return this.collectionDateField;
            }
            set
            {
                this.collectionDateField = value;
            }
        }
        /// <remarks/>
        public string CollectionTimeFrom
        {
            get
            {
                return this.collectionTimeFromField;
            }
            set
            {
                this.collectionTimeFromField = value;
            }
        }

        /// <remarks/>
        public string CollectionTimeTo
        {
            get
            {
                return this.collectionTimeToField;
            }
            set
            {
                this.collectionTimeToField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class shipmentNumbers
    {
        private string[] shipmentNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(typeof(string))]
        public string[] ShipmentNumber
        {
            get
            {
                return this.shipmentNumberField;
            }
            set
            {
                this.shipmentNumberField = value;
            }
        }
    }


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "https://www.ezy2ship.com/modules/oss/api/ship/index?sz_Client=SingPost")]
    public class collectionSlots
    {

        private collectionSlot[] slotField;

        /// <remarks/>
        public collectionSlot[] Slot
        {
            get
            {
                return this.slotField;
            }
            set
            {
                this.slotField = value;
            }
        }
    }
}
