/*
 * Holds one row of the Sys_CarryPort table as an object whose nullable fields the framework maps
 * to columns through the TableMapping and ColumnMapping attributes, with default ordering by
 * descending key. Every setter follows the same order: capture the old field value, store the new
 * one, then report the change to the base class hooks unless the new value is non-null and equal
 * to the old one. String properties store the result of SubStr with a per-column limit, while the
 * change test still compares the incoming value. The key property reports only through
 * OnPropertyChanged, and every other property also calls OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    /// Sys_CarryPort 
	/// 
    ///</summary>
	[Serializable]
	[TableMapping(Name = "Sys_CarryPort",PrimaryKey="CarryPortID",DefaultOrderBy=" CarryPortID Desc")]
    public class Sys_CarryPort : BaseEntity
    {
        #region Private Members

		/// <summary>
		/// All fields are nullable and the constructor assigns none, so reading any property of a
		/// new instance returns null rather than 0 or an empty string.
		/// </summary>
		private int? _carryPortID; 
        private string _carryPortName; 
        private string _moPortName; 
        private string _carryPortCode; 
        private int? _deliveryID; 
        private string _remark; 
        private int? _sortOrder; 
        /// <summary>
        /// StatusFlag is a nullable 16-bit integer here, not a bool as in the weight rule entity,
        /// so values other than 0 and 1 can be stored.
        /// </summary>
        private Int16? _statusFlag; 
        private DateTime? _createTime; 
        private int? _createUser; 
        private DateTime? _updateTime; 
        private int? _updateUser; 
        private int? _deleteUser; 
        private DateTime? _deleteTime; 
        private string _tCode; 
        private int? _orderFrom; 
        private string _cCode; 
        private string _logisticsCode; 
 
        #endregion

        #region Construct Functions
        /// <summary>
        /// Leaves every field null and raises no change events.
        /// </summary>
        public Sys_CarryPort()
		{
		}
		#endregion

		#region Public Properties


		/// <summary>
		/// The key column is marked AutoIncrement, and its setter calls only OnPropertyChanged, so
		/// assigning the key never reaches OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "CarryPortID", AutoIncrement = true)]
		public int? CarryPortID
		{
			get{return _carryPortID;}
			set
			{
				// The old value is read before the overwrite so that both the old and the stored
				// value can be passed to the hooks.
				var oldValue = _carryPortID;
				_carryPortID = value;
				// Events are skipped only when the new value is non-null and equal to the old one.
				// For example, old 7 and new 7 raise nothing, but old null and new null still
				// raise OnPropertyChanged with two nulls.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CarryPortID", oldValue, _carryPortID);
				}
			}
		}

		///<summary>
		///承运地
		///<summary>
		[ColumnMapping(Name = "CarryPortName")]
		public string CarryPortName
		{
			get{return _carryPortName;}
			set
			{
				var oldValue = _carryPortName;
				// The field gets value.SubStr(200), but the check below compares the raw value, so
				// for a long input the stored string and the compared string may differ.
				_carryPortName = value.SubStr(200);
				// string.Equals is ordinal and case-sensitive, so changing "Abc" to "ABC" raises
				// both events, and assigning null always raises them.
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CarryPortName", oldValue, _carryPortName);
					// The mapping hook runs after the general hook and receives the same old value
					// and the same stored value.
					OnMappingPropertyChanged("CarryPortName", oldValue, _carryPortName);
				}
			}

		}

		///<summary>
		///实际发货地名称
		///<summary>
		[ColumnMapping(Name = "MoPortName")]
		public string MoPortName
		{
			get{return _moPortName;}
			set
			{
				var oldValue = _moPortName;
				_moPortName = value.SubStr(200);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("MoPortName", oldValue, _moPortName);
					OnMappingPropertyChanged("MoPortName", oldValue, _moPortName);
				}
			}

		}

		///<summary>
		///承运地编码
		///<summary>
		[ColumnMapping(Name = "CarryPortCode")]
		public string CarryPortCode
		{
			get{return _carryPortCode;}
			set
			{
				var oldValue = _carryPortCode;
				// Code columns use a limit of 50, while the name and remark columns use 200.
				_carryPortCode = value.SubStr(50);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CarryPortCode", oldValue, _carryPortCode);
					OnMappingPropertyChanged("CarryPortCode", oldValue, _carryPortCode);
				}
			}

		}

		///<summary>
		///交货地
		///<summary>
		[ColumnMapping(Name = "DeliveryID")]
		public int? DeliveryID
		{
			get{return _deliveryID;}
			set
			{
				var oldValue = _deliveryID;
				_deliveryID = value;
				// For example, with DeliveryID 3, setting 3 again is silent, and setting 4 passes
				// old 3 and new 4 to both hooks.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeliveryID", oldValue, _deliveryID);
					OnMappingPropertyChanged("DeliveryID", oldValue, _deliveryID);
				}
			}
		}

		///<summary>
		///备注
		///<summary>
		[ColumnMapping(Name = "Remark")]
		public string Remark
		{
			get{return _remark;}
			set
			{
				var oldValue = _remark;
				_remark = value.SubStr(200);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}

		}

		[ColumnMapping(Name = "SortOrder")]
		public int? SortOrder
		{
			get{return _sortOrder;}
			set
			{
				var oldValue = _sortOrder;
				_sortOrder = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("SortOrder", oldValue, _sortOrder);
					OnMappingPropertyChanged("SortOrder", oldValue, _sortOrder);
				}
			}
		}

		///<summary>
		///状态Flag
		///<summary>
		[ColumnMapping(Name = "StatusFlag")]
		public Int16? StatusFlag
		{
			get{return _statusFlag;}
			set
			{
				var oldValue = _statusFlag;
				_statusFlag = value;
				// Int16 equality compares numeric value, so reassigning the current flag is
				// silent.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}

		}

		///<summary>
		///创建时间
		///<summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get{return _createTime;}
			set
			{
				var oldValue = _createTime;
				_createTime = value;
				// DateTime.Equals compares ticks only, so assigning the same instant with a
				// different Kind stores the new Kind but raises no events.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		///<summary>
		///创建人
		///<summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get{return _createUser;}
			set
			{
				var oldValue = _createUser;
				_createUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

		///<summary>
		///修改时间
		///<summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get{return _updateTime;}
			set
			{
				var oldValue = _updateTime;
				_updateTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
		}

		///<summary>
		///修改人
		///<summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get{return _updateUser;}
			set
			{
				var oldValue = _updateUser;
				_updateUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
		}

		///<summary>
		///删除人
		///<summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get{return _deleteUser;}
			set
			{
				var oldValue = _deleteUser;
				_deleteUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}

		///<summary>
		///删除时间
		///<summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get{return _deleteTime;}
			set
			{
				var oldValue = _deleteTime;
				_deleteTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}

		[ColumnMapping(Name = "TCode")]
		public string TCode
		{
			get{return _tCode;}
			set
			{
				var oldValue = _tCode;
				// Uses the same 50 limit as the other code columns, and the change test again uses
				// the raw input.
				_tCode = value.SubStr(50);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TCode", oldValue, _tCode);
					OnMappingPropertyChanged("TCode", oldValue, _tCode);
				}
			}

		}

		[ColumnMapping(Name = "OrderFrom")]
		public int? OrderFrom
		{
			get{return _orderFrom;}
			set
			{
				var oldValue = _orderFrom;
				_orderFrom = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("OrderFrom", oldValue, _orderFrom);
					OnMappingPropertyChanged("OrderFrom", oldValue, _orderFrom);
				}
			}
		}

		///<summary>
		/// 承运地code
		///<summary>
		[ColumnMapping(Name = "CCode")]
		public string CCode
		{
			get{return _cCode;}
			set
			{
				var oldValue = _cCode;
				_cCode = value.SubStr(50);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CCode", oldValue, _cCode);
					OnMappingPropertyChanged("CCode", oldValue, _cCode);
				}
			}

		}

		///<summary>
		/// 物流编码
		///<summary>
		[ColumnMapping(Name = "LogisticsCode")]
		public string LogisticsCode
		{
			get{return _logisticsCode;}
			set
			{
				var oldValue = _logisticsCode;
				// Ordinal comparison means a value differing only by trailing spaces counts as a
				// change and raises both events.
				_logisticsCode = value.SubStr(50);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("LogisticsCode", oldValue, _logisticsCode);
					OnMappingPropertyChanged("LogisticsCode", oldValue, _logisticsCode);
				}
			}

		}
		#endregion
    }
}
