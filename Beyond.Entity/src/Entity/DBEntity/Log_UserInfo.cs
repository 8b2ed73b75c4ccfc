/*
 * Maps one row of the Log_UserInfo table onto a BaseEntity, with an auto-increment LogID key and a
 * default order of LogID descending. Each setter records the old value, stores the new one, and
 * reports the change when the value is null or differs. The key reports through OnPropertyChanged
 * alone, and the other columns also report through OnMappingPropertyChanged. String columns go
 * through SubStr with a per-column limit before storage.
 */
using System;
using System.Data.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Log_UserInfo 实体类
	///&lt;br/&gt;Log类
	/// </summary>
	[Serializable]	
	[TableMapping(Name = "Log_UserInfo", PrimaryKey = "LogID", DefaultOrderBy= " LogID Desc" )]
	public class Log_UserInfo : BaseEntity
	{
		/// <summary>
		/// The constructor assigns nothing, so every column starts as null.
		/// </summary>
		public Log_UserInfo()
		{}
		#region Model
		#region Private Member
		
		private System.Nullable<long> _logID;
		private System.Nullable<int> _userID;
		private string _logIP;
		private System.Nullable<System.DateTime> _logTime;
		private string _description;
		private string _logALlIp;		
		#endregion
		
		#region Public Property


		/// <summary>
		/// LogID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "LogID", AutoIncrement = true)]
		public System.Nullable<long> LogID
		{
			get { return _logID; }
			set
            {
				var oldValue = _logID;
                _logID = value;
                // LogID is the auto-increment key, so only OnPropertyChanged is raised. Setting 7
                // over 7 raises nothing, while setting null always raises it.
                if (!value.HasValue||value.Equals(oldValue) == false) OnPropertyChanged("LogID", oldValue, _logID);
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
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("UserID", oldValue, _userID);OnMappingPropertyChanged("UserID", oldValue, _userID);}
            }
		}


		/// <summary>
		/// LogIP
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "LogIP")]
		public string LogIP
		{
			get { return _logIP; }
			set
            {
				var oldValue = _logIP;
                // LogIP uses a limit of 15 and LogALlIp uses 65, the same limits as IP and AllIp
                // in the system error entity.
                _logIP = value.SubStr(15);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("LogIP", oldValue, _logIP);OnMappingPropertyChanged("LogIP", oldValue, _logIP);}
            }
		}


		/// <summary>
		/// LogTime
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "LogTime")]
		public System.Nullable<System.DateTime> LogTime
		{
			get { return _logTime; }
			set
            {
				var oldValue = _logTime;
                _logTime = value;
                // LogTime is not filled in here, so it stays null unless a caller assigns it.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("LogTime", oldValue, _logTime);OnMappingPropertyChanged("LogTime", oldValue, _logTime);}
            }
		}


		/// <summary>
		/// Description
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Description")]
		public string Description
		{
			get { return _description; }
			set
            {
				var oldValue = _description;
                // Description uses a SubStr limit of 100. Reassigning text that SubStr shortens is
                // reported as a change each time, because the raw input is what gets compared.
                _description = value.SubStr(100);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("Description", oldValue, _description);OnMappingPropertyChanged("Description", oldValue, _description);}
            }
		}


		/// <summary>
		/// LogALlIp
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "LogALlIp")]
		public string LogALlIp
		{
			get { return _logALlIp; }
			set
            {
				var oldValue = _logALlIp;
                // LogALlIp uses a limit of 65, and its name is kept with that exact casing in both
                // the property and the column mapping.
                _logALlIp = value.SubStr(65);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("LogALlIp", oldValue, _logALlIp);OnMappingPropertyChanged("LogALlIp", oldValue, _logALlIp);}
            }
		}		
		#endregion
		#endregion
	}
}
