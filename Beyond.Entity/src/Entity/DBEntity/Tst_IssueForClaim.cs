/*
 * Represents one row of the Tst_IssueForClaim table, keyed by the auto-increment IssueID and
 * ordered by IssueID descending by default. It holds an issue kind, a delivery code, free-text
 * remark and result, a processing status, an email id and audit columns. Each setter keeps the
 * previous value, stores the new one, and notifies through BaseEntity only when the value is null
 * or differs. The two long text columns and the delivery code go through SubStr before storage.
 * IssueID raises only OnPropertyChanged; the rest also raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 实体类索赔上报表(Tst_IssueForClaim)。
	/// </summary>
	[Serializable]
    [TableMappingAttribute(Name = "Tst_IssueForClaim", PrimaryKey = "IssueID", DefaultOrderBy = " IssueID Desc")]
	public class Tst_IssueForClaim:BaseEntity
	{
		#region Model

			/// <summary>
			/// Every backing field is nullable, so an unassigned column reads as null rather than
			/// as a default number or date.
			/// </summary>
			private int? _issueID;
			private int? _issueKindID;
			private string _deliveryCode;
			private string _remark;
			private int? _processStatus;
			private string _processResult;
			private int? _sendEmailId;
			private DateTime? _createTime;
			private int? _createUser;
			private DateTime? _updateTime;
			private int? _updateUser;
			private DateTime? _deleteTime;
			private int? _deleteUser;
        [ColumnMappingAttribute(Name = "IssueID", AutoIncrement = true)]
		public int? IssueID 
		{
			get{ return _issueID; }
			set
			{
				var oldValue =_issueID;
				_issueID = value;
                // The key notifies only through OnPropertyChanged, not OnMappingPropertyChanged.
                if(value==null || !value.Equals(oldValue))
                    this.OnPropertyChanged("IssueID",oldValue,_issueID);
			}
		}
		///<summary>
		/// -- 1：漏邮件  2：少包裹 3：错派件地址 4：其他问题
		///</summary>
        [ColumnMappingAttribute(Name = "IssueKindID")]
		public int? IssueKindID 
		{
			get{ return _issueKindID; }
			set
			{
				var oldValue =_issueKindID;
				// The setter does not limit the kind to the listed codes: assigning 7 stores 7 and
				// raises both notifications.
				_issueKindID = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IssueKindID",oldValue,_issueKindID);
                    this.OnMappingPropertyChanged("IssueKindID",oldValue,_issueKindID);
                }
			}
		}
        [ColumnMappingAttribute(Name = "DeliveryCode")]
        public string DeliveryCode
		{
			get{ return _deliveryCode; }
			set
			{
				var oldValue =_deliveryCode;
                // The delivery code is stored as the SubStr(50) result, while the raw input is
                // compared with the stored old value.
                _deliveryCode = value.SubStr(50);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeliveryCode",oldValue,_deliveryCode);
                    this.OnMappingPropertyChanged("DeliveryCode",oldValue,_deliveryCode);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Remark")]
        public string Remark
		{
			get{ return _remark; }
			set
			{
				var oldValue =_remark;
                // The remark is stored after SubStr(2000). An input that SubStr alters compares
                // unequal on each assignment, so the notifications fire again.
                _remark = value.SubStr(2000);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Remark",oldValue,_remark);
                    this.OnMappingPropertyChanged("Remark",oldValue,_remark);
                }
			}
		}
		///<summary>
		/// -- 1：未处理 2：跟进中 3：已处理
		///</summary>
        [ColumnMappingAttribute(Name = "ProcessStatus")]
		public int? ProcessStatus 
		{
			get{ return _processStatus; }
			set
			{
				var oldValue =_processStatus;
				_processStatus = value;
                // No order of statuses is enforced. Moving from 3 back to 1 is accepted and
                // notified like any other change.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ProcessStatus",oldValue,_processStatus);
                    this.OnMappingPropertyChanged("ProcessStatus",oldValue,_processStatus);
                }
			}
		}
        [ColumnMappingAttribute(Name = "ProcessResult")]
        public string ProcessResult
		{
			get{ return _processResult; }
			set
			{
				var oldValue =_processResult;
                // The result text shares the remark's limit of 2000, and nothing ties it to
                // ProcessStatus.
                _processResult = value.SubStr(2000);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ProcessResult",oldValue,_processResult);
                    this.OnMappingPropertyChanged("ProcessResult",oldValue,_processResult);
                }
			}
		}
        [ColumnMappingAttribute(Name = "SendEmailId")]
		public int? SendEmailId 
		{
			get{ return _sendEmailId; }
			set
			{
				var oldValue =_sendEmailId;
				// The email id is a plain int and is not checked against any email record here.
				_sendEmailId = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SendEmailId",oldValue,_sendEmailId);
                    this.OnMappingPropertyChanged("SendEmailId",oldValue,_sendEmailId);
                }
			}
		}
        [ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime 
		{
			get{ return _createTime; }
			set
			{
				var oldValue =_createTime;
				// The creation time is not stamped automatically and stays null until assigned.
				_createTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime",oldValue,_createTime);
                    this.OnMappingPropertyChanged("CreateTime",oldValue,_createTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser 
		{
			get{ return _createUser; }
			set
			{
				var oldValue =_createUser;
				_createUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser",oldValue,_createUser);
                    this.OnMappingPropertyChanged("CreateUser",oldValue,_createUser);
                }
			}
		}
        [ColumnMappingAttribute(Name = "UpdateTime")]
		public DateTime? UpdateTime 
		{
			get{ return _updateTime; }
			set
			{
				var oldValue =_updateTime;
				// UpdateTime is not refreshed when other columns change; callers set it.
				_updateTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime",oldValue,_updateTime);
                    this.OnMappingPropertyChanged("UpdateTime",oldValue,_updateTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "UpdateUser")]
		public int? UpdateUser 
		{
			get{ return _updateUser; }
			set
			{
				var oldValue =_updateUser;
				_updateUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser",oldValue,_updateUser);
                    this.OnMappingPropertyChanged("UpdateUser",oldValue,_updateUser);
                }
			}
		}
        [ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime 
		{
			get{ return _deleteTime; }
			set
			{
				var oldValue =_deleteTime;
				// Setting DeleteTime does not set DeleteUser; each setter changes only its own
				// field.
				_deleteTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime",oldValue,_deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser 
		{
			get{ return _deleteUser; }
			set
			{
				var oldValue =_deleteUser;
				_deleteUser = value;
                // Assigning null always notifies, even over an existing null, because the null
                // test runs before the equality test.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser",oldValue,_deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);
                }
			}
		}
		#endregion Model

	}
}
