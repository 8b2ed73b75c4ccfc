/*
 * Maps one row of Log_OrderPayDetail onto a BaseEntity subclass, holding request and response text
 * plus creator and deleter ids and times. No setter here calls SubStr. The two text columns are
 * nvarchar(max) and the rest are nullable value types, so every value is stored exactly as
 * assigned. BaseEntity is then notified of the old and new values.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Log_OrderPayDetail] 实体类
	/// </summary>
	[Serializable]
	[TableMapping(Name="Log_OrderPayDetail",PrimaryKey="LogID",DefaultOrderBy=" LogID Desc")]
	public class Log_OrderPayDetail:BaseEntity
	{
		#region 属性
		/// <summary>
		/// All fields are nullable, so every column starts out null on a new instance.
		/// </summary>
		private int?  _logID;
		private string  _requestParameter;
		private string  _responseParameter;
		private int?  _createUser;
		private DateTime?  _createTime;
		private int?  _deleteUser;
		private DateTime?  _deleteTime;

		/// <summary>
		/// LogID
		/// [(PK),(AI),(int)]
		/// </summary>
		[ColumnMapping(Name="LogID",AutoIncrement=true)]
		public int? LogID
		{
			get{ return _logID; }
			set{
			    var oldVal = _logID;
			    _logID = value;
			    // A key change goes only to OnPropertyChanged; the remaining six properties also
			    // raise OnMappingPropertyChanged.
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("LogID", oldVal, _logID);
										}
		}

		/// <summary>
		/// RequestParameter
		/// (nvarchar(max))
		/// </summary>
		[ColumnMapping(Name="RequestParameter")]
		public string RequestParameter
		{
			get{ return _requestParameter; }
			set{
			    var oldVal = _requestParameter;
			    _requestParameter = value;
			    // string.Equals compares contents, so reassigning an equal non-null string raises
			    // nothing, while null is always reported.
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("RequestParameter", oldVal, _requestParameter);
					    OnMappingPropertyChanged("RequestParameter", oldVal, _requestParameter);   
					}
			}
		}

		/// <summary>
		/// ResponseParameter
		/// (nvarchar(max))
		/// </summary>
		[ColumnMapping(Name="ResponseParameter")]
		public string ResponseParameter
		{
			get{ return _responseParameter; }
			set{
			    var oldVal = _responseParameter;
			    _responseParameter = value;
			    // Stored without a length limit, like RequestParameter.
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ResponseParameter", oldVal, _responseParameter);
					    OnMappingPropertyChanged("ResponseParameter", oldVal, _responseParameter);   
					}
			}
		}

		/// <summary>
		/// CreateUser
		/// [int]
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set{
			    var oldVal = _createUser;
			    _createUser = value;
			    // Raises unless a non-null value equals the old one: 7 over 7 is silent, while
			    // null over null still raises.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateUser", oldVal, _createUser);
					    OnMappingPropertyChanged("CreateUser", oldVal, _createUser);   
					}
			}
		}

		/// <summary>
		/// CreateTime
		/// [datetime]
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set{
			    var oldVal = _createTime;
			    _createTime = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateTime", oldVal, _createTime);
					    OnMappingPropertyChanged("CreateTime", oldVal, _createTime);   
					}
			}
		}

		/// <summary>
		/// DeleteUser
		/// [int]
		/// </summary>
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set{
			    var oldVal = _deleteUser;
			    _deleteUser = value;
			    // DeleteUser and DeleteTime follow the same guard and call order as CreateUser and
			    // CreateTime.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("DeleteUser", oldVal, _deleteUser);
					    OnMappingPropertyChanged("DeleteUser", oldVal, _deleteUser);   
					}
			}
		}

		/// <summary>
		/// DeleteTime
		/// [datetime]
		/// </summary>
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set{
			    var oldVal = _deleteTime;
			    _deleteTime = value;
			    // The field is assigned before the events, so handlers reading DeleteTime see the
			    // new value.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("DeleteTime", oldVal, _deleteTime);
					    OnMappingPropertyChanged("DeleteTime", oldVal, _deleteTime);   
					}
			}
		}
		#endregion
	}
}
