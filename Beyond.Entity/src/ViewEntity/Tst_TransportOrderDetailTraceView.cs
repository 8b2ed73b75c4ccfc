/*
 * Models one row of the Tst_TransportOrderDetailTraceView mapping as a serializable BaseEntity
 * subclass whose properties read and write private fields with no checks or conversions.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportOrderDetailTraceView
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportOrderDetailTraceView")]
    public class Tst_TransportOrderDetailTraceView : BaseEntity
    {
        
        				
        private string _TransportOrderCode;
        /// <summary>
        /// TransportOrderCode	
        /// </summary>        
        public string TransportOrderCode
        {
            get{ return _TransportOrderCode; }
            set{ _TransportOrderCode = value; }
        }
        
        /// <summary>
        /// CreateTime is a DateTime?; nothing in the class orders or groups instances by it, so the
        /// order of several rows comes from the code that loads them.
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
        
        /// <summary>
        /// Descriptions is free text stored unchanged, with no length limit or trimming applied
        /// here.
        /// </summary>
        private string _Descriptions;
        /// <summary>
        /// Descriptions	
        /// </summary>        
        public string Descriptions
        {
            get{ return _Descriptions; }
            set{ _Descriptions = value; }
        }
        
        private int? _AreaID;
        /// <summary>
        /// AreaID	
        /// </summary>        
        public int? AreaID
        {
            get{ return _AreaID; }
            set{ _AreaID = value; }
        }
        
        /// <summary>
        /// AreaID and StatusFlag are int? with no allowed values defined here; null, 0 and any
        /// other integer are stored alike.
        /// </summary>
        private int? _StatusFlag;
        /// <summary>
        /// StatusFlag	
        /// </summary>        
        public int? StatusFlag
        {
            get{ return _StatusFlag; }
            set{ _StatusFlag = value; }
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
        
    }
}
