/*
 * Maps one row of table Dis_DesignationDiscount: a description, a decimal discount value, start
 * and end times, three boolean support options, a remark, a boolean status flag and create/delete
 * audit columns. Every setter writes its backing field first. It then raises OnPropertyChanged,
 * plus OnMappingPropertyChanged for all columns but the key, when the input is null or differs
 * from the old value. Description and Remark pass through SubStr with limits of 500 and 2000. No
 * setter checks one column against another, such as StartTime against EndTime.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Here the key column is spelled ID, upper case, and the default ordering text is " ID Desc".
	/// Serializable lets the fields below be serialized.
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Dis_DesignationDiscount", PrimaryKey = "ID",  DefaultOrderBy = " ID Desc")]
	public class Dis_DesignationDiscount : BaseEntity
	{
		#region Fields

	    /// <summary>
	    /// _iD backs the ID property; the field name follows the upper-case column name.
	    /// </summary>
	    private int? _iD;
	    private string _description;
	    private decimal? _discountValue;
	    private DateTime? _startTime;
	    private DateTime? _endTime;
	    private DateTime? _createTime;
	    private int? _createUser;
	    private DateTime? _deleteTime;
	    private int? _deleteUser;
	    private bool? _supportSingle;
	    private bool? _supportMerger;
	    private string _remark;
	    private bool? _statusFlag;
	    private bool? _supportCoupon;


		#endregion

		#region Properties

		/// <summary>
		/// ID is auto-increment and raises only OnPropertyChanged, never the mapping notification.
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
            get { return _iD; }
			set
			{
                var oldValue = _iD;
                _iD = value;
                // A null ID always notifies. A non-null ID notifies only when it differs from the
                // old one.
                if (value == null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ID", oldValue, _iD);
			    }                
			}
		}
        /// <summary>
        /// 折扣描述
        /// </summary>
		[ColumnMapping(Name = "Description")]
		public string Description
		{
            get { return _description; }
			set
			{
                var oldValue = _description;
                // The getter and notifications get the SubStr(500) result, which can differ from
                // what was assigned.
                _description = value.SubStr(500);
                // The raw input is compared with the stored old value. A string that SubStr
                // altered still counts as changed on every repeat assignment. The null test keeps
                // Equals off a null string.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("Description", oldValue, _description);
					OnMappingPropertyChanged("Description", oldValue, _description);
				}
			}
		}
        /// <summary>
        /// 折扣值
        /// </summary>
		[ColumnMapping(Name = "DiscountValue")]
		public decimal? DiscountValue
		{
            get { return _discountValue; }
			set
			{
                var oldValue = _discountValue;
                // The field is overwritten before the comparison runs.
                _discountValue = value;
                // Decimal equality ignores scale, so 0.9 after 0.90 raises nothing. The new scale
                // is still stored, because the field was written first.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DiscountValue", oldValue, _discountValue);
					OnMappingPropertyChanged("DiscountValue", oldValue, _discountValue);
				}
			}
		}
        /// <summary>
        /// 启用起始时间
        /// </summary>
		[ColumnMapping(Name = "StartTime")]
		public DateTime? StartTime
		{
            get { return _startTime; }
			set
			{
                var oldValue = _startTime;
                // StartTime is stored without comparing it to EndTime. A range whose end precedes
                // its start is kept as given.
                _startTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("StartTime", oldValue, _startTime);
					OnMappingPropertyChanged("StartTime", oldValue, _startTime);
				}
			}
		}
        /// <summary>
        /// 启用结束时间
        /// </summary>
		[ColumnMapping(Name = "EndTime")]
		public DateTime? EndTime
		{
            get { return _endTime; }
			set
			{
                var oldValue = _endTime;
                // EndTime equality compares ticks only, so a value with the same instant but
                // another DateTimeKind is stored without notification.
                _endTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("EndTime", oldValue, _endTime);
					OnMappingPropertyChanged("EndTime", oldValue, _endTime);
				}
			}
		}
        /// <summary>
        /// 创建时间
        /// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
            get { return _createTime; }
			set
			{
                var oldValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}
        /// <summary>
        /// 创建人ID
        /// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
            get { return _createUser; }
			set
			{
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}
        /// <summary>
        /// 删除时间
        /// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
            get { return _deleteTime; }
			set
			{
                var oldValue = _deleteTime;
                // DeleteTime is set apart from DeleteUser. Each reports only its own change.
                _deleteTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}
        /// <summary>
        /// 删除人ID
        /// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
            get { return _deleteUser; }
			set
			{
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}
        /// <summary>
        /// 单活动支持
        /// </summary>
		[ColumnMapping(Name = "SupportSingle")]
		public bool? SupportSingle
		{
            get { return _supportSingle; }
			set
			{
                var oldValue = _supportSingle;
                // SupportSingle has three states: null, true and false. Null always notifies, true
                // to false notifies, and true to true does not.
                _supportSingle = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("SupportSingle", oldValue, _supportSingle);
					OnMappingPropertyChanged("SupportSingle", oldValue, _supportSingle);
				}
			}
		}
        /// <summary>
        /// 合并活动支持
        /// </summary>
		[ColumnMapping(Name = "SupportMerger")]
		public bool? SupportMerger
		{
            get { return _supportMerger; }
			set
			{
                var oldValue = _supportMerger;
                // SupportMerger follows the same three-state rule as SupportSingle and is set
                // independently of it. Both can be true at once.
                _supportMerger = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("SupportMerger", oldValue, _supportMerger);
					OnMappingPropertyChanged("SupportMerger", oldValue, _supportMerger);
				}
			}
		}
        /// <summary>
        /// 备注
        /// </summary>
		[ColumnMapping(Name = "Remark")]
		public string Remark
		{
            get { return _remark; }
			set
			{
                var oldValue = _remark;
                // Remark has the largest limit in this class: SubStr(2000).
                _remark = value.SubStr(2000);
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}
		}
        /// <summary>
        /// 禁用/启用
        /// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public bool? StatusFlag
		{
            get { return _statusFlag; }
			set
			{
                var oldValue = _statusFlag;
                // Unlike the int? StatusFlag of Dis_ActivityGroup and Dis_CardType, this one is a
                // nullable bool. Only true, false or null can be stored.
                _statusFlag = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
		}
        /// <summary>
        /// 优惠券
        /// </summary>
		[ColumnMapping(Name = "SupportCoupon")]
		public bool? SupportCoupon
		{
            get { return _supportCoupon; }
			set
			{
                var oldValue = _supportCoupon;
                // SupportCoupon is stored with no check against SupportSingle or SupportMerger.
                // Any combination of the three flags is accepted.
                _supportCoupon = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("SupportCoupon", oldValue, _supportCoupon);
					OnMappingPropertyChanged("SupportCoupon", oldValue, _supportCoupon);
				}
			}
		}
		#endregion
	}
}
