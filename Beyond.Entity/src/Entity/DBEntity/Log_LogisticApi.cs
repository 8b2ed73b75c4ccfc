/*
 * Maps one row of the Log_LogisticApi table to a BaseEntity subclass, binding the table and each
 * column through TableMapping and ColumnMapping attributes. Every property setter follows the same
 * order. It remembers the old value, then stores the new one; string values go through SubStr with
 * the declared column width. It then raises OnPropertyChanged and, for all properties except the
 * key, OnMappingPropertyChanged, passing the old value and the stored value.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Log_LogisticApi] 实体类
	/// </summary>
	[Serializable]
	[TableMapping(Name="Log_LogisticApi",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Log_LogisticApi:BaseEntity
	{
		#region 属性
		/// <summary>
		/// Backing fields for the mapped properties. All of them are nullable, so every column
		/// starts out null on a new instance.
		/// </summary>
		private int?  _id;
		private string  _transportOrderCode;
		private string  _retrunCode;
		private string  _refrenceCode;
		private string  _message;
		private string  _postData;
		private string  _logisticCode;
		private DateTime?  _createTime;

		/// <summary>
		/// Id
		/// [(PK),(AI),(int)]
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set{
			    // oldVal is captured before the assignment so that the event can report the
			    // previous value. The condition is true when the new value is null or differs from
			    // the old one: setting 5 over a stored 5 raises nothing, while setting null over
			    // null still raises. Only OnPropertyChanged is raised here, not
			    // OnMappingPropertyChanged.
			    var oldVal = _id;
			    _id = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("Id", oldVal, _id);
										}
		}

		/// <summary>
		/// 运单号
		/// (nvarchar(50))
		/// </summary>
		[ColumnMapping(Name="TransportOrderCode")]
		public string TransportOrderCode
		{
			get{ return _transportOrderCode; }
			set{
			    var oldVal = _transportOrderCode;
			    // SubStr is given 50, the nvarchar(50) width of the column. The test below
			    // compares the incoming value, not the stored result, with the previously stored
			    // value. If SubStr alters an input, setting that same input again still counts as
			    // a change.
			    _transportOrderCode = value.SubStr(50);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TransportOrderCode", oldVal, _transportOrderCode);
					    OnMappingPropertyChanged("TransportOrderCode", oldVal, _transportOrderCode);   
					}
			}
		}

		/// <summary>
		/// 返回码
		/// (nvarchar(100))
		/// </summary>
		[ColumnMapping(Name="RetrunCode")]
		public string RetrunCode
		{
			get{ return _retrunCode; }
			set{
			    var oldVal = _retrunCode;
			    _retrunCode = value.SubStr(100);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("RetrunCode", oldVal, _retrunCode);
					    OnMappingPropertyChanged("RetrunCode", oldVal, _retrunCode);   
					}
			}
		}

		/// <summary>
		/// 关联号
		/// (nvarchar(50))
		/// </summary>
		[ColumnMapping(Name="RefrenceCode")]
		public string RefrenceCode
		{
			get{ return _refrenceCode; }
			set{
			    var oldVal = _refrenceCode;
			    _refrenceCode = value.SubStr(50);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("RefrenceCode", oldVal, _refrenceCode);
					    OnMappingPropertyChanged("RefrenceCode", oldVal, _refrenceCode);   
					}
			}
		}

		/// <summary>
		/// 数据
		/// (nvarchar(4000))
		/// </summary>
		[ColumnMapping(Name="Message")]
		public string Message
		{
			get{ return _message; }
			set{
			    var oldVal = _message;
			    // Message and PostData both pass 4000, their nvarchar(4000) width.
			    _message = value.SubStr(4000);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("Message", oldVal, _message);
					    OnMappingPropertyChanged("Message", oldVal, _message);   
					}
			}
		}

		/// <summary>
		/// 推送的数据
		/// (nvarchar(4000))
		/// </summary>
		[ColumnMapping(Name="PostData")]
		public string PostData
		{
			get{ return _postData; }
			set{
			    var oldVal = _postData;
			    _postData = value.SubStr(4000);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("PostData", oldVal, _postData);
					    OnMappingPropertyChanged("PostData", oldVal, _postData);   
					}
			}
		}

		/// <summary>
		/// 物流商编码
		/// (nvarchar(20))
		/// </summary>
		[ColumnMapping(Name="LogisticCode")]
		public string LogisticCode
		{
			get{ return _logisticCode; }
			set{
			    var oldVal = _logisticCode;
			    _logisticCode = value.SubStr(20);
			    // A null input always raises both events, because the guard skips notification
			    // only when the value is non-null and equal to oldVal.
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("LogisticCode", oldVal, _logisticCode);
					    OnMappingPropertyChanged("LogisticCode", oldVal, _logisticCode);   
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
			    // Equality on DateTime? compares the wrapped values. Reassigning an identical
			    // timestamp raises nothing, but assigning null always raises.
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
