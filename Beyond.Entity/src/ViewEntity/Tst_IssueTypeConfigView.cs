/*
 * Holds one row of the Tst_IssueTypeConfigView mapping: thirteen private fields behind properties
 * that store and return values unchanged. The fields are ids, names, remark text, and create,
 * update and delete audit pairs. The class derives from BaseEntity and is serializable. All fields
 * start null, and nothing keeps related fields consistent.
 */
namespace Beyond.ViewEntity
{
	using System;
    
	using Hqew.DMSFrame.Entity.Attributes;
	
	
	[Serializable()]
	[TableMapping(Name="Tst_IssueTypeConfigView")]
	public class Tst_IssueTypeConfigView : Hqew.DMSFrame.Entity.BaseEntity{
		#region Model

		/// <summary>
		/// IssueConfigID, PageType, IssueKindID and RemarkTemplateID are all int?, and null means
		/// no value was assigned.
		/// </summary>
		private Nullable<int> _issueConfigID;
		
		private Nullable<int> _pageType;
		
		private Nullable<int> _issueKindID;
		
		private Nullable<int> _remarkTemplateID;
		
		private string _issueName;
		
		/// <summary>
		/// Remark and RemarkTemplateContent are independent strings. Nothing here fills either one
		/// from the other or from RemarkTemplateID.
		/// </summary>
		private string _remark;
		
		private string _remarkTemplateContent;
		
		/// <summary>
		/// The user fields in this class are int?, while Tst_LogisticsTransferDtlView stores
		/// CreateUser as a string. Values moving between the two need conversion.
		/// </summary>
		private Nullable<int> _createUser;
		
		private Nullable<System.DateTime> _createTime;
		
		private Nullable<int> _deleteUser;
		
		/// <summary>
		/// DeleteUser and DeleteTime are set separately, so one can be non-null while the other
		/// stays null.
		/// </summary>
		private Nullable<System.DateTime> _deleteTime;
		
		private Nullable<int> _updateUser;
		
		private Nullable<System.DateTime> _updateTime;

		public Nullable<int> IssueConfigID
		{
			get
			{
				return this._issueConfigID;
			}
			set
			{
				this._issueConfigID = value;
			}
		}
		public Nullable<int> PageType
		{
			get
			{
				return this._pageType;
			}
			set
			{
				this._pageType = value;
			}
		}
		public Nullable<int> IssueKindID
		{
			get
			{
				return this._issueKindID;
			}
			set
			{
				this._issueKindID = value;
			}
		}
		public Nullable<int> RemarkTemplateID
		{
			get
			{
				return this._remarkTemplateID;
			}
			set
			{
				this._remarkTemplateID = value;
			}
		}
		public string IssueName
		{
			get
			{
				return this._issueName;
			}
			set
			{
				this._issueName = value;
			}
		}
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				this._remark = value;
			}
		}
		public string RemarkTemplateContent
		{
			get
			{
				return this._remarkTemplateContent;
			}
			set
			{
				this._remarkTemplateContent = value;
			}
		}
		public Nullable<int> CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				this._createUser = value;
			}
		}
		public Nullable<System.DateTime> CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				this._createTime = value;
			}
		}
		public Nullable<int> DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				this._deleteUser = value;
			}
		}
		public Nullable<System.DateTime> DeleteTime
		{
			get
			{
				return this._deleteTime;
			}
			set
			{
				this._deleteTime = value;
			}
		}
		public Nullable<int> UpdateUser
		{
			get
			{
				return this._updateUser;
			}
			set
			{
				this._updateUser = value;
			}
		}
		public Nullable<System.DateTime> UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				this._updateTime = value;
			}
		}
		#endregion
	}

}
