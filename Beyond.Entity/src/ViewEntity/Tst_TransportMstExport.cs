/*
 * Carries the fields of the Tst_TransportMstExport mapping: a run of nullable DateTime values, a
 * DeliveryCode string and a nullable TransportCount. Each is exposed through a property that reads
 * and writes its private field with no checks. The class derives from BaseEntity and is
 * [Serializable], so standard .NET serialization stores the private fields.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportMstExport
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportMstExport")]
    public class Tst_TransportMstExport : BaseEntity
    {
        
        				
        /// <summary>
        /// Every time in this class is a DateTime?, so an unset value stays null rather than
        /// becoming DateTime.MinValue; the DateTimeKind is whatever the assigner supplied, since
        /// nothing here converts it.
        /// </summary>
        private DateTime? _CreateTime;
        /// <summary>
        /// CreateTime	
        /// </summary>        
        public DateTime? CreateTime
        {
            get{ return _CreateTime; }
            set{ _CreateTime = value; }
        }
        
        private string _DeliveryCode;
        /// <summary>
        /// DeliveryCode	
        /// </summary>        
        public string DeliveryCode
        {
            get{ return _DeliveryCode; }
            set{ _DeliveryCode = value; }
        }
        
        private DateTime? _OSWarehouseInTime;
        /// <summary>
        /// OSWarehouseInTime	
        /// </summary>        
        public DateTime? OSWarehouseInTime
        {
            get{ return _OSWarehouseInTime; }
            set{ _OSWarehouseInTime = value; }
        }
        
        private DateTime? _ApplyTime;
        /// <summary>
        /// ApplyTime	
        /// </summary>        
        public DateTime? ApplyTime
        {
            get{ return _ApplyTime; }
            set{ _ApplyTime = value; }
        }
        
        private DateTime? _MergerTime;
        /// <summary>
        /// MergerTime	
        /// </summary>        
        public DateTime? MergerTime
        {
            get{ return _MergerTime; }
            set{ _MergerTime = value; }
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
        
        private DateTime? _WarehouseOutTime;
        /// <summary>
        /// WarehouseOutTime	
        /// </summary>        
        public DateTime? WarehouseOutTime
        {
            get{ return _WarehouseOutTime; }
            set{ _WarehouseOutTime = value; }
        }
        
        /// <summary>
        /// TransportCount is an int? and may be null; code that totals it must treat null
        /// separately from 0.
        /// </summary>
        private int? _TransportCount;
        /// <summary>
        /// TransportCount	
        /// </summary>        
        public int? TransportCount
        {
            get{ return _TransportCount; }
            set{ _TransportCount = value; }
        }
        
    }
}
