/*
 * Maps one row of Tr_CustomsClearanceAttr. The row holds a clearance number and a clearance
 * company code against a transport order id, plus create and delete audit values; it has no update
 * columns. Every setter stores the new value and then notifies when that value is null or differs
 * from the old one. Id, the auto-increment key, raises only OnPropertyChanged, while the other
 * seven properties also raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
	/// <summary>
	/// Table Mapping: Tr_CustomsClearanceAttr
	/// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_CustomsClearanceAttr", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_CustomsClearanceAttr : BaseEntity
    {
        #region fields
		/// <summary>
		/// Every field is nullable, so unset columns read as null. The matching setters are the
		/// only writers in this class.
		/// </summary>
		private long? _id;
		private long? _transportOrderID;
		private string _clearanceNumber;
		private string _clearanceCompanyCode;
		private DateTime? _createTime;
		private int? _createUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;

        #endregion

        #region Properties

        /// <summary>
        /// Id is the primary key named in TableMapping. Its setter skips OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
		public  long? Id
		{
		  get{ return _id;}
		  set
		  {
			// The old value is captured as an object before assignment so it can be passed to the
			// notification. With old 3 and new 3, no event is raised.
			object oldValue = _id;
			_id = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("Id", oldValue, _id);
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

        [ColumnMapping(Name = "ClearanceNumber")]
		public  string ClearanceNumber
		{
		  get{ return _clearanceNumber;}
		  set
		  {
			object oldValue = _clearanceNumber;
			// ClearanceNumber stores SubStr(value, 50). The change test that follows still
			// compares the raw incoming value.
			_clearanceNumber = value.SubStr(50);
			// The null check short-circuits ahead of value.Equals, which would throw for a null
			// string.
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("ClearanceNumber", oldValue, _clearanceNumber);
				OnMappingPropertyChanged("ClearanceNumber", oldValue, _clearanceNumber);
			}
		  }
		}	

        [ColumnMapping(Name = "ClearanceCompanyCode")]
		public  string ClearanceCompanyCode
		{
		  get{ return _clearanceCompanyCode;}
		  set
		  {
			object oldValue = _clearanceCompanyCode;
			// ClearanceCompanyCode uses the same number, 50.
			_clearanceCompanyCode = value.SubStr(50);
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("ClearanceCompanyCode", oldValue, _clearanceCompanyCode);
				OnMappingPropertyChanged("ClearanceCompanyCode", oldValue, _clearanceCompanyCode);
			}
		  }
		}	

        [ColumnMapping(Name = "CreateTime")]
		public  DateTime? CreateTime
		{
		  get{ return _createTime;}
		  set
		  {
			object oldValue = _createTime;
			// Nullable DateTime equality compares ticks and ignores Kind, so the same instant with
			// a different Kind raises nothing.
			_createTime = value;
			if (value == null || !value.Equals(oldValue))
			{
				OnPropertyChanged("CreateTime", oldValue, _createTime);
				OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			}
		  }
		}	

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

        /// <summary>
        /// DeleteTime is the last mapped column. A null assignment always raises both
        /// notifications, even when the field was already null.
        /// </summary>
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
				OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
				OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			}
		  }
		}	


        #endregion
    }
}
