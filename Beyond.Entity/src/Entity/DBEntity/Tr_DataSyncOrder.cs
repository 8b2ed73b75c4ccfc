/*
 * Maps one row of the Tr_DataSyncOrder table to an object that tracks its own edits. Each public
 * property reads and writes a private nullable backing field. Each setter keeps the old value,
 * stores the new one, and then reports the change through the inherited OnPropertyChanged. Every
 * property except ID also reports through OnMappingPropertyChanged. String properties pass the
 * incoming value through SubStr with a per-column number before storing it. The class attributes
 * bind the type to the table with ID as primary key and a default order of descending ID.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Table Mapping: Tr_DataSyncOrder
	/// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_DataSyncOrder", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tr_DataSyncOrder : BaseEntity
    {
        #region fields
		/// <summary>
		/// All backing fields are nullable, so a column that was never assigned reads as null
		/// rather than as 0 or DateTime.MinValue. The property setters below are the only code in
		/// this class that writes them, which keeps each stored value and its change notification
		/// in step.
		/// </summary>
		private long? _iD;
		private long? _transportFormMstID;
		private string _oSDeliveryCode;
		private long? _transportClaimID;
		private string _deliveryCode;
		private long? _transportOrderID;
		private string _transportOrderCode;
		private int? _logisticsTransferMstID;
		private string _logisticsTransferMstCode;
		private int? _logisticsTransferDtlID;
		private string _logisticsTransferDtlCode;
		private int? _domesticDeliveryID;
		private string _domesticDeliveryCode;
		private string _extenalOrderCode;
		private string _siteCode;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _updateUser;
		private DateTime? _updateTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;

        #endregion

        #region Properties

        /// <summary>
        /// ID is mapped as auto-increment, and its setter raises only OnPropertyChanged. Unlike
        /// every other property here, it never calls OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
		public  long? ID
		{
		  get{ return _iD;}
		  set
		  {
			// The old value is boxed into an object before the field is overwritten, so the
			// notification can still carry it. A null nullable boxes to a null reference.
			object oldValue = _iD;
			_iD = value;
			// For nullable numbers, Equals compares the underlying values. With old value 7,
			// assigning 7 raises nothing, while assigning 8 raises with (7, 8). A null assignment
			// always raises, even when the field was already null.
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("ID", oldValue, _iD);
			}
		  }
		}	

        /// <summary>
        /// This is the pattern every later property follows. Both notifications fire in the same
        /// order and receive the same name, old value and stored value.
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
		public  long? TransportFormMstID
		{
		  get{ return _transportFormMstID;}
		  set
		  {
			object oldValue = _transportFormMstID;
			_transportFormMstID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
				OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
			}
		  }
		}	

        [ColumnMapping(Name = "OSDeliveryCode")]
		public  string OSDeliveryCode
		{
		  get{ return _oSDeliveryCode;}
		  set
		  {
			object oldValue = _oSDeliveryCode;
			// The field receives SubStr's result, not the raw input. The notifications pass that
			// stored result as the new value.
			_oSDeliveryCode = value.SubStr(40);
			// The null test must come first, because calling Equals on a null string would throw.
			// The comparison is between the raw incoming value and the previously stored field.
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
				OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
			}
		  }
		}	

        [ColumnMapping(Name = "TransportClaimID")]
		public  long? TransportClaimID
		{
		  get{ return _transportClaimID;}
		  set
		  {
			object oldValue = _transportClaimID;
			_transportClaimID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("TransportClaimID", oldValue, _transportClaimID);
				OnMappingPropertyChanged("TransportClaimID", oldValue, _transportClaimID);
			}
		  }
		}	

        [ColumnMapping(Name = "DeliveryCode")]
		public  string DeliveryCode
		{
		  get{ return _deliveryCode;}
		  set
		  {
			object oldValue = _deliveryCode;
			// Same SubStr-then-compare sequence as OSDeliveryCode, with the number 40.
			_deliveryCode = value.SubStr(40);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
				OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
			}
		  }
		}	

        [ColumnMapping(Name = "TransportOrderID")]
		public  long? TransportOrderID
		{
		  get{ return _transportOrderID;}
		  set
		  {
			object oldValue = _transportOrderID;
			_transportOrderID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
				OnMappingPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
			}
		  }
		}	

        [ColumnMapping(Name = "TransportOrderCode")]
		public  string TransportOrderCode
		{
		  get{ return _transportOrderCode;}
		  set
		  {
			object oldValue = _transportOrderCode;
			// TransportOrderCode passes 14 to SubStr. This is the smallest number used by any
			// string property in this class.
			_transportOrderCode = value.SubStr(14);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
				OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
			}
		  }
		}	

        [ColumnMapping(Name = "LogisticsTransferMstID")]
		public  int? LogisticsTransferMstID
		{
		  get{ return _logisticsTransferMstID;}
		  set
		  {
			object oldValue = _logisticsTransferMstID;
			_logisticsTransferMstID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
				OnMappingPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
			}
		  }
		}	

        [ColumnMapping(Name = "LogisticsTransferMstCode")]
		public  string LogisticsTransferMstCode
		{
		  get{ return _logisticsTransferMstCode;}
		  set
		  {
			object oldValue = _logisticsTransferMstCode;
			// LogisticsTransferMstCode and LogisticsTransferDtlCode both pass 50 to SubStr.
			_logisticsTransferMstCode = value.SubStr(50);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("LogisticsTransferMstCode", oldValue, _logisticsTransferMstCode);
				OnMappingPropertyChanged("LogisticsTransferMstCode", oldValue, _logisticsTransferMstCode);
			}
		  }
		}	

        [ColumnMapping(Name = "LogisticsTransferDtlID")]
		public  int? LogisticsTransferDtlID
		{
		  get{ return _logisticsTransferDtlID;}
		  set
		  {
			object oldValue = _logisticsTransferDtlID;
			_logisticsTransferDtlID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
				OnMappingPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
			}
		  }
		}	

        [ColumnMapping(Name = "LogisticsTransferDtlCode")]
		public  string LogisticsTransferDtlCode
		{
		  get{ return _logisticsTransferDtlCode;}
		  set
		  {
			object oldValue = _logisticsTransferDtlCode;
			_logisticsTransferDtlCode = value.SubStr(50);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("LogisticsTransferDtlCode", oldValue, _logisticsTransferDtlCode);
				OnMappingPropertyChanged("LogisticsTransferDtlCode", oldValue, _logisticsTransferDtlCode);
			}
		  }
		}	

        [ColumnMapping(Name = "DomesticDeliveryID")]
		public  int? DomesticDeliveryID
		{
		  get{ return _domesticDeliveryID;}
		  set
		  {
			object oldValue = _domesticDeliveryID;
			_domesticDeliveryID = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("DomesticDeliveryID", oldValue, _domesticDeliveryID);
				OnMappingPropertyChanged("DomesticDeliveryID", oldValue, _domesticDeliveryID);
			}
		  }
		}	

        [ColumnMapping(Name = "DomesticDeliveryCode")]
		public  string DomesticDeliveryCode
		{
		  get{ return _domesticDeliveryCode;}
		  set
		  {
			object oldValue = _domesticDeliveryCode;
			// DomesticDeliveryCode passes 40, the same as the two delivery code properties above.
			_domesticDeliveryCode = value.SubStr(40);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
				OnMappingPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
			}
		  }
		}	

        /// <summary>
        /// The property and column names are both spelled ExtenalOrderCode. Renaming one without
        /// the other would break the column mapping.
        /// </summary>
        [ColumnMapping(Name = "ExtenalOrderCode")]
		public  string ExtenalOrderCode
		{
		  get{ return _extenalOrderCode;}
		  set
		  {
			object oldValue = _extenalOrderCode;
			_extenalOrderCode = value.SubStr(50);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("ExtenalOrderCode", oldValue, _extenalOrderCode);
				OnMappingPropertyChanged("ExtenalOrderCode", oldValue, _extenalOrderCode);
			}
		  }
		}	

        [ColumnMapping(Name = "SiteCode")]
		public  string SiteCode
		{
		  get{ return _siteCode;}
		  set
		  {
			object oldValue = _siteCode;
			// SiteCode passes 30 to SubStr.
			_siteCode = value.SubStr(30);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("SiteCode", oldValue, _siteCode);
				OnMappingPropertyChanged("SiteCode", oldValue, _siteCode);
			}
		  }
		}	

        /// <summary>
        /// The create, update and delete user and time properties are plain nullable values. This
        /// class sets none of them itself, so whoever builds or edits the entity must fill them.
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
		public  int? CreateUser
		{
		  get{ return _createUser;}
		  set
		  {
			object oldValue = _createUser;
			_createUser = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("CreateUser", oldValue, _createUser);
				OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
			}
		  }
		}	

        [ColumnMapping(Name = "CreateTime")]
		public  DateTime? CreateTime
		{
		  get{ return _createTime;}
		  set
		  {
			// DateTime.Equals compares ticks only and ignores Kind. Reassigning the same instant
			// with a different Kind therefore raises no notification.
			object oldValue = _createTime;
			_createTime = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("CreateTime", oldValue, _createTime);
				OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			}
		  }
		}	

        [ColumnMapping(Name = "UpdateUser")]
		public  int? UpdateUser
		{
		  get{ return _updateUser;}
		  set
		  {
			object oldValue = _updateUser;
			_updateUser = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("UpdateUser", oldValue, _updateUser);
				OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
			}
		  }
		}	

        [ColumnMapping(Name = "UpdateTime")]
		public  DateTime? UpdateTime
		{
		  get{ return _updateTime;}
		  set
		  {
			object oldValue = _updateTime;
			_updateTime = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("UpdateTime", oldValue, _updateTime);
				OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
			}
		  }
		}	

        /// <summary>
        /// DeleteUser and DeleteTime notify exactly like the other columns. Assigning null to them
        /// still raises both events.
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
		public  int? DeleteUser
		{
		  get{ return _deleteUser;}
		  set
		  {
			object oldValue = _deleteUser;
			_deleteUser = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
				OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
			}
		  }
		}	

        [ColumnMapping(Name = "DeleteTime")]
		public  DateTime? DeleteTime
		{
		  get{ return _deleteTime;}
		  set
		  {
			object oldValue = _deleteTime;
			_deleteTime = value;
			if (value == null || !value.Equals(oldValue))
			{
				// This is the last column. Any new property should repeat the same store, compare
				// and notify steps to stay tracked.
				OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
				OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			}
		  }
		}	


        #endregion
    }
}
