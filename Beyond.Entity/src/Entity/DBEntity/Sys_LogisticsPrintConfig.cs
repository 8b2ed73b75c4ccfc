/*
 * Maps a row of the Sys_LogisticsPrintConfig table, linking a channel, by numeric ChannelId and
 * text ChannelCode, to a LogisticsPrinterCode with a nullable status flag and audit columns.
 * Setters run in one order: save the old value, store the new one, cutting the two codes to 20
 * characters, then report to BaseEntity when the input is null or differs. Id calls only
 * OnPropertyChanged; the rest also call OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Id is the key column, and records default to descending Id order.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Sys_LogisticsPrintConfig",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Sys_LogisticsPrintConfig:BaseEntity
	{
		#region 绉佹湁瀛楁
		/// <summary>
		/// Backing fields for each column, all nullable, so missing data stays null rather than a
		/// default number, flag or date.
		/// </summary>
		private int? _id;
		private int? _channelId;
		private string _channelCode;
		private string _logisticsPrinterCode;
		private bool? _statusFlag;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		#endregion
		#region 鏋勯€犳柟娉
		/// <summary>
		/// Sets no field, so ChannelId, the codes and StatusFlag are all null until assigned.
		/// </summary>
		public Sys_LogisticsPrintConfig()
		{
           
		}
		#endregion
		#region 瀹炰綋灞炴€
		
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set
			{
				object obj = _id;
				_id = value;
				// Assigning the same Id twice raises nothing the second time; assigning null
				// raises every time.
				if (value==null || !value.Equals(obj))
					base.OnPropertyChanged("Id",obj,_id);
			}
		}
		
		[ColumnMapping(Name="ChannelId")]
		public int? ChannelId
		{
			get{ return _channelId; }
			set
			{
				object obj = _channelId;
				// Example: old ChannelId 3 and new 3 makes Equals true and skips both calls; new 4
				// raises both with 3 as the old value.
				_channelId = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("ChannelId",obj,_channelId);
					base.OnMappingPropertyChanged("ChannelId",obj,_channelId);
				}
			}
		}
		
		[ColumnMapping(Name="ChannelCode")]
		public string ChannelCode
		{
			get{ return _channelCode; }
			set
			{
				object obj = _channelCode;
				// ChannelCode keeps 20 characters, so a 25-character code is stored as its first
				// 20 and the notification carries that cut value.
				_channelCode = value.SubStr((int)20);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("ChannelCode",obj,_channelCode);
					base.OnMappingPropertyChanged("ChannelCode",obj,_channelCode);
				}
			}
		}
		
		[ColumnMapping(Name="LogisticsPrinterCode")]
		public string LogisticsPrinterCode
		{
			get{ return _logisticsPrinterCode; }
			set
			{
				object obj = _logisticsPrinterCode;
				// Same 20-character limit as ChannelCode.
				_logisticsPrinterCode = value.SubStr((int)20);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("LogisticsPrinterCode",obj,_logisticsPrinterCode);
					base.OnMappingPropertyChanged("LogisticsPrinterCode",obj,_logisticsPrinterCode);
				}
			}
		}
		
		[ColumnMapping(Name="StatusFlag")]
		public bool? StatusFlag
		{
			get{ return _statusFlag; }
			set
			{
				object obj = _statusFlag;
				_statusFlag = value;
				// StatusFlag has three states: false to false raises nothing, null to false
				// raises, and null to null still raises because of the null test.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("StatusFlag",obj,_statusFlag);
					base.OnMappingPropertyChanged("StatusFlag",obj,_statusFlag);
				}
			}
		}
		
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set
			{
				object obj = _createTime;
				_createTime = value;
				// The new value reaches BaseEntity only after the field is already updated, so
				// handlers reading CreateTime see the new time.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreateTime",obj,_createTime);
					base.OnMappingPropertyChanged("CreateTime",obj,_createTime);
				}
			}
		}
		
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set
			{
				object obj = _createUser;
				_createUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("CreateUser",obj,_createUser);
					base.OnMappingPropertyChanged("CreateUser",obj,_createUser);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get{ return _updateTime; }
			set
			{
				object obj = _updateTime;
				_updateTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateTime",obj,_updateTime);
					base.OnMappingPropertyChanged("UpdateTime",obj,_updateTime);
				}
			}
		}
		
		[ColumnMapping(Name="UpdateUser")]
		public int? UpdateUser
		{
			get{ return _updateUser; }
			set
			{
				object obj = _updateUser;
				_updateUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("UpdateUser",obj,_updateUser);
					base.OnMappingPropertyChanged("UpdateUser",obj,_updateUser);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set
			{
				object obj = _deleteTime;
				// DeleteTime and DeleteUser are plain columns here; nothing in this class reads
				// them to hide or filter a row.
				_deleteTime = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteTime",obj,_deleteTime);
					base.OnMappingPropertyChanged("DeleteTime",obj,_deleteTime);
				}
			}
		}
		
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set
			{
				object obj = _deleteUser;
				_deleteUser = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("DeleteUser",obj,_deleteUser);
					base.OnMappingPropertyChanged("DeleteUser",obj,_deleteUser);
				}
			}
		}
		#endregion

	}
}
