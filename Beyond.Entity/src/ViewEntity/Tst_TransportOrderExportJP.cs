/*
 * Flattens the Tst_TransportOrderExportJP mapping into one serializable BaseEntity subclass that
 * carries recipient address fields, order and delivery codes, product values, and currency and
 * destination data together. Each property reads and writes its own private field with no
 * validation, trimming or conversion, so strings may be null or empty and nullable numbers may be
 * null. Nothing in the class combines its values; figures such as a converted price or a line
 * weight have to be computed by the caller from the separate members.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportOrderExportJP
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportOrderExportJP")]
    public class Tst_TransportOrderExportJP : BaseEntity
    {
        
        				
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
        /// Province, City, District, Address and PostCode are separate strings; the class never
        /// joins them into one address line, so the caller chooses the order and separators.
        /// </summary>
        private string _Province;
        /// <summary>
        /// Province	
        /// </summary>        
        public string Province
        {
            get{ return _Province; }
            set{ _Province = value; }
        }
        
        private string _City;
        /// <summary>
        /// City	
        /// </summary>        
        public string City
        {
            get{ return _City; }
            set{ _City = value; }
        }
        
        private string _District;
        /// <summary>
        /// District	
        /// </summary>        
        public string District
        {
            get{ return _District; }
            set{ _District = value; }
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
        
        /// <summary>
        /// PostCode is a string, which keeps leading zeros that an integer type would drop; for
        /// example, "0123" stays four characters.
        /// </summary>
        private string _PostCode;
        /// <summary>
        /// PostCode	
        /// </summary>        
        public string PostCode
        {
            get{ return _PostCode; }
            set{ _PostCode = value; }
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
        
        private string _TransportOrderCode;
        /// <summary>
        /// TransportOrderCode	
        /// </summary>        
        public string TransportOrderCode
        {
            get{ return _TransportOrderCode; }
            set{ _TransportOrderCode = value; }
        }
        
        private string _OSDeliveryCode;
        /// <summary>
        /// OSDeliveryCode	
        /// </summary>        
        public string OSDeliveryCode
        {
            get{ return _OSDeliveryCode; }
            set{ _OSDeliveryCode = value; }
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
        /// IsMerger is a bool?, giving three states: true, false, and null when unset; a test such
        /// as IsMerger == true treats null the same as false.
        /// </summary>
        private bool? _IsMerger;
        /// <summary>
        /// IsMerger	
        /// </summary>        
        public bool? IsMerger
        {
            get{ return _IsMerger; }
            set{ _IsMerger = value; }
        }
        
        /// <summary>
        /// ProductNum, ProductUnitPrice and ProductWeight are all nullable; a caller forming a line
        /// value, say 3 times 1.20 giving 3.60, gets null if either operand is null, because C#
        /// lifted arithmetic carries null through.
        /// </summary>
        private int? _ProductNum;
        /// <summary>
        /// ProductNum	
        /// </summary>        
        public int? ProductNum
        {
            get{ return _ProductNum; }
            set{ _ProductNum = value; }
        }
        
        private decimal? _ProductUnitPrice;
        /// <summary>
        /// ProductUnitPrice	
        /// </summary>        
        public decimal? ProductUnitPrice
        {
            get{ return _ProductUnitPrice; }
            set{ _ProductUnitPrice = value; }
        }
        
        private decimal? _ProductWeight;
        /// <summary>
        /// ProductWeight	
        /// </summary>        
        public decimal? ProductWeight
        {
            get{ return _ProductWeight; }
            set{ _ProductWeight = value; }
        }
        
        /// <summary>
        /// CurrencyEnum is stored as an int?, not as an enum type, so any integer is accepted and
        /// no name is attached to it here; turning the number into a currency has to be done by
        /// other code.
        /// </summary>
        private int? _CurrencyEnum;
        /// <summary>
        /// CurrencyEnum	
        /// </summary>        
        public int? CurrencyEnum
        {
            get{ return _CurrencyEnum; }
            set{ _CurrencyEnum = value; }
        }
        
        private string _EnglishName;
        /// <summary>
        /// EnglishName	
        /// </summary>        
        public string EnglishName
        {
            get{ return _EnglishName; }
            set{ _EnglishName = value; }
        }
        
        /// <summary>
        /// Rate is a decimal? kept apart from ProductUnitPrice; the class applies no rate to any
        /// amount and stores a null Rate without substituting a default.
        /// </summary>
        private decimal? _Rate;
        /// <summary>
        /// Rate	
        /// </summary>        
        public decimal? Rate
        {
            get{ return _Rate; }
            set{ _Rate = value; }
        }
        
        private string _ForeignStoreCode;
        /// <summary>
        /// ForeignStoreCode	
        /// </summary>        
        public string ForeignStoreCode
        {
            get{ return _ForeignStoreCode; }
            set{ _ForeignStoreCode = value; }
        }
        
        private string _ProductName;
        /// <summary>
        /// ProductName	
        /// </summary>        
        public string ProductName
        {
            get{ return _ProductName; }
            set{ _ProductName = value; }
        }
        
        private string _CountryOfDestination;
        /// <summary>
        /// CountryOfDestination	
        /// </summary>        
        public string CountryOfDestination
        {
            get{ return _CountryOfDestination; }
            set{ _CountryOfDestination = value; }
        }
        
        /// <summary>
        /// UPCCode is text, so it holds the code exactly as assigned, leading zeros included, with
        /// no check-digit or length validation in this class.
        /// </summary>
        private string _UPCCode;
        /// <summary>
        /// UPCCode	
        /// </summary>        
        public string UPCCode
        {
            get{ return _UPCCode; }
            set{ _UPCCode = value; }
        }
        
        private string _TransportFormName;
        /// <summary>
        /// TransportFormName	
        /// </summary>        
        public string TransportFormName
        {
            get{ return _TransportFormName; }
            set{ _TransportFormName = value; }
        }
        
    }
}
