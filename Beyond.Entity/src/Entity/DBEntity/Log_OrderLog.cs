/*
 * Maps one row of Log_OrderLog, keyed by a bigint OrderLogID, onto a BaseEntity subclass. It holds
 * a relation type and id, status and action codes, an order code, free text and creator fields.
 * Each setter stores the new value first and then notifies BaseEntity, passing the property name,
 * the old value and the stored value. The key raises only OnPropertyChanged; all other properties
 * raise OnPropertyChanged followed by OnMappingPropertyChanged. Text columns go through SubStr
 * with their nvarchar widths of 50, 300 and 1000.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Log_OrderLog] 实体类
	/// </summary>
	[Serializable]
	[TableMapping(Name="Log_OrderLog",PrimaryKey="OrderLogID",DefaultOrderBy=" OrderLogID Desc")]
	public class Log_OrderLog:BaseEntity
	{
		#region 属性
		/// <summary>
		/// The key is long? to match its bigint column.
		/// </summary>
		private long?  _orderLogID;
		/// <summary>
		/// RelateType and StatusFlag are short? for their smallint columns, while ActionType is
		/// int?.
		/// </summary>
		private short?  _relateType;
		private long?  _relateID;
		private short?  _statusFlag;
		private int?  _actionType;
		private string  _orderCode;
		private string  _descriptions;
		private string  _remarks;
		private int?  _createUserID;
		private DateTime?  _createTime;

		/// <summary>
		/// OrderLogID
		/// [(PK),(AI),(bigint)]
		/// </summary>
		[ColumnMapping(Name="OrderLogID",AutoIncrement=true)]
		public long? OrderLogID
		{
			get{ return _orderLogID; }
			set{
			    var oldVal = _orderLogID;
			    _orderLogID = value;
			    // For this auto-increment key, changes are reported through OnPropertyChanged
			    // only. Assigning null always raises; assigning an equal non-null value does not.
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("OrderLogID", oldVal, _orderLogID);
										}
		}

		/// <summary>
		/// 相关类型
		/// [(smallint)]
		/// </summary>
		[ColumnMapping(Name="RelateType")]
		public short? RelateType
		{
			get{ return _relateType; }
			set{
			    var oldVal = _relateType;
			    _relateType = value;
			    // Nullable<short>.Equals compares the wrapped numbers, so setting 3 over a stored
			    // 3 skips both events.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("RelateType", oldVal, _relateType);
					    OnMappingPropertyChanged("RelateType", oldVal, _relateType);   
					}
			}
		}

		/// <summary>
		/// 关联ID
		/// [bigint]
		/// </summary>
		[ColumnMapping(Name="RelateID")]
		public long? RelateID
		{
			get{ return _relateID; }
			set{
			    var oldVal = _relateID;
			    _relateID = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("RelateID", oldVal, _relateID);
					    OnMappingPropertyChanged("RelateID", oldVal, _relateID);   
					}
			}
		}

		/// <summary>
		/// 状态标识
		/// [(smallint)]
		/// </summary>
		[ColumnMapping(Name="StatusFlag")]
		public short? StatusFlag
		{
			get{ return _statusFlag; }
			set{
			    var oldVal = _statusFlag;
			    _statusFlag = value;
			    // Uses the same guard as RelateType: only a non-null value equal to the stored one
			    // avoids notification.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("StatusFlag", oldVal, _statusFlag);
					    OnMappingPropertyChanged("StatusFlag", oldVal, _statusFlag);   
					}
			}
		}

		/// <summary>
		/// 操作类型
		/// [int]
		/// </summary>
		[ColumnMapping(Name="ActionType")]
		public int? ActionType
		{
			get{ return _actionType; }
			set{
			    var oldVal = _actionType;
			    _actionType = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ActionType", oldVal, _actionType);
					    OnMappingPropertyChanged("ActionType", oldVal, _actionType);   
					}
			}
		}

		/// <summary>
		/// 订单号
		/// (nvarchar(50))
		/// </summary>
		[ColumnMapping(Name="OrderCode")]
		public string OrderCode
		{
			get{ return _orderCode; }
			set{
			    var oldVal = _orderCode;
			    // 50 matches nvarchar(50). The guard compares the raw input against the stored
			    // value, so an input that SubStr alters keeps raising events each time it is
			    // assigned again.
			    _orderCode = value.SubStr(50);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("OrderCode", oldVal, _orderCode);
					    OnMappingPropertyChanged("OrderCode", oldVal, _orderCode);   
					}
			}
		}

		/// <summary>
		/// 描述
		/// (nvarchar(300))
		/// </summary>
		[ColumnMapping(Name="Descriptions")]
		public string Descriptions
		{
			get{ return _descriptions; }
			set{
			    var oldVal = _descriptions;
			    // 300 is the nvarchar(300) width of Descriptions.
			    _descriptions = value.SubStr(300);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("Descriptions", oldVal, _descriptions);
					    OnMappingPropertyChanged("Descriptions", oldVal, _descriptions);   
					}
			}
		}

		/// <summary>
		/// 备注
		/// (nvarchar(1000))
		/// </summary>
		[ColumnMapping(Name="Remarks")]
		public string Remarks
		{
			get{ return _remarks; }
			set{
			    var oldVal = _remarks;
			    // SubStr gets 1000 for the nvarchar(1000) Remarks column.
			    _remarks = value.SubStr(1000);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("Remarks", oldVal, _remarks);
					    OnMappingPropertyChanged("Remarks", oldVal, _remarks);   
					}
			}
		}

		/// <summary>
		/// 创建人ID
		/// [int]
		/// </summary>
		[ColumnMapping(Name="CreateUserID")]
		public int? CreateUserID
		{
			get{ return _createUserID; }
			set{
			    var oldVal = _createUserID;
			    _createUserID = value;
			    // OnPropertyChanged fires before OnMappingPropertyChanged, and both receive the
			    // value already stored in the field.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateUserID", oldVal, _createUserID);
					    OnMappingPropertyChanged("CreateUserID", oldVal, _createUserID);   
					}
			}
		}

		/// <summary>
		/// 创建时间
		/// [(datetime2(7))]
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set{
			    var oldVal = _createTime;
			    _createTime = value;
			    // Assigning null always raises both events, even when CreateTime was already null.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateTime", oldVal, _createTime);
					    OnMappingPropertyChanged("CreateTime", oldVal, _createTime);   
					}
			}
		}
		#endregion
	}
}
