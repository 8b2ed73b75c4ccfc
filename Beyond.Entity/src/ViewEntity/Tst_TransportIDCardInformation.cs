/*
 * Holds one row of the Tst_TransportIDCardInformation mapping as a serializable object derived
 * from BaseEntity, and each property reads and writes its own private field directly. No property
 * validates, trims or converts its value, so whatever a caller or the mapping layer assigns is
 * kept as is, including null or empty strings. Nullable value types let an absent value stay null
 * instead of turning into zero. Because the class is marked [Serializable], standard .NET
 * serialization works on the private fields, so renaming or retyping a field changes the
 * serialized form even when the property name stays the same.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportIDCardInformation
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportIDCardInformation")]
    public class Tst_TransportIDCardInformation : BaseEntity
    {
        
        				
        /// <summary>
        /// The string field is null until something sets it; the property supplies no default and
        /// does not swap null for an empty string.
        /// </summary>
        private string _TransportOrderCode;
        /// <summary>
        /// TransportOrderCode	
        /// </summary>        
        public string TransportOrderCode
        {
            get{ return _TransportOrderCode; }
            set{ _TransportOrderCode = value; }
        }
        
        private string _ExternalCode;
        /// <summary>
        /// ExternalCode	
        /// </summary>        
        public string ExternalCode
        {
            get{ return _ExternalCode; }
            set{ _ExternalCode = value; }
        }
        
        /// <summary>
        /// Weight is a nullable decimal, so null means no value was assigned, which differs from an
        /// explicit 0; code that sums weights has to handle null itself.
        /// </summary>
        private decimal? _Weight;
        /// <summary>
        /// Weight	
        /// </summary>        
        public decimal? Weight
        {
            get{ return _Weight; }
            set{ _Weight = value; }
        }
        
        private string _ReceiptTrueName;
        /// <summary>
        /// ReceiptTrueName	
        /// </summary>        
        public string ReceiptTrueName
        {
            get{ return _ReceiptTrueName; }
            set{ _ReceiptTrueName = value; }
        }
        
        private string _ReceiptMobile;
        /// <summary>
        /// ReceiptMobile	
        /// </summary>        
        public string ReceiptMobile
        {
            get{ return _ReceiptMobile; }
            set{ _ReceiptMobile = value; }
        }
        
        private string _Address;
        /// <summary>
        /// Address	
        /// </summary>        
        public string Address
        {
            get{ return _Address; }
            set{ _Address = value; }
        }
        
        private string _CatalogNameEXR;
        /// <summary>
        /// CatalogNameEXR	
        /// </summary>        
        public string CatalogNameEXR
        {
            get{ return _CatalogNameEXR; }
            set{ _CatalogNameEXR = value; }
        }
        
        /// <summary>
        /// ProductNumEXR is an int?, so it can hold null, zero or a negative count; nothing here
        /// limits the range.
        /// </summary>
        private int? _ProductNumEXR;
        /// <summary>
        /// ProductNumEXR	
        /// </summary>        
        public int? ProductNumEXR
        {
            get{ return _ProductNumEXR; }
            set{ _ProductNumEXR = value; }
        }
        
        /// <summary>
        /// The field name _ProductPirceEXR is what [Serializable] serialization records, so
        /// renaming the field or the property changes the stored shape of this class.
        /// </summary>
        private decimal? _ProductPirceEXR;
        /// <summary>
        /// ProductPirceEXR	
        /// </summary>        
        public decimal? ProductPirceEXR
        {
            get{ return _ProductPirceEXR; }
            set{ _ProductPirceEXR = value; }
        }
        
        private string _TrueName;
        /// <summary>
        /// TrueName	
        /// </summary>        
        public string TrueName
        {
            get{ return _TrueName; }
            set{ _TrueName = value; }
        }
        
        private string _Mobile;
        /// <summary>
        /// Mobile	
        /// </summary>        
        public string Mobile
        {
            get{ return _Mobile; }
            set{ _Mobile = value; }
        }
        
        private string _ChannelCode;
        /// <summary>
        /// ChannelCode	
        /// </summary>        
        public string ChannelCode
        {
            get{ return _ChannelCode; }
            set{ _ChannelCode = value; }
        }
        
        private string _UserCode;
        /// <summary>
        /// UserCode	
        /// </summary>        
        public string UserCode
        {
            get{ return _UserCode; }
            set{ _UserCode = value; }
        }
        
        private string _EMail;
        /// <summary>
        /// EMail	
        /// </summary>        
        public string EMail
        {
            get{ return _EMail; }
            set{ _EMail = value; }
        }
        
        /// <summary>
        /// IDStatusFlag is an int? with no set of allowed values defined here; any integer, or
        /// null, is stored unchanged.
        /// </summary>
        private int? _IDStatusFlag;
        /// <summary>
        /// IDStatusFlag	
        /// </summary>        
        public int? IDStatusFlag
        {
            get{ return _IDStatusFlag; }
            set{ _IDStatusFlag = value; }
        }
        
        /// <summary>
        /// IDCardFile and IDCardFileOther are two separate plain strings; nothing links them or
        /// requires one to be set when the other is.
        /// </summary>
        private string _IDCardFile;
        /// <summary>
        /// IDCardFile	
        /// </summary>        
        public string IDCardFile
        {
            get{ return _IDCardFile; }
            set{ _IDCardFile = value; }
        }
        
        private string _IDCardFileOther;
        /// <summary>
        /// IDCardFileOther	
        /// </summary>        
        public string IDCardFileOther
        {
            get{ return _IDCardFileOther; }
            set{ _IDCardFileOther = value; }
        }
        
    }
}
