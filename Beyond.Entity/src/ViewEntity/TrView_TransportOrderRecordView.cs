/*
 * Holds one row of the data source named TrView_TransportOrderRecordView, with four members. Each
 * property is a plain get and set over its own nullable or string field, so a new instance reads
 * null for every member.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    /// <summary>
    /// TrView_TransportOrderRecordView
    /// </summary>
    [TableMapping(Name = "TrView_TransportOrderRecordView")]
    [Serializable]
	public class TrView_TransportOrderRecordView:BaseEntity
	{
		#region fields
		private long? _transportOrderID;
		private int? _updateUser;
		private string _transportOrderCode;
		private int? _wareHouseId;
		#endregion
		
	    #region property methods
        public long? TransportOrderID 
        { 
              get{ return _transportOrderID; }
              set{ _transportOrderID = value; }
        }
        public int? UpdateUser 
        { 
              get{ return _updateUser; }
              set{ _updateUser = value; }
        }
        public string TransportOrderCode 
        { 
              get{ return _transportOrderCode; }
              set{ _transportOrderCode = value; }
        }
        /// <summary>
        /// This property is spelled wareHouseId in lower camel case, unlike the members beside it,
        /// so any code that refers to it by name must use that exact spelling.
        /// </summary>
        public int? wareHouseId 
        { 
              get{ return _wareHouseId; }
              set{ _wareHouseId = value; }
        }
        #endregion
		
	}
}
