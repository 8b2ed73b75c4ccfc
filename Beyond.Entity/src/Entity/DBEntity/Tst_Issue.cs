/*
 * Maps one row of the Tst_Issue table onto a serializable BaseEntity, keyed by the auto-increment
 * IssueID and ordered by IssueID descending by default. A row links an issue kind, through
 * IssueKindID, to a record given by TransportFormMstID. It also carries a remark, a processing
 * status and result, an email id, an image link, and create, update and delete stamps. Each setter
 * saves the old value, stores the new one, and raises OnPropertyChanged when the value is null or
 * differs; every column except IssueID also raises OnMappingPropertyChanged. Remark and
 * ProcessResult pass through SubStr(400), and ImageURL passes through SubStr(300).
 */
using System;
using MariaDbSqlClient;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据访问实体类:Tst_Issue
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Tst_Issue", PrimaryKey = "IssueID", DefaultOrderBy = " IssueID Desc")]
	public class Tst_Issue : BaseEntity
	{
		#region Private Attributes

		/// <summary>
		/// Every column is nullable, so an unset value stays null, distinct from 0 or an empty
		/// string, until its setter runs.
		/// </summary>
		private int? _issueID;
		private int? _issueKindID;
		private long? _transportFormMstID;
		private string _remark;
		private int? _processStatus;
		private string _processResult;
		private int? _sendEmailId;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		private string _imageURL;
		#endregion
		#region Column Attributes

		/// <summary>
		/// IssueID 
		/// </summary>
		[ColumnMapping(Name = "IssueID", AutoIncrement = true)]
		public int? IssueID
		{
			get { return _issueID; }
			set
			{
				var oldValue = _issueID;
				// As the key column, IssueID raises only OnPropertyChanged and skips the mapping
				// hook.
				_issueID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("IssueID", oldValue, _issueID);
				}
			}
		}

		/// <summary>
		/// 问题类型，关联Tst_IssueKind的IssueKid 
		/// </summary>
		[ColumnMapping(Name = "IssueKindID")]
		public int? IssueKindID
		{
			get { return _issueKindID; }
			set
			{
				var oldValue = _issueKindID;
				// The value is stored as given, and nothing here checks that a matching
				// Tst_IssueKind row exists.
				_issueKindID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("IssueKindID", oldValue, _issueKindID);
					OnMappingPropertyChanged("IssueKindID", oldValue, _issueKindID);
				}
			}
		}

		/// <summary>
		/// 快递单号 
		/// </summary>
		[ColumnMapping(Name = "TransportFormMstID")]
		public long? TransportFormMstID
		{
			get { return _transportFormMstID; }
			set
			{
				var oldValue = _transportFormMstID;
				_transportFormMstID = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
					OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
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
				// SubStr runs before the null test, so it also receives null input, and the field
				// keeps whatever SubStr returns.
				_remark = value.SubStr(400);
				// The null check has to come before value.Equals, which would throw on a null
				// string. The comparison uses the raw input rather than the SubStr result, so an
				// input that SubStr changes never equals the stored value, and reassigning it
				// raises both events every time.
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}
		}

		/// <summary>
		/// 处理状态 
		/// </summary>
		[ColumnMapping(Name = "ProcessStatus")]
		public int? ProcessStatus
		{
			get { return _processStatus; }
			set
			{
				var oldValue = _processStatus;
				// Any integer or null is accepted, and the set of status values is not limited
				// here.
				_processStatus = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("ProcessStatus", oldValue, _processStatus);
					OnMappingPropertyChanged("ProcessStatus", oldValue, _processStatus);
				}
			}
		}

		/// <summary>
		/// 处理结果 
		/// </summary>
		[ColumnMapping(Name = "ProcessResult")]
		public string ProcessResult
		{
			get { return _processResult; }
			set
			{
				var oldValue = _processResult;
				// This follows the same order as Remark: the field holds the SubStr(400) result,
				// while the change test compares the raw input.
				_processResult = value.SubStr(400);
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("ProcessResult", oldValue, _processResult);
					OnMappingPropertyChanged("ProcessResult", oldValue, _processResult);
				}
			}
		}

		/// <summary>
		/// 发自己E_EMAILLIST表的ID 
		/// </summary>
		[ColumnMapping(Name = "SendEmailId")]
		public int? SendEmailId
		{
			get { return _sendEmailId; }
			set
			{
				var oldValue = _sendEmailId;
				_sendEmailId = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("SendEmailId", oldValue, _sendEmailId);
					OnMappingPropertyChanged("SendEmailId", oldValue, _sendEmailId);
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
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		/// <summary>
		/// 创建人 
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
				var oldValue = _createUser;
				_createUser = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

		/// <summary>
		/// 更新时间 
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			get { return _updateTime; }
			set
			{
				var oldValue = _updateTime;
				_updateTime = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
		}

		/// <summary>
		/// 更新人 
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			get { return _updateUser; }
			set
			{
				var oldValue = _updateUser;
				_updateUser = value;
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("UpdateUser", oldValue, _updateUser);
					OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
				}
			}
		}

		/// <summary>
		/// 删除人 
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
				var oldValue = _deleteUser;
				// DeleteUser and DeleteTime are set separately and nothing ties them together, so
				// a caller recording a deletion must assign both.
				_deleteUser = value;
				if (value == null || value.Equals(oldValue) == false)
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
				// DateTime equality ignores Kind and compares ticks, so re-setting the same
				// instant raises nothing; clearing to null raises both events, even if the field
				// was already null.
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}

		/// <summary>
		/// 图片链接 
		/// </summary>
		[ColumnMapping(Name = "ImageURL")]
		public string ImageURL
		{
			get { return _imageURL; }
			set
			{
				var oldValue = _imageURL;
				// The limit here is SubStr(300), lower than the 400 used for the text columns, and
				// the change test again compares the raw input.
				_imageURL = value.SubStr(300);
				if (value == null || value.Equals(oldValue) == false)
				{
					OnPropertyChanged("ImageURL", oldValue, _imageURL);
					OnMappingPropertyChanged("ImageURL", oldValue, _imageURL);
				}
			}
		}
		#endregion
	}
}
