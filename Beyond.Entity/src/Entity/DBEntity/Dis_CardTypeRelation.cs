/*
 * Maps one row of table Dis_CardTypeRelation, which holds a DiscountId, a PayInterfaceId, a
 * CardTypeId and create/delete audit columns. All columns are nullable ints or DateTimes, stored
 * exactly as assigned. A setter notifies when the new value is null or differs from the old one.
 * It raises OnPropertyChanged, plus OnMappingPropertyChanged for every column except the
 * auto-increment Id.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Maps to table Dis_CardTypeRelation with key Id and default ordering text " Id Desc".
	/// Serializable allows the fields to be serialized.
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Dis_CardTypeRelation", PrimaryKey = "Id",  DefaultOrderBy = " Id Desc")]
	public class Dis_CardTypeRelation : BaseEntity
	{
		#region Fields

	    private int? _id;
	    private int? _discountId;
	    private int? _payInterfaceId;
	    private int? _cardTypeId;
	    private int? _createUser;
	    private DateTime? _createTime;
	    private int? _deleteUser;
	    private DateTime? _deleteTime;


		#endregion

		#region Properties

		/// <summary>
		/// Id changes go only to OnPropertyChanged. The mapping notification is raised for the
		/// other seven columns.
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
            get { return _discountId; }
			set
			{
                var oldValue = _discountId;
                // Any int, including zero or negative values, is accepted for DiscountId. No
                // lookup or range check happens here.
                _discountId = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("DiscountId", oldValue, _discountId);
					OnMappingPropertyChanged("DiscountId", oldValue, _discountId);
				}
			}
		}
        /// <summary>
        /// 支付接口
        /// </summary>
		[ColumnMapping(Name = "PayInterfaceId")]
		public int? PayInterfaceId
		{
            get { return _payInterfaceId; }
			set
			{
                var oldValue = _payInterfaceId;
                // PayInterfaceId is stored independently of CardTypeId. Setting one never clears
                // or checks the other, so any combination, including both null, is allowed.
                _payInterfaceId = value;
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("PayInterfaceId", oldValue, _payInterfaceId);
					OnMappingPropertyChanged("PayInterfaceId", oldValue, _payInterfaceId);
				}
			}
		}
        /// <summary>
        /// 卡类型
        /// </summary>
		[ColumnMapping(Name = "CardTypeId")]
		public int? CardTypeId
		{
            get { return _cardTypeId; }
			set
			{
                var oldValue = _cardTypeId;
                _cardTypeId = value;
                // CardTypeId null to 4 notifies, 4 to 4 does not, and 4 to null notifies. A
                // further null after null also notifies, because of the leading null test.
                if (value == null || !value.Equals(oldValue))
				{
				    OnPropertyChanged("CardTypeId", oldValue, _cardTypeId);
					OnMappingPropertyChanged("CardTypeId", oldValue, _cardTypeId);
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
                // Equal ticks with a different DateTimeKind count as unchanged. The new value is
                // still stored, since the field is written before the comparison.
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
                // DeleteTime has no link to DeleteUser here. Each is assigned and reported on its
                // own.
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
