/*
 * Maps the Tst_TransportOffShelfReinforceView view as a serializable BaseEntity subclass, and each
 * property passes straight through to its private field. Every member is a string except
 * WarehouseID, so the class does no parsing of dates, lists or numbers that may arrive as text.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    // Table ：Tst_TransportOffShelfReinforceView
    /// </summary>		
    [Serializable]
    [TableMapping(Name = "Tst_TransportOffShelfReinforceView")]
    public class Tst_TransportOffShelfReinforceView : BaseEntity
    {
        
        				
        private string _OSDeliveryCode;
        /// <summary>
        /// OSDeliveryCode	
        /// </summary>        
        public string OSDeliveryCode
        {
            get{ return _OSDeliveryCode; }
            set{ _OSDeliveryCode = value; }
        }
        
        /// <summary>
        /// WarehouseID is a non-nullable int, unlike most numeric members in these classes; if
        /// never assigned it reads as 0, so 0 cannot be told apart from a missing value.
        /// </summary>
        private int _WarehouseID;
        /// <summary>
        /// WarehouseID	
        /// </summary>        
        public int WarehouseID
        {
            get{ return _WarehouseID; }
            set{ _WarehouseID = value; }
        }
        
        private string _StoreCode;
        /// <summary>
        /// StoreCode	
        /// </summary>        
        public string StoreCode
        {
            get{ return _StoreCode; }
            set{ _StoreCode = value; }
        }
        
        /// <summary>
        /// OSWarehouseInTime is a string here, not a DateTime?, so the text is kept exactly as
        /// assigned and any date handling, including format and culture, falls to the reader.
        /// </summary>
        private string _OSWarehouseInTime;
        /// <summary>
        /// OSWarehouseInTime	
        /// </summary>        
        public string OSWarehouseInTime
        {
            get{ return _OSWarehouseInTime; }
            set{ _OSWarehouseInTime = value; }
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
        
        private string _Products;
        /// <summary>
        /// Products	
        /// </summary>        
        public string Products
        {
            get{ return _Products; }
            set{ _Products = value; }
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
        
        /// <summary>
        /// AddedServices and FinishedAddedServices are independent strings; the class keeps no
        /// relation between them and neither splits nor compares their contents.
        /// </summary>
        private string _AddedServices;
        /// <summary>
        /// AddedServices	
        /// </summary>        
        public string AddedServices
        {
            get{ return _AddedServices; }
            set{ _AddedServices = value; }
        }
        
        private string _FinishedAddedServices;
        /// <summary>
        /// FinishedAddedServices	
        /// </summary>        
        public string FinishedAddedServices
        {
            get{ return _FinishedAddedServices; }
            set{ _FinishedAddedServices = value; }
        }
        
    }
}
