/*
 * Holds one row of the Tst_SplitTransportDtl table as a serializable entity keyed by
 * SplitTransportDtlID with a default descending order on that key. Alongside the key it carries a
 * new order code, a short status flag, create, update and delete user and time pairs, and a Guid
 * column. Every setter writes its backing field first and then, when the incoming value is null or
 * not equal to the previous one, raises both OnPropertyChanged and OnMappingPropertyChanged from
 * BaseEntity with the column name, old value and new value.
 */
#region namespace

using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

#endregion
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Tst_SplitTransportDtl Entity
	/// </summary>
	[Serializable]
	[TableMapping(Name="Tst_SplitTransportDtl", PrimaryKey="SplitTransportDtlID",DefaultOrderBy=@" SplitTransportDtlID Desc")]
	public class Tst_SplitTransportDtl:BaseEntity
	{

		#region Private Members

		/// <summary>
		/// All fields are nullable, so an unset column reads as null rather than a default such as
		/// 0 or an empty Guid.
		/// </summary>
		private int? _splitTransportDtlID;
		private string _newTransportOrderCode;
		private short? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private Guid? _transportFormMstGuid;

		#endregion

		#region Public Attributes

		/// <summary>
		/// The mapping carries no AutoIncrement flag, and this setter raises both change
		/// notifications like every other column.
		/// </summary>
		[ColumnMapping(Name="SplitTransportDtlID")]
		public int? SplitTransportDtlID
		{
			get{ return _splitTransportDtlID; }
			set
			{
                object oldValue = _splitTransportDtlID;
				_splitTransportDtlID = value;
				// Because value is tested for null before Equals runs, assigning null always
				// raises the notifications, even when the field was already null; assigning 7 over
				// 7 raises nothing.
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("SplitTransportDtlID", oldValue, _splitTransportDtlID);  OnMappingPropertyChanged("SplitTransportDtlID", oldValue, _splitTransportDtlID);
				}
			}
		}

		[ColumnMapping(Name="NewTransportOrderCode")]
		public string NewTransportOrderCode
		{
			get { return _newTransportOrderCode; }
			set
			{
                var oldValue = _newTransportOrderCode;
			    // The field receives CommonExt.SubStr of the input with 18, while the equality
			    // test uses the raw input, so the value reported as new is the stored result and
			    // may differ from what was assigned.
			    _newTransportOrderCode = CommonExt.SubStr(value, 18);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("NewTransportOrderCode", oldValue, _newTransportOrderCode);  OnMappingPropertyChanged("NewTransportOrderCode", oldValue, _newTransportOrderCode);
				}
			}
		}

		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag
		{
			get{ return _statusFlag; }
			set
			{
                // Boxing into object keeps the previous value for the Equals test and the
                // notification after the field is overwritten on the next line.
                object oldValue = _statusFlag;
				_statusFlag = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);  OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
		}

		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
                object oldValue = _createTime;
				_createTime = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);  OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
                object oldValue = _createUser;
				_createUser = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);  OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
                object oldValue = _updateTime;
				_updateTime = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);  OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
		}

		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get{ return _updateUser; }
			set
			{
                object oldValue = _updateUser;
				_updateUser = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);  OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
		}

		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set
			{
                object oldValue = _deleteUser;
				_deleteUser = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);  OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}

		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
                object oldValue = _deleteTime;
				_deleteTime = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);  OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}

		[ColumnMapping(Name="TransportFormMstGuid")]
		public Guid? TransportFormMstGuid
		{
			get{ return _transportFormMstGuid; }
			set
			{
                // Guid? Equals compares by value, so assigning an equal Guid from another instance
                // raises no notification.
                object oldValue = _transportFormMstGuid;
				_transportFormMstGuid = value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);  OnMappingPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);
				}
			}
		}

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Tst_SplitTransportDtl"/> class.
        /// </summary>
        public Tst_SplitTransportDtl()
        {
        }

        #endregion
    }
}
