/*
 * Maps one row of the Log_EmailQueue table: recipient and sender, subject and bodies, timing,
 * send-state flags, and links to a template and a related record. Setters share one pattern: keep
 * the old value, store the new one, and raise OnPropertyChanged plus OnMappingPropertyChanged when
 * the new value is null or differs. Addresses, the sender name and the title pass through SubStr
 * with limits of 80, 50 and 200. Both bodies and the system log are stored as given. The long
 * auto-increment key raises only OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;

	/// <summary>
	/// 邮件发送记录表  请用于发送测试邮件而不是用来作为发送邮件记录 实体类 
	/// </summary>
	[TableMapping(Name="Log_EmailQueue", PrimaryKey="AutoID", DefaultOrderBy=" AutoID Desc")]
	[Serializable]
	public class Log_EmailQueue : BaseEntity
	{
		#region Private Members
		/// <summary>
		/// AutoID is a long, unlike the int keys of the other entities here. All fields are
		/// nullable, so an unset column stays distinguishable from a default value.
		/// </summary>
		private long? _autoID;
		private Guid? _toUserGUID;
		private int? _toUserID;
		private string _toEMail;
		private int? _fromUserID;
		private string _fromEMail;
		private string _fromEMailName;
		private string _eMailTitle;
		private string _eMailHTMLBody;
		private string _eMailTextBody;
		private DateTime? _createTime;
		private DateTime? _planSendTime;
		private DateTime? _sendTime;
		private bool? _sendFlag;
		private short? _tryCount;
		private bool? _systemFlag;
		private bool? _successFlag;
		private string _systemLog;
		private int? _templateID;
		private int? _relateID;
		#endregion

		#region Property Define
		///<summary>
		/// 记录编号
		///</summary>///<remarks>
		///	/// 注意!数据表中对应的字段不允许为空. 
		///</remarks>
		[ColumnMapping(Name="AutoID", AutoIncrement=true)]
		public long? AutoID
		{
			get {return _autoID;}
			set 
			{
				var oldValue = _autoID;
				_autoID = value;
				// Only OnPropertyChanged is raised for the key, so a change to AutoID alone never
				// reaches OnMappingPropertyChanged.
				if (!value.HasValue || value.Equals(oldValue)==false)
					OnPropertyChanged("AutoID", oldValue, _autoID);
			}
		}

		///<summary>
		/// 接收用户GUID
		///</summary>
		[ColumnMapping(Name="ToUserGUID")]
		public Guid? ToUserGUID
		{
			get {return _toUserGUID;}
			set 
			{
				var oldValue = _toUserGUID;
				_toUserGUID = value;
				// Guid equality compares all sixteen bytes. A null Guid always counts as a change,
				// even when the field was already null.
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("ToUserGUID", oldValue, _toUserGUID);
					OnMappingPropertyChanged("ToUserGUID", oldValue, _toUserGUID);
				}
			}
		}

		///<summary>
		/// 接收用户ID
		///</summary>
		[ColumnMapping(Name="ToUserID")]
		public int? ToUserID
		{
			get {return _toUserID;}
			set 
			{
				var oldValue = _toUserID;
				_toUserID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("ToUserID", oldValue, _toUserID);
					OnMappingPropertyChanged("ToUserID", oldValue, _toUserID);
				}
			}
		}

		///<summary>
		/// 接收者邮件地址:多个对象请用分号进行拆分
		///</summary>
		[ColumnMapping(Name="ToEMail")]
		public string ToEMail
		{
			get {return _toEMail;}
			set 
			{
				var oldValue = _toEMail;
				// SubStr(80) is applied to the whole string, so every semicolon-separated address
				// in a multi-recipient value falls under the same single limit.
				_toEMail = value.SubStr(80);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("ToEMail", oldValue, _toEMail);
					OnMappingPropertyChanged("ToEMail", oldValue, _toEMail);
				}
			}
		}

		///<summary>
		/// 发送用户ID
		///</summary>
		[ColumnMapping(Name="FromUserID")]
		public int? FromUserID
		{
			get {return _fromUserID;}
			set 
			{
				var oldValue = _fromUserID;
				_fromUserID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("FromUserID", oldValue, _fromUserID);
					OnMappingPropertyChanged("FromUserID", oldValue, _fromUserID);
				}
			}
		}

		///<summary>
		/// 发送者邮件地址
		///</summary>
		[ColumnMapping(Name="FromEMail")]
		public string FromEMail
		{
			get {return _fromEMail;}
			set 
			{
				var oldValue = _fromEMail;
				// The sender address uses the same SubStr(80) limit as ToEMail.
				_fromEMail = value.SubStr(80);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("FromEMail", oldValue, _fromEMail);
					OnMappingPropertyChanged("FromEMail", oldValue, _fromEMail);
				}
			}
		}

		///<summary>
		/// 发送者邮件地址姓名
		///</summary>
		[ColumnMapping(Name="FromEMailName")]
		public string FromEMailName
		{
			get {return _fromEMailName;}
			set 
			{
				var oldValue = _fromEMailName;
				// The display name is limited with SubStr(50), independently of the address limit.
				_fromEMailName = value.SubStr(50);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("FromEMailName", oldValue, _fromEMailName);
					OnMappingPropertyChanged("FromEMailName", oldValue, _fromEMailName);
				}
			}
		}

		///<summary>
		/// 邮件标题
		///</summary>
		[ColumnMapping(Name="EMailTitle")]
		public string EMailTitle
		{
			get {return _eMailTitle;}
			set 
			{
				var oldValue = _eMailTitle;
				// The subject is limited with SubStr(200) before storage, and the notification
				// carries that stored result.
				_eMailTitle = value.SubStr(200);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("EMailTitle", oldValue, _eMailTitle);
					OnMappingPropertyChanged("EMailTitle", oldValue, _eMailTitle);
				}
			}
		}

		///<summary>
		/// 邮件正文,HTML格式
		///</summary>
		[ColumnMapping(Name="EMailHTMLBody")]
		public string EMailHTMLBody
		{
			get {return _eMailHTMLBody;}
			set 
			{
				var oldValue = _eMailHTMLBody;
				// No SubStr here: the HTML body is stored exactly as assigned. Because the stored
				// value equals the input, assigning the same body twice raises nothing the second
				// time.
				_eMailHTMLBody = value;
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("EMailHTMLBody", oldValue, _eMailHTMLBody);
					OnMappingPropertyChanged("EMailHTMLBody", oldValue, _eMailHTMLBody);
				}
			}
		}

		///<summary>
		/// 邮件正文,Text格式
		///</summary>
		[ColumnMapping(Name="EMailTextBody")]
		public string EMailTextBody
		{
			get {return _eMailTextBody;}
			set 
			{
				var oldValue = _eMailTextBody;
				// The text body is also stored whole, without a length limit, and follows the same
				// change test as the HTML body.
				_eMailTextBody = value;
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("EMailTextBody", oldValue, _eMailTextBody);
					OnMappingPropertyChanged("EMailTextBody", oldValue, _eMailTextBody);
				}
			}
		}

		///<summary>
		/// 创建时间
		///</summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get {return _createTime;}
			set 
			{
				var oldValue = _createTime;
				// Assigning null always raises both notifications, even when the creation time is
				// already unset.
				_createTime = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		///<summary>
		/// 计划发送时间
		///</summary>
		[ColumnMapping(Name="PlanSendTime")]
		public DateTime? PlanSendTime
		{
			get {return _planSendTime;}
			set 
			{
				var oldValue = _planSendTime;
				// No ordering against CreateTime or SendTime is checked, so any time, past or
				// future, is stored as given.
				_planSendTime = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("PlanSendTime", oldValue, _planSendTime);
					OnMappingPropertyChanged("PlanSendTime", oldValue, _planSendTime);
				}
			}
		}

		///<summary>
		/// 实际发送时间
		///</summary>
		[ColumnMapping(Name="SendTime")]
		public DateTime? SendTime
		{
			get {return _sendTime;}
			set 
			{
				var oldValue = _sendTime;
				// The actual send time is stored independently; nothing here sets SendFlag or
				// SuccessFlag along with it.
				_sendTime = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SendTime", oldValue, _sendTime);
					OnMappingPropertyChanged("SendTime", oldValue, _sendTime);
				}
			}
		}

		///<summary>
		/// 发送邮件:true-已发送(发送失败);false-未发送
		///</summary>
		[ColumnMapping(Name="SendFlag")]
		public bool? SendFlag
		{
			get {return _sendFlag;}
			set 
			{
				var oldValue = _sendFlag;
				_sendFlag = value;
				// For bool? the three states true, false and null are all distinct. Moving false
				// to null raises both notifications, and so does assigning null again.
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SendFlag", oldValue, _sendFlag);
					OnMappingPropertyChanged("SendFlag", oldValue, _sendFlag);
				}
			}
		}

		///<summary>
		/// 发送尝试次数:-1-不处理(不发送);0-发送失败;大于1已经成功发送
		///</summary>
		[ColumnMapping(Name="TryCount")]
		public short? TryCount
		{
			get {return _tryCount;}
			set 
			{
				var oldValue = _tryCount;
				// Any short is stored. The setter does not compare the count with SendFlag or
				// SuccessFlag; each of these is set on its own.
				_tryCount = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("TryCount", oldValue, _tryCount);
					OnMappingPropertyChanged("TryCount", oldValue, _tryCount);
				}
			}
		}

		///<summary>
		/// 系统邮件:true-系统邮件
		///</summary>
		[ColumnMapping(Name="SystemFlag")]
		public bool? SystemFlag
		{
			get {return _systemFlag;}
			set 
			{
				var oldValue = _systemFlag;
				_systemFlag = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SystemFlag", oldValue, _systemFlag);
					OnMappingPropertyChanged("SystemFlag", oldValue, _systemFlag);
				}
			}
		}

		///<summary>
		/// 成功返回:true-成功发送
		///</summary>
		[ColumnMapping(Name="SuccessFlag")]
		public bool? SuccessFlag
		{
			get {return _successFlag;}
			set 
			{
				var oldValue = _successFlag;
				// Same nullable-bool change test as SendFlag: only true replaced by true, or false
				// replaced by false, stays silent.
				_successFlag = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SuccessFlag", oldValue, _successFlag);
					OnMappingPropertyChanged("SuccessFlag", oldValue, _successFlag);
				}
			}
		}

		///<summary>
		/// 发送邮件的系统日志
		///</summary>
		[ColumnMapping(Name="SystemLog")]
		public string SystemLog
		{
			get {return _systemLog;}
			set 
			{
				var oldValue = _systemLog;
				// The system log is stored whole, without SubStr, so its length is not limited
				// here.
				_systemLog = value;
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SystemLog", oldValue, _systemLog);
					OnMappingPropertyChanged("SystemLog", oldValue, _systemLog);
				}
			}
		}

		///<summary>
		/// 发送模板
		///</summary>
		[ColumnMapping(Name="TemplateID")]
		public int? TemplateID
		{
			get {return _templateID;}
			set 
			{
				var oldValue = _templateID;
				// Only the number is stored; nothing in this entity loads or checks the template
				// it refers to.
				_templateID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("TemplateID", oldValue, _templateID);
					OnMappingPropertyChanged("TemplateID", oldValue, _templateID);
				}
			}
		}

		///<summary>
		/// 关联其他业务功能库ID
		///</summary>
		[ColumnMapping(Name="RelateID")]
		public int? RelateID
		{
			get {return _relateID;}
			set 
			{
				var oldValue = _relateID;
				// Null always counts as a change; any non-null int is stored without checking that
				// it refers to an existing record.
				_relateID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("RelateID", oldValue, _relateID);
					OnMappingPropertyChanged("RelateID", oldValue, _relateID);
				}
			}
		}
		#endregion
	}
}
