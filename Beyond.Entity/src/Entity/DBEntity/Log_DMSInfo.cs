/*
 * Maps one row of the Log_DMSInfo table onto a serializable BaseEntity, with one nullable backing
 * field per column. Every property setter runs the same three steps: save the old value, store the
 * new one, then report the change. Text values first pass through SubStr with a per-column limit.
 * The auto-increment key reports only through OnPropertyChanged. Every other column also calls
 * OnMappingPropertyChanged with the same name, old value and new value, right after
 * OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;

	/// <summary>
	/// 框架系统日志 实体类 
	/// </summary>
	[TableMapping(Name="Log_DMSInfo", PrimaryKey="LogInfoID", DefaultOrderBy=" LogInfoID Desc")]
	[Serializable]
	public class Log_DMSInfo : BaseEntity
	{
		#region Private Members
		/// <summary>
		/// All backing fields are nullable, so an unset column stays distinct from 0, false or an
		/// empty string. Write them only through their properties: assigning a field directly skips
		/// both change notifications.
		/// </summary>
		private int? _logInfoID;
		private short? _logType;
		private string _message;
		private string _exception;
		private int? _userID;
		private string _assembly;
		private string _className;
		private string _functionName;
		private DateTime? _logTime;
		private long? _useTimes;
		private string _remark;
		private string _sessionInfo;
		private int? _isSimulation;
		private string _formInfo;
		private int? _adminUserID;
		private string _requestURL;
		#endregion

		#region Property Define
		///<summary>
		/// 自增ID
		///</summary>///<remarks>
		///	/// 注意!数据表中对应的字段不允许为空. 
		///</remarks>
		[ColumnMapping(Name="LogInfoID", AutoIncrement=true)]
		public int? LogInfoID
		{
			get {return _logInfoID;}
			set 
			{
				// The old value is captured before the assignment so that the notification can
				// carry both the old and the new value.
				var oldValue = _logInfoID;
				_logInfoID = value;
				// A null assignment always counts as a change, even when the key was already null.
				// A non-null value is compared with the old one: 5 replaced by 5 raises nothing,
				// and 5 replaced by 7 raises with old 5 and new 7.
				if (!value.HasValue || value.Equals(oldValue)==false)
					OnPropertyChanged("LogInfoID", oldValue, _logInfoID);
			}
		}

		///<summary>
		/// 日志类型:1-记录信息;2-错误日志;4-Sql语句日志;8-报文日志;16-数据请求日志;32-数据返回日志;64-请求异常日志;128-请求正常日志;256-请求用时日志;512-数据加载日志;1024-浏览器请求
		///</summary>
		[ColumnMapping(Name="LogType")]
		public short? LogType
		{
			get {return _logType;}
			set 
			{
				var oldValue = _logType;
				_logType = value;
				// Same change test as the key, but here a change is also passed to
				// OnMappingPropertyChanged, always after OnPropertyChanged.
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("LogType", oldValue, _logType);
					OnMappingPropertyChanged("LogType", oldValue, _logType);
				}
			}
		}

		///<summary>
		/// 描叙信息
		///</summary>
		[ColumnMapping(Name="Message")]
		public string Message
		{
			get {return _message;}
			set 
			{
				var oldValue = _message;
				// SubStr(8000) is applied to the incoming text before it is stored, and the
				// notifications carry the stored result rather than the raw input.
				_message = value.SubStr(8000);
				// The raw input is compared with the stored old value. Checking value == null
				// first keeps Equals from being called on null. String Equals here is ordinal and
				// case-sensitive, so changing only letter case counts as a change. When SubStr
				// returns something other than its input, assigning the same text again still
				// counts as a change.
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("Message", oldValue, _message);
					OnMappingPropertyChanged("Message", oldValue, _message);
				}
			}
		}

		///<summary>
		/// 错误异常信息
		///</summary>
		[ColumnMapping(Name="Exception")]
		public string Exception
		{
			get {return _exception;}
			set 
			{
				var oldValue = _exception;
				// Uses the same 8000 limit and change test as Message.
				_exception = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("Exception", oldValue, _exception);
					OnMappingPropertyChanged("Exception", oldValue, _exception);
				}
			}
		}

		///<summary>
		/// 用户ID
		///</summary>
		[ColumnMapping(Name="UserID")]
		public int? UserID
		{
			get {return _userID;}
			set 
			{
				var oldValue = _userID;
				// Assigning null when the field is already null still raises both notifications,
				// because the HasValue test short-circuits before any comparison.
				_userID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("UserID", oldValue, _userID);
					OnMappingPropertyChanged("UserID", oldValue, _userID);
				}
			}
		}

		///<summary>
		/// 程序集名称
		///</summary>
		[ColumnMapping(Name="Assembly")]
		public string Assembly
		{
			get {return _assembly;}
			set 
			{
				var oldValue = _assembly;
				// Assembly, ClassName and FunctionName each pass their own SubStr(8000) call, so
				// changing one limit leaves the others as they are.
				_assembly = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("Assembly", oldValue, _assembly);
					OnMappingPropertyChanged("Assembly", oldValue, _assembly);
				}
			}
		}

		///<summary>
		/// 类名
		///</summary>
		[ColumnMapping(Name="ClassName")]
		public string ClassName
		{
			get {return _className;}
			set 
			{
				var oldValue = _className;
				_className = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("ClassName", oldValue, _className);
					OnMappingPropertyChanged("ClassName", oldValue, _className);
				}
			}
		}

		///<summary>
		/// 方法名
		///</summary>
		[ColumnMapping(Name="FunctionName")]
		public string FunctionName
		{
			get {return _functionName;}
			set 
			{
				var oldValue = _functionName;
				_functionName = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("FunctionName", oldValue, _functionName);
					OnMappingPropertyChanged("FunctionName", oldValue, _functionName);
				}
			}
		}

		///<summary>
		/// 记录时间
		///</summary>
		[ColumnMapping(Name="LogTime")]
		public DateTime? LogTime
		{
			get {return _logTime;}
			set 
			{
				var oldValue = _logTime;
				// DateTime equality compares ticks only. Two times that differ only in Kind count
				// as equal and raise nothing.
				_logTime = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("LogTime", oldValue, _logTime);
					OnMappingPropertyChanged("LogTime", oldValue, _logTime);
				}
			}
		}

		///<summary>
		/// 消耗时间(秒):当为0时表示函数执行失败,-1代表函数执行正常但没有计算后的结果
		///</summary>
		[ColumnMapping(Name="UseTimes")]
		public long? UseTimes
		{
			get {return _useTimes;}
			set 
			{
				var oldValue = _useTimes;
				// Any long is stored as given. The setter applies no range check, so 0 and -1 pass
				// through like any other number.
				_useTimes = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("UseTimes", oldValue, _useTimes);
					OnMappingPropertyChanged("UseTimes", oldValue, _useTimes);
				}
			}
		}

		///<summary>
		/// 备注信息
		///</summary>
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
			get {return _remark;}
			set 
			{
				var oldValue = _remark;
				// Remark is limited with SubStr(1000), lower than the 8000 used by the other text
				// columns in this entity.
				_remark = value.SubStr(1000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}
		}

		///<summary>
		/// 对话信息包中的内容
		///</summary>
		[ColumnMapping(Name="SessionInfo")]
		public string SessionInfo
		{
			get {return _sessionInfo;}
			set 
			{
				var oldValue = _sessionInfo;
				_sessionInfo = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("SessionInfo", oldValue, _sessionInfo);
					OnMappingPropertyChanged("SessionInfo", oldValue, _sessionInfo);
				}
			}
		}

		///<summary>
		/// 是否模拟执行:1-模拟;0-正常;其他保留
		///</summary>
		[ColumnMapping(Name="IsSimulation")]
		public int? IsSimulation
		{
			get {return _isSimulation;}
			set 
			{
				var oldValue = _isSimulation;
				// Any int is accepted. Nothing in the setter restricts the value to the codes
				// listed in the summary.
				_isSimulation = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("IsSimulation", oldValue, _isSimulation);
					OnMappingPropertyChanged("IsSimulation", oldValue, _isSimulation);
				}
			}
		}

		///<summary>
		/// 表单FormID和FromName
		///</summary>
		[ColumnMapping(Name="FormInfo")]
		public string FormInfo
		{
			get {return _formInfo;}
			set 
			{
				var oldValue = _formInfo;
				// FormInfo uses the same SubStr(8000) limit and change test as the other long text
				// columns.
				_formInfo = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("FormInfo", oldValue, _formInfo);
					OnMappingPropertyChanged("FormInfo", oldValue, _formInfo);
				}
			}
		}

		///<summary>
		/// 后台用户ID
		///</summary>
		[ColumnMapping(Name="AdminUserID")]
		public int? AdminUserID
		{
			get {return _adminUserID;}
			set 
			{
				var oldValue = _adminUserID;
				// Kept apart from UserID; setting one never touches the other field or its
				// notifications.
				_adminUserID = value;
				if (!value.HasValue || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("AdminUserID", oldValue, _adminUserID);
					OnMappingPropertyChanged("AdminUserID", oldValue, _adminUserID);
				}
			}
		}

		///<summary>
		/// 请求地址
		///</summary>
		[ColumnMapping(Name="RequestURL")]
		public string RequestURL
		{
			get {return _requestURL;}
			set 
			{
				var oldValue = _requestURL;
				// The request address is limited with SubStr(8000) before storage, like the other
				// long text columns.
				_requestURL = value.SubStr(8000);
				if (value == null || value.Equals(oldValue)==false)
				{
					OnPropertyChanged("RequestURL", oldValue, _requestURL);
					OnMappingPropertyChanged("RequestURL", oldValue, _requestURL);
				}
			}
		}
		#endregion
	}
}
