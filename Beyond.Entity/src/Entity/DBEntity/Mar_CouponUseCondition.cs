/*
 * Holds one row of the Mar_CouponUseCondition table as a BaseEntity whose setters report each edit
 * to the base class. Every setter saves the old value in temp and stores the new one; Name and
 * Remarks are first passed through SubStr with a limit. When the new value is null or differs from
 * the old one, the setter calls OnPropertyChanged, and for every column except the auto-increment
 * ConditionID key it also calls OnMappingPropertyChanged, passing the column name, the old value
 * and the stored value. Writing a backing field directly skips both calls.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 优惠券使用条件实体类
	/// </summary>
	[TableMapping(Name = "Mar_CouponUseCondition", PrimaryKey = "ConditionID",DefaultOrderBy=" ConditionID Desc")]
	[Serializable]
	public class Mar_CouponUseCondition : BaseEntity	
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public Mar_CouponUseCondition()
		{			
		}
		#endregion

		#region 属性定义

		/// <summary>
		/// Backing fields, one per mapped column, all nullable so that an unset column stays null
		/// instead of taking a default such as 0 or false.
		/// </summary>
		private int? _conditionID;
		private string _name;
		private decimal? _quota;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private bool? _statusFlag;
		private string _remarks;



		/// <summary>
		/// Key column flagged AutoIncrement; unlike every other property here, its setter never
		/// calls OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "ConditionID", AutoIncrement = true)]
		public int? ConditionID
		{
			get
			{
				return this._conditionID;
			}
			set
			{
				var temp = _conditionID;
				_conditionID = value;
				// A null assignment always notifies, even when the field was already null. A
				// non-null value notifies only if it differs from temp: 5 then 5 raises nothing,
				// while 5 then 7 raises ("ConditionID", 5, 7).
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("ConditionID", temp, _conditionID);
				}
			}
		}
		[ColumnMapping(Name = "Name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				var temp = _name;
				// The field receives SubStr(value, 50), but the test below compares the raw
				// argument with the previous stored value. If SubStr returns something other than
				// its input, assigning the same string again counts as a change every time.
				_name = value.SubStr(50);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Name", temp, _name);
                    this.OnMappingPropertyChanged("Name", temp, _name);
				}
			}
		}
		[ColumnMapping(Name = "Quota")]
		public decimal? Quota
		{
			get
			{
				return this._quota;
			}
			set
			{
				var temp = _quota;
				_quota = value;
				// Example: Quota 10 then null calls both notifiers with (10, null), and null then
				// null still calls them.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("Quota", temp, _quota);
                    this.OnMappingPropertyChanged("Quota", temp, _quota);
				}
			}
		}
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				var temp = _createUser;
				_createUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateUser", temp, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			}
		}
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				var temp = _createTime;
				_createTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateTime", temp, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			}
		}
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				var temp = _deleteUser;
				_deleteUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteUser", temp, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);
				}
			}
		}
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get
			{
				return this._deleteTime;
			}
			set
			{
				var temp = _deleteTime;
				_deleteTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteTime", temp, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);
				}
			}
		}
		[ColumnMapping(Name = "StatusFlag")]
		public bool? StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				var temp = _statusFlag;
				_statusFlag = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("StatusFlag", temp, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);
				}
			}
		}
		[ColumnMapping(Name = "Remarks")]
		public string Remarks
		{
			get
			{
				return this._remarks;
			}
			set
			{
				var temp = _remarks;
				// Follows the same pattern as Name with a limit of 100. The notifiers receive the
				// SubStr result, not the raw argument.
				_remarks = value.SubStr(100);             
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("Remarks", temp, _remarks);
                    this.OnMappingPropertyChanged("Remarks", temp, _remarks);
				}
			}
		}
		#endregion
	}
}
