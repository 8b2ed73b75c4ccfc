/*
 * Holds one row of the Bsr_ChannelIDCardRate table for the Hqew.DMSFrame entity layer.
 * TableMapping binds the class to that table, with Id as primary key and a default order of Id
 * descending, and each ColumnMapping binds a property to its column. Every setter keeps the
 * previous value, stores the new one, then reports the property name, old value and new value
 * through the BaseEntity methods OnPropertyChanged and OnMappingPropertyChanged. Id reports only
 * through OnPropertyChanged, and every other property reports through both.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 对象名称：Bsr_ChannelIDCardRate
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Bsr_ChannelIDCardRate", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Bsr_ChannelIDCardRate:BaseEntity
	{
		#region Model
        private int? _id;

        private int? _ruleId;

        private int? _rate;

        private DateTime? _createTime;

        private int? _createUser;

        private DateTime? _updateTime;

        private int? _updateUser;

        private DateTime? _deleteTime;

        private int? _deleteUser;
        /// <summary>
        /// Unlike the other fields this one is a plain int, so OrderLevel starts at 0 and can never
        /// be null.
        /// </summary>
        private int _orderLevel;
        #region -- 扩展属性 --

        /// <summary>
        /// 优先级
        /// </summary>
        [ColumnMapping(Name = "OrderLevel")]
        public int OrderLevel
        {
            get
            {
                return _orderLevel;
            }
            set
            {
                // The old value is captured before the assignment so it can be passed to both
                // change methods together with the new one.
                var objValue = _orderLevel;
                _orderLevel = value;
                // This is a plain int comparison: setting 3 when the field already holds 3 raises
                // nothing, while setting 4 raises both methods with old 3 and new 4.
                if (value.Equals(objValue) == false)
                {
                    this.OnPropertyChanged("OrderLevel", objValue, this._orderLevel);
                    this.OnMappingPropertyChanged("OrderLevel", objValue, this._orderLevel);
                }
            }
        }
        #endregion

		/// <summary>
		/// 主键
		/// </summary>
		[ColumnMapping(Name = "Id" , AutoIncrement =true)]
		public int? Id
		{
			get
			{
				return _id;
			}
			set
			{
				var objValue = _id;
				_id = value;
				// For a nullable key a null assignment always counts as a change, even when the
				// field was already null; otherwise Equals compares the numbers, so 7 replacing 7
				// is silent.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					// Only OnPropertyChanged is raised for the key, unlike every other setter in
					// this class, which also calls OnMappingPropertyChanged.
					this.OnPropertyChanged("Id", objValue, this._id);
				}

			}
		}
		/// <summary>
		/// RuleId
		/// </summary>
		[ColumnMapping(Name = "RuleId")]
		public int? RuleId
		{
			get
			{
                return  _ruleId;
			}
			set
			{
                var objValue = _ruleId;
                _ruleId = value;
				// This follows the same rule as Id: null fires both methods every time, while
				// equal non-null values such as 10 then 10 fire neither.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("RuleId", objValue, this._ruleId);
                    // The mapping change method runs after OnPropertyChanged and receives the same
                    // old and new values.
                    this.OnMappingPropertyChanged("RuleId", objValue, this._ruleId);
				}

			}
		}
		/// <summary>
		/// Rate
		/// </summary>
		[ColumnMapping(Name = "Rate")]
		public int? Rate
		{
			get
			{
                return  _rate;
			}
			set
			{
                var objValue = _rate;
                _rate = value;
				// Rate is a whole int?, and this class neither limits its range nor converts it.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("Rate", objValue, this._rate);
                    this.OnMappingPropertyChanged("Rate", objValue, this._rate);
				}

			}
		}
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
                return  _createTime;
			}
			set
			{
                var objValue = _createTime;
                _createTime = value;
				// DateTime? values are compared with Equals, so times that differ by even one tick
				// count as a change and raise both methods.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("CreateTime", objValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", objValue, this._createTime);
				}

			}
		}
		/// <summary>
		/// CreateUser
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get
			{
                return  _createUser;
			}
			set
			{
                var objValue = _createUser;
                _createUser = value;
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("CreateUser", objValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", objValue, this._createUser);
				}

			}
		}
		/// <summary>
		/// UpdateTime
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get
			{
                return  _updateTime;
			}
			set
			{
                var objValue = _updateTime;
                _updateTime = value;
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("UpdateTime", objValue, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", objValue, this._updateTime);
				}

			}
		}
		/// <summary>
		/// UpdateUser
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get
			{
                return  _updateUser;
			}
			set
			{
                var objValue = _updateUser;
                _updateUser = value;
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("UpdateUser", objValue, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", objValue, this._updateUser);
				}

			}
		}
		/// <summary>
		/// DeleteTime
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get
			{
                return  _deleteTime;
			}
			set
			{
                var objValue = _deleteTime;
                _deleteTime = value;
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("DeleteTime", objValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", objValue, this._deleteTime);
				}

			}
		}
		/// <summary>
		/// DeleteUser
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get
			{
                return  _deleteUser;
			}
			set
			{
                var objValue = _deleteUser;
                _deleteUser = value;
				// As with every nullable property here, clearing DeleteUser to null raises both
				// change methods even if it was null before.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("DeleteUser", objValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", objValue, this._deleteUser);
				}

			}
		}
		#endregion Model
	}
}
