/*
 * Maps one row of the Log_SysError table onto a BaseEntity, keyed by LogGUID and ordered by
 * LogGUID descending. Unlike the entities keyed by an auto-increment number, its key is a Guid
 * with no AutoIncrement flag, so the key setter raises OnMappingPropertyChanged as well as
 * OnPropertyChanged. Every setter records the old value, stores the new one, and reports the
 * change when the new value is null or differs from the old. String columns pass through SubStr
 * with a column limit before storage, and nullable value columns are stored as given.
 */
using System;
using System.Data.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Log_SysError 实体类
	///&lt;br/&gt;Log类
	/// </summary>
	[Serializable]	
	[TableMapping(Name = "Log_SysError", PrimaryKey = "LogGUID", DefaultOrderBy= " LogGUID Desc" )]
	public class Log_SysError : BaseEntity
	{
		/// <summary>
		/// The constructor sets nothing, so LogGUID stays null until it is assigned; no Guid is
		/// generated here.
		/// </summary>
		public Log_SysError()
		{}
		#region Model
		#region Private Member
		
		/// <summary>
		/// All fields are nullable or strings, and null stands for an unset column. They change
		/// only through the setters below.
		/// </summary>
		private System.Nullable<System.Guid> _logGUID;
		private string _projectName;
		private string _message;
		private string _stackTrace;
		private string _targetSite;
		private string _source;
		private string _urlReferrer;
		private string _url;
		private string _iP;
		private string _allIp;
		private System.Nullable<System.DateTime> _createTime;
		private string _local_Addr;
		private System.Nullable<int> _userID;
		private System.Nullable<int> _typeFlag;		
		#endregion
		
		#region Public Property


		/// <summary>
		/// LogGUID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "LogGUID")]
		public System.Nullable<System.Guid> LogGUID
		{
			get { return _logGUID; }
			set
            {
				var oldValue = _logGUID;
                _logGUID = value;
                // The key column is not marked AutoIncrement, so this setter raises both change
                // calls, unlike the numeric ID setters. Assigning null still raises them.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("LogGUID", oldValue, _logGUID);OnMappingPropertyChanged("LogGUID", oldValue, _logGUID);}
            }
		}


		/// <summary>
		/// ProjectName
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ProjectName")]
		public string ProjectName
		{
			get { return _projectName; }
			set
            {
				var oldValue = _projectName;
                // ProjectName uses a SubStr limit of 20.
                _projectName = value.SubStr(20);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ProjectName", oldValue, _projectName);OnMappingPropertyChanged("ProjectName", oldValue, _projectName);}
            }
		}


		/// <summary>
		/// Message
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Message")]
		public string Message
		{
			get { return _message; }
			set
            {
				var oldValue = _message;
                // Message and StackTrace share the largest limit in this class, 8000.
                _message = value.SubStr(8000);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("Message", oldValue, _message);OnMappingPropertyChanged("Message", oldValue, _message);}
            }
		}


		/// <summary>
		/// StackTrace
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "StackTrace")]
		public string StackTrace
		{
			get { return _stackTrace; }
			set
            {
				var oldValue = _stackTrace;
                // The stored trace is the SubStr result, but the test below compares the raw input
                // with it. When SubStr shortens a long trace, assigning that same trace again
                // reports a change each time.
                _stackTrace = value.SubStr(8000);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("StackTrace", oldValue, _stackTrace);OnMappingPropertyChanged("StackTrace", oldValue, _stackTrace);}
            }
		}


		/// <summary>
		/// TargetSite
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "TargetSite")]
		public string TargetSite
		{
			get { return _targetSite; }
			set
            {
				var oldValue = _targetSite;
                // TargetSite and Source both use a limit of 500.
                _targetSite = value.SubStr(500);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("TargetSite", oldValue, _targetSite);OnMappingPropertyChanged("TargetSite", oldValue, _targetSite);}
            }
		}


		/// <summary>
		/// Source
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Source")]
		public string Source
		{
			get { return _source; }
			set
            {
				var oldValue = _source;
                _source = value.SubStr(500);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("Source", oldValue, _source);OnMappingPropertyChanged("Source", oldValue, _source);}
            }
		}


		/// <summary>
		/// UrlReferrer
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "UrlReferrer")]
		public string UrlReferrer
		{
			get { return _urlReferrer; }
			set
            {
				var oldValue = _urlReferrer;
                // UrlReferrer and Url share a limit of 250.
                _urlReferrer = value.SubStr(250);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("UrlReferrer", oldValue, _urlReferrer);OnMappingPropertyChanged("UrlReferrer", oldValue, _urlReferrer);}
            }
		}


		/// <summary>
		/// Url
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Url")]
		public string Url
		{
			get { return _url; }
			set
            {
				var oldValue = _url;
                _url = value.SubStr(250);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("Url", oldValue, _url);OnMappingPropertyChanged("Url", oldValue, _url);}
            }
		}


		/// <summary>
		/// IP
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "IP")]
		public string IP
		{
			get { return _iP; }
			set
            {
				var oldValue = _iP;
                // IP and Local_Addr use a limit of 15, while AllIp uses 65.
                _iP = value.SubStr(15);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("IP", oldValue, _iP);OnMappingPropertyChanged("IP", oldValue, _iP);}
            }
		}


		/// <summary>
		/// AllIp
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "AllIp")]
		public string AllIp
		{
			get { return _allIp; }
			set
            {
				var oldValue = _allIp;
                _allIp = value.SubStr(65);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("AllIp", oldValue, _allIp);OnMappingPropertyChanged("AllIp", oldValue, _allIp);}
            }
		}


		/// <summary>
		/// CreateTime
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get { return _createTime; }
			set
            {
				var oldValue = _createTime;
                _createTime = value;
                // CreateTime is not set automatically here, so it stays null unless a caller
                // assigns it.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("CreateTime", oldValue, _createTime);OnMappingPropertyChanged("CreateTime", oldValue, _createTime);}
            }
		}


		/// <summary>
		/// Local_Addr
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Local_Addr")]
		public string Local_Addr
		{
			get { return _local_Addr; }
			set
            {
				var oldValue = _local_Addr;
                _local_Addr = value.SubStr(15);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("Local_Addr", oldValue, _local_Addr);OnMappingPropertyChanged("Local_Addr", oldValue, _local_Addr);}
            }
		}


		/// <summary>
		/// UserID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "UserID")]
		public System.Nullable<int> UserID
		{
			get { return _userID; }
			set
            {
				var oldValue = _userID;
                _userID = value;
                // UserID is a plain nullable int; nothing in this class ties it to a user record.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("UserID", oldValue, _userID);OnMappingPropertyChanged("UserID", oldValue, _userID);}
            }
		}


		/// <summary>
		/// TypeFlag
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "TypeFlag")]
		public System.Nullable<int> TypeFlag
		{
			get { return _typeFlag; }
			set
            {
				var oldValue = _typeFlag;
                // Here TypeFlag is a nullable int, wider than the nullable short TypeFlag in the
                // SMS log entity, so moving a value from this one into that one needs an explicit
                // conversion.
                _typeFlag = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("TypeFlag", oldValue, _typeFlag);OnMappingPropertyChanged("TypeFlag", oldValue, _typeFlag);}
            }
		}		
		#endregion
		#endregion
	}
}
