/*
 * Maps one row of table Dis_ActivityGroupRelation, which holds a DiscountId, an ActivityGroupId
 * and create/delete audit columns. There are no string columns, so every setter stores its input
 * unchanged. Each setter saves the value and, when it is null or differs from the old one, raises
 * OnPropertyChanged; every setter except Id also raises OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Binds the class to table Dis_ActivityGroupRelation with key column Id and default ordering
	/// text " Id Desc". Serializable lets the backing fields below be serialized.
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Dis_ActivityGroupRelation", PrimaryKey = "Id",  DefaultOrderBy = " Id Desc")]
	public class Dis_ActivityGroupRelation : BaseEntity
	{
		#region Fields

	    private int? _id;
	    private int? _discountId;
	    private int? _activityGroupId;
	    private int? _createUser;
	    private DateTime? _createTime;
	    private int? _deleteUser;
	    private DateTime? _deleteTime;


		#endregion

		#region Properties

		/// <summary>
		/// Id is the auto-increment key, and only OnPropertyChanged reports it.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
            get { return _id; }
			set
			{
                var oldValue = _id;
                _id = value;
                if (value == null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Id", oldValue, _id);
			    }                
			}
		}
        /// <summary>
        /// 折扣方案
        /// </summary>
		[ColumnMapping(Name = "DiscountId")]
		public int? DiscountId
		{
            // DiscountId is a plain nullable int. Nothing here checks that it is positive or that
            // a matching discount row exists.
            get { return _discountId; }
			set
			{
                var oldValue = _discountId;
                _discountId = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DiscountId", oldValue, _discountId);
					OnMappingPropertyChanged("DiscountId", oldValue, _discountId);
				}
			}
		}
        /// <summary>
        /// 活动组
        /// </summary>
		[ColumnMapping(Name = "ActivityGroupId")]
		public int? ActivityGroupId
		{
            get { return _activityGroupId; }
			set
			{
                var oldValue = _activityGroupId;
                _activityGroupId = value;
                // A change from null to 3 raises both notifications, because the boxed old null
                // never equals 3. Assigning 3 again raises nothing.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("ActivityGroupId", oldValue, _activityGroupId);
					OnMappingPropertyChanged("ActivityGroupId", oldValue, _activityGroupId);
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
        /// 创建时间
        /// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
            get { return _createTime; }
			set
			{
                var oldValue = _createTime;
                // Assigning null always notifies, even if CreateTime was already null, because the
                // null test short-circuits before Equals.
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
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
        /// 删除时间
        /// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
            get { return _deleteTime; }
			set
			{
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Whether the old value was set or null, a null assignment here always reports a
                // change.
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
