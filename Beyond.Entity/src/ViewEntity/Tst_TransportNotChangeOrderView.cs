/*
 * Represents a row of the Tst_TransportNotChangeOrderView mapping as a serializable BaseEntity
 * subclass whose properties pass straight through to private fields. Product values sit beside
 * delivery, time and user fields in one flat object, so each instance carries a single set of
 * product values. Nothing is computed across fields; for example, no total is formed from
 * ProductPirceEXR and ProductNumEXR, so any such value has to be worked out by the caller.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportNotChangeOrderView
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportNotChangeOrderView")]
    public class Tst_TransportNotChangeOrderView : BaseEntity
    {
        
        				
        private string _DeliveryCode;
        /// <summary>
        /// DeliveryCode	
        /// </summary>        
        public string DeliveryCode
        {
            get{ return _DeliveryCode; }
            set{ _DeliveryCode = value; }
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
        
        private string _ProductNameEXR;
        /// <summary>
        /// ProductNameEXR	
        /// </summary>        
        public string ProductNameEXR
        {
            get{ return _ProductNameEXR; }
            set{ _ProductNameEXR = value; }
        }
        
        /// <summary>
        /// Price and count are kept separately as decimal? and int?; a caller deriving a line
        /// total, say 2.50 times 4 giving 10.00, must first check HasValue on both, because in C#
        /// multiplying with a null operand gives null.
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
        
        private int? _ProductNumEXR;
        /// <summary>
        /// ProductNumEXR	
        /// </summary>        
        public int? ProductNumEXR
        {
            get{ return _ProductNumEXR; }
            set{ _ProductNumEXR = value; }
        }
        
        private decimal? _Weight;
        /// <summary>
        /// Weight	
        /// </summary>        
        public decimal? Weight
        {
            get{ return _Weight; }
            set{ _Weight = value; }
        }
        
        /// <summary>
        /// SZWarehouseInTime is nullable, so null marks a time that was never assigned.
        /// </summary>
        private DateTime? _SZWarehouseInTime;
        /// <summary>
        /// SZWarehouseInTime	
        /// </summary>        
        public DateTime? SZWarehouseInTime
        {
            get{ return _SZWarehouseInTime; }
            set{ _SZWarehouseInTime = value; }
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
        
        /// <summary>
        /// PayFlag is a short?, narrower than the int? flags in the sibling classes; assigning an
        /// int needs an explicit cast, and values outside -32768 to 32767 do not fit.
        /// </summary>
        private short? _PayFlag;
        /// <summary>
        /// PayFlag	
        /// </summary>        
        public short? PayFlag
        {
            get{ return _PayFlag; }
            set{ _PayFlag = value; }
        }
        
        private DateTime? _CreateTime;
        /// <summary>
        /// CreateTime	
        /// </summary>        
        public DateTime? CreateTime
        {
            get{ return _CreateTime; }
            set{ _CreateTime = value; }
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
        
    }
}
