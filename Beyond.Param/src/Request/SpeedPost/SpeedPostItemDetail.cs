/*
 * Holds one shipment item of a SpeedPost request as an XML-serializable object. Simple fields
 * become child elements, and the item number becomes an attribute. Nine nested objects carry the
 * recipient, sender, ship-by, size, promo, insurance, content, package and extra data. Instances
 * are collected in the ItemDetail list of SpeedPostSa, which sits under SpeedPostRoot.
 * XmlSerializer reads and writes the whole tree through the public properties, so every field here
 * is reached only through its property.
 */
using System;
using System.Xml.Serialization;

namespace Beyond.Param.Request.SpeedPost
{
    /// <summary>
    /// Serializable affects runtime serialization only. XmlSerializer ignores it and needs the
    /// implicit public parameterless constructor plus public get/set properties.
    /// </summary>
    [Serializable]
    public class SpeedPostItemDetail
    {
        private string _SPItemNumber;
        private string _CustomerIndicator;
        private string _CustomerAccountNumber;
        private string _SendReferenceNo;
        private string _ServiceType;
        private string _ItemType;
        /// <summary>
        /// The weight is kept as a string, so the serializer writes the text exactly as set. No
        /// number format or unit is checked here.
        /// </summary>
        private string _ItemWeight;
        /// <summary>
        /// The declared value is also a string and is written unchanged. Its currency code travels
        /// separately in ItemDeclareValueCurrency.
        /// </summary>
        private string _ItemDeclaredValue;
        private string _ItemDeclareValueCurrency;
        private string _SenderCountry;
        private string _DestinationCountry;
        private string _Undeliverable;
        /// <summary>
        /// This is a value type, so it is 0 until set and is never left out of the XML.
        /// </summary>
        private int _NumberOfPackages;
        private string _PaymentMode;
        private SpeedPostRecipientInfo _RecipientInfo;
        private SpeedPostSenderInfo _SenderInfo;
        private SpeedPostShipByInfo _ShipByInfo;
        private SpeedPostDimensionAndWeight _DimensionAndWeight;
        private SpeedPostPromoInfo _PromoInfo;
        private SpeedPostInsuranceInfo _InsuranceInfo;
        private SpeedPostContentInfo _ContentInfo;
        private SpeedPostPackageInfo _PackageInfo;
        private SpeedPostOtherInfo _OtherInfo;

        /// <summary>
        /// Written as an attribute on the item element rather than as a child element. When it is
        /// null, the attribute is simply left out.
        /// </summary>
        [XmlAttribute("SPItemNumber")]
        public string SPItemNumber
        {
            get { return _SPItemNumber; }
            set { _SPItemNumber = value; }
        }

        /// <summary>
        /// For this and the other string properties, a null value makes XmlSerializer skip the
        /// element entirely instead of writing an empty one.
        /// </summary>
        [XmlElement("CustomerIndicator")]
        public string CustomerIndicator
        {
            get { return _CustomerIndicator; }
            set { _CustomerIndicator = value; }
        }

        [XmlElement("CustomerAccountNumber")]
        public string CustomerAccountNumber
        {
            get { return _CustomerAccountNumber; }
            set { _CustomerAccountNumber = value; }
        }

        [XmlElement("SendReferenceNo")]
        public string SendReferenceNo
        {
            get { return _SendReferenceNo; }
            set { _SendReferenceNo = value; }
        }

        [XmlElement("ServiceType")]
        public string ServiceType
        {
            get { return _ServiceType; }
            set { _ServiceType = value; }
        }

        [XmlElement("ItemType")]
        public string ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        [XmlElement("ItemWeight")]
        public string ItemWeight
        {
            get { return _ItemWeight; }
            set { _ItemWeight = value; }
        }

        [XmlElement("ItemDeclaredValue")]
        public string ItemDeclaredValue
        {
            get { return _ItemDeclaredValue; }
            set { _ItemDeclaredValue = value; }
        }

        [XmlElement("ItemDeclareValueCurrency")]
        public string ItemDeclareValueCurrency
        {
            get { return _ItemDeclareValueCurrency; }
            set { _ItemDeclareValueCurrency = value; }
        }

        [XmlElement("SenderCountry")]
        public string SenderCountry
        {
            get { return _SenderCountry; }
            set { _SenderCountry = value; }
        }

        [XmlElement("DestinationCountry")]
        public string DestinationCountry
        {
            get { return _DestinationCountry; }
            set { _DestinationCountry = value; }
        }

        [XmlElement("Undeliverable")]
        public string Undeliverable
        {
            get { return _Undeliverable; }
            set { _Undeliverable = value; }
        }

        /// <summary>
        /// Always written, even if never assigned, for example as
        /// &lt;NumberOfPackages&gt;0&lt;/NumberOfPackages&gt;.
        /// </summary>
        [XmlElement("NumberOfPackages")]
        public int NumberOfPackages
        {
            get { return _NumberOfPackages; }
            set { _NumberOfPackages = value; }
        }

        [XmlElement("PaymentMode")]
        public string PaymentMode
        {
            get { return _PaymentMode; }
            set { _PaymentMode = value; }
        }

        /// <summary>
        /// The nested objects are written only when they are non-null. An item built without
        /// RecipientInfo has no RecipientInfo element at all.
        /// </summary>
        [XmlElement("RecipientInfo")]
        public SpeedPostRecipientInfo RecipientInfo
        {
            get { return _RecipientInfo; }
            set { _RecipientInfo = value; }
        }

        [XmlElement("SenderInfo")]
        public SpeedPostSenderInfo SenderInfo
        {
            get { return _SenderInfo; }
            set { _SenderInfo = value; }
        }

        [XmlElement("ShipByInfo")]
        public SpeedPostShipByInfo ShipByInfo
        {
            get { return _ShipByInfo; }
            set { _ShipByInfo = value; }
        }

        [XmlElement("DimensionAndWeight")]
        public SpeedPostDimensionAndWeight DimensionAndWeight
        {
            get { return _DimensionAndWeight; }
            set { _DimensionAndWeight = value; }
        }

        /// <summary>
        /// SpeedPostPromoInfo has no members, so a set instance produces an empty &lt;PromoInfo
        /// /&gt; element, while null produces nothing.
        /// </summary>
        [XmlElement("PromoInfo")]
        public SpeedPostPromoInfo PromoInfo
        {
            get { return _PromoInfo; }
            set { _PromoInfo = value; }
        }

        [XmlElement("InsuranceInfo")]
        public SpeedPostInsuranceInfo InsuranceInfo
        {
            get { return _InsuranceInfo; }
            set { _InsuranceInfo = value; }
        }

        [XmlElement("ContentInfo")]
        public SpeedPostContentInfo ContentInfo
        {
            get { return _ContentInfo; }
            set { _ContentInfo = value; }
        }

        /// <summary>
        /// This is a single object, not a list, so the XML carries at most one PackageInfo element
        /// per item whatever NumberOfPackages says.
        /// </summary>
        [XmlElement("PackageInfo")]
        public SpeedPostPackageInfo PackageInfo
        {
            get { return _PackageInfo; }
            set { _PackageInfo = value; }
        }

        /// <summary>
        /// Holds one name/value pair; a second pair needs a different container.
        /// </summary>
        [XmlElement("OtherInfo")]
        public SpeedPostOtherInfo OtherInfo
        {
            get { return _OtherInfo; }
            set { _OtherInfo = value; }
        }
    }
}
