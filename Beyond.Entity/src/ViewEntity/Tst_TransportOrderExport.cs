/*
 * Holds the fields of the Tst_TransportOrderExport mapping in a serializable BaseEntity subclass,
 * and each property is a direct get and set over its private field. Amounts and weight are
 * decimal? and times are DateTime?, so unset values stay null, while PriceEx is held as text. No
 * member formats values for output, so number and date formatting is left to the code that
 * consumes the object.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportOrderExport
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportOrderExport")]
    public class Tst_TransportOrderExport : BaseEntity
    {
        
        				
        private DateTime? _CreateTime;
        /// <summary>
        /// CreateTime	
        /// </summary>        
        public DateTime? CreateTime
        {
            get{ return _CreateTime; }
            set{ _CreateTime = value; }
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
        
        private string _UserCode;
        /// <summary>
        /// UserCode	
        /// </summary>        
        public string UserCode
        {
            get{ return _UserCode; }
            set{ _UserCode = value; }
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
        /// TotalWeight and OrderAmount use decimal, which keeps base-10 fractions such as 0.1
        /// exact, unlike double; null still has to be handled before arithmetic, since 5.0m plus a
        /// null decimal? yields null.
        /// </summary>
        private decimal? _TotalWeight;
        /// <summary>
        /// TotalWeight	
        /// </summary>        
        public decimal? TotalWeight
        {
            get{ return _TotalWeight; }
            set{ _TotalWeight = value; }
        }
        
        private decimal? _OrderAmount;
        /// <summary>
        /// OrderAmount	
        /// </summary>        
        public decimal? OrderAmount
        {
            get{ return _OrderAmount; }
            set{ _OrderAmount = value; }
        }
        
        private string _SaleName;
        /// <summary>
        /// SaleName	
        /// </summary>        
        public string SaleName
        {
            get{ return _SaleName; }
            set{ _SaleName = value; }
        }
        
        /// <summary>
        /// WarehouseOutTime and PayTime are independent nullable times; the class does not require
        /// either to be set, nor one to come after the other.
        /// </summary>
        private DateTime? _WarehouseOutTime;
        /// <summary>
        /// WarehouseOutTime	
        /// </summary>        
        public DateTime? WarehouseOutTime
        {
            get{ return _WarehouseOutTime; }
            set{ _WarehouseOutTime = value; }
        }
        
        private string _AddressName;
        /// <summary>
        /// AddressName	
        /// </summary>        
        public string AddressName
        {
            get{ return _AddressName; }
            set{ _AddressName = value; }
        }
        
        private string _LogisticsTransferMstCode;
        /// <summary>
        /// LogisticsTransferMstCode	
        /// </summary>        
        public string LogisticsTransferMstCode
        {
            get{ return _LogisticsTransferMstCode; }
            set{ _LogisticsTransferMstCode = value; }
        }
        
        /// <summary>
        /// PriceEx is a string while OrderAmount is a decimal?, so this value is not parsed or
        /// checked as a number; reading it as one needs an explicit parse that can fail on
        /// non-numeric text.
        /// </summary>
        private string _PriceEx;
        /// <summary>
        /// PriceEx	
        /// </summary>        
        public string PriceEx
        {
            get{ return _PriceEx; }
            set{ _PriceEx = value; }
        }
        
        private DateTime? _PayTime;
        /// <summary>
        /// PayTime	
        /// </summary>        
        public DateTime? PayTime
        {
            get{ return _PayTime; }
            set{ _PayTime = value; }
        }
        
    }
}
