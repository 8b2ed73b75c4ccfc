/*
 * Maps one row of the Log_Operation table onto a BaseEntity subclass. A row holds an action type,
 * the affected table name and its bigint key, an operator, a time, and before and after data. Each
 * setter captures the old value and stores the new one, then notifies BaseEntity with the old and
 * stored values, unless a non-null value equals the old one. Text columns with a fixed width go
 * through SubStr with that width. The nvarchar(max) columns ModifyAgoData and ModifiedData are
 * stored as given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Log_Operation] 实体类
	/// </summary>
	[Serializable]
	[TableMapping(Name="Log_Operation",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Log_Operation:BaseEntity
	{
		#region 属性
		private int?  _id;
		private string  _actionType;
		private string  _actionTable;
		/// <summary>
		/// TablePrimaryKey is long? to fit its bigint column, separate from this table's own int
		/// Id.
		/// </summary>
		private long?  _tablePrimaryKey;
		private int?  _opetaterId;
		private string  _opetaterName;
		private DateTime?  _operateTime;
		private string  _modifyAgoData;
		private string  _modifiedData;
		private string  _remark;

		/// <summary>
		/// Id
		/// [(PK),(AI),(int)]
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set{
			    var oldVal = _id;
			    _id = value;
			    // The key setter raises only OnPropertyChanged; every other property here also
			    // raises OnMappingPropertyChanged.
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("Id", oldVal, _id);
										}
		}

		/// <summary>
		/// 操作类型（Insert、Update、Delete等）
		/// (nvarchar(10))
		/// </summary>
		[ColumnMapping(Name="ActionType")]
		public string ActionType
		{
			get{ return _actionType; }
			set{
			    var oldVal = _actionType;
			    // SubStr receives 10, the nvarchar(10) width of ActionType. The equality test
			    // after it still uses the raw input rather than the stored result.
			    _actionType = value.SubStr(10);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ActionType", oldVal, _actionType);
					    OnMappingPropertyChanged("ActionType", oldVal, _actionType);   
					}
			}
		}

		/// <summary>
		/// 操作表名
		/// (nvarchar(100))
		/// </summary>
		[ColumnMapping(Name="ActionTable")]
		public string ActionTable
		{
			get{ return _actionTable; }
			set{
			    var oldVal = _actionTable;
			    _actionTable = value.SubStr(100);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ActionTable", oldVal, _actionTable);
					    OnMappingPropertyChanged("ActionTable", oldVal, _actionTable);   
					}
			}
		}

		/// <summary>
		/// 操作表主键
		/// [bigint]
		/// </summary>
		[ColumnMapping(Name="TablePrimaryKey")]
		public long? TablePrimaryKey
		{
			get{ return _tablePrimaryKey; }
			set{
			    var oldVal = _tablePrimaryKey;
			    _tablePrimaryKey = value;
			    // For value types the guard means: raise unless the new value is non-null and
			    // equal to the old one. Setting 42 when 42 is stored raises nothing, and setting
			    // null raises even if the field was already null.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TablePrimaryKey", oldVal, _tablePrimaryKey);
					    OnMappingPropertyChanged("TablePrimaryKey", oldVal, _tablePrimaryKey);   
					}
			}
		}

		/// <summary>
		/// 操作员ID
		/// [int]
		/// </summary>
		[ColumnMapping(Name="OpetaterId")]
		public int? OpetaterId
		{
			get{ return _opetaterId; }
			set{
			    var oldVal = _opetaterId;
			    _opetaterId = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("OpetaterId", oldVal, _opetaterId);
					    OnMappingPropertyChanged("OpetaterId", oldVal, _opetaterId);   
					}
			}
		}

		/// <summary>
		/// 操作员名称
		/// (nvarchar(50))
		/// </summary>
		[ColumnMapping(Name="OpetaterName")]
		public string OpetaterName
		{
			get{ return _opetaterName; }
			set{
			    var oldVal = _opetaterName;
			    // 50 matches the nvarchar(50) width of OpetaterName.
			    _opetaterName = value.SubStr(50);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("OpetaterName", oldVal, _opetaterName);
					    OnMappingPropertyChanged("OpetaterName", oldVal, _opetaterName);   
					}
			}
		}

		/// <summary>
		/// 操作时间
		/// [(datetime2(7))]
		/// </summary>
		[ColumnMapping(Name="OperateTime")]
		public DateTime? OperateTime
		{
			get{ return _operateTime; }
			set{
			    var oldVal = _operateTime;
			    _operateTime = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("OperateTime", oldVal, _operateTime);
					    OnMappingPropertyChanged("OperateTime", oldVal, _operateTime);   
					}
			}
		}

		/// <summary>
		/// 修改前数据
		/// (nvarchar(max))
		/// </summary>
		[ColumnMapping(Name="ModifyAgoData")]
		public string ModifyAgoData
		{
			get{ return _modifyAgoData; }
			set{
			    var oldVal = _modifyAgoData;
			    // There is no SubStr call here, because the nvarchar(max) column has no fixed
			    // width to pass, so the full string is kept.
			    _modifyAgoData = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ModifyAgoData", oldVal, _modifyAgoData);
					    OnMappingPropertyChanged("ModifyAgoData", oldVal, _modifyAgoData);   
					}
			}
		}

		/// <summary>
		/// 修改后数据
		/// (nvarchar(max))
		/// </summary>
		[ColumnMapping(Name="ModifiedData")]
		public string ModifiedData
		{
			get{ return _modifiedData; }
			set{
			    var oldVal = _modifiedData;
			    // Works like ModifyAgoData: the value is stored unchanged, and a non-null value
			    // equal to the previous one skips both events.
			    _modifiedData = value;
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ModifiedData", oldVal, _modifiedData);
					    OnMappingPropertyChanged("ModifiedData", oldVal, _modifiedData);   
					}
			}
		}

		/// <summary>
		/// 备注
		/// (nvarchar(500))
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
			get{ return _remark; }
			set{
			    var oldVal = _remark;
			    // SubStr gets 500 for the nvarchar(500) Remark column. Assigning null always
			    // raises both events, since only a non-null equal value suppresses them.
			    _remark = value.SubStr(500);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("Remark", oldVal, _remark);
					    OnMappingPropertyChanged("Remark", oldVal, _remark);   
					}
			}
		}
		#endregion
	}
}
