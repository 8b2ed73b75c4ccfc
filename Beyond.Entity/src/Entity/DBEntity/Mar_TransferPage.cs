/*
 * Holds one row of the Mar_TransferPage table, keyed by the auto-increment PageID, with activity
 * text, login and register counters, a start and end date, a group number and audit columns. Each
 * setter saves the old value, stores the new one and, if the new value is null or unequal to the
 * old, calls OnPropertyChanged and, for every column except PageID, OnMappingPropertyChanged with
 * the column name, old value and stored value. ActivityName, ParamValue and FavorableInfo are
 * passed through SubStr with limits 50, 150 and 100, while FavorableExplain is stored as given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 活动中转页实体类
	/// </summary>
	[TableMapping(Name = "Mar_TransferPage", PrimaryKey = "PageID",DefaultOrderBy=" PageID Desc")]
	[Serializable]
	public class Mar_TransferPage : BaseEntity	
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public Mar_TransferPage()
		{			
		}
		#endregion

		#region 属性定义

		/// <summary>
		/// Nullable backing fields. Only the property setters raise change notifications, so code
		/// should assign through them.
		/// </summary>
		private int? _pageID;
		private string _activityName;
		private string _paramValue;
		private int? _loginNum;
		private int? _registerNum;
		private string _favorableInfo;
		private string _favorableExplain;
		private DateTime? _startDate;
		private DateTime? _endDate;
		private DateTime? _createTime;
		private int? _createUser;
		private int? _deleteUser;
		/// <summary>
		/// Backs DaleteTime, which maps to a column spelled DaleteTime. The class has no property
		/// named DeleteTime.
		/// </summary>
		private DateTime? _daleteTime;
		private int? _groupID;



		/// <summary>
		/// Auto-increment key column; its setter does not call OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "PageID", AutoIncrement = true)]
		public int? PageID
		{
			get
			{
				return this._pageID;
			}
			set
			{
				var temp = _pageID;
				_pageID = value;
				// Null always notifies; otherwise the setter notifies only when the new key
				// differs from temp.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("PageID", temp, _pageID);
				}
			}
		}
		[ColumnMapping(Name = "ActivityName")]
		public string ActivityName
		{
			get
			{
				return this._activityName;
			}
			set
			{
				var temp = _activityName;
				// Limit 50. The check below compares the raw argument, not the SubStr result, with
				// the stored value.
				_activityName = value.SubStr(50);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("ActivityName", temp, _activityName);
                    this.OnMappingPropertyChanged("ActivityName", temp, _activityName);
				}
			}
		}
		[ColumnMapping(Name = "ParamValue")]
		public string ParamValue
		{
			get
			{
				return this._paramValue;
			}
			set
			{
				var temp = _paramValue;
				// Limit 150, with the same raw-argument comparison as ActivityName.
				_paramValue = value.SubStr(150);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("ParamValue", temp, _paramValue);
                    this.OnMappingPropertyChanged("ParamValue", temp, _paramValue);
				}
			}
		}
		[ColumnMapping(Name = "LoginNum")]
		public int? LoginNum
		{
			get
			{
				return this._loginNum;
			}
			set
			{
				var temp = _loginNum;
				_loginNum = value;
				// Example: LoginNum 4 then 5 raises both calls with (4, 5), while 5 then 5 raises
				// nothing. RegisterNum below behaves the same way.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("LoginNum", temp, _loginNum);
                    this.OnMappingPropertyChanged("LoginNum", temp, _loginNum);
				}
			}
		}
		[ColumnMapping(Name = "RegisterNum")]
		public int? RegisterNum
		{
			get
			{
				return this._registerNum;
			}
			set
			{
				var temp = _registerNum;
				_registerNum = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("RegisterNum", temp, _registerNum);
                    this.OnMappingPropertyChanged("RegisterNum", temp, _registerNum);
				}
			}
		}
		[ColumnMapping(Name = "FavorableInfo")]
		public string FavorableInfo
		{
			get
			{
				return this._favorableInfo;
			}
			set
			{
				var temp = _favorableInfo;
				// Limit 100. The notifiers receive the stored SubStr result.
				_favorableInfo = value.SubStr(100);         
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("FavorableInfo", temp, _favorableInfo);
                    this.OnMappingPropertyChanged("FavorableInfo", temp, _favorableInfo);
				}
			}
		}
		[ColumnMapping(Name = "FavorableExplain")]
		public string FavorableExplain
		{
			get
			{
				return this._favorableExplain;
			}
			set
			{
				var temp = _favorableExplain;
				// No SubStr is applied, so FavorableExplain keeps its full length.
				_favorableExplain = value;
				// The null test short-circuits first, so a null argument notifies without Equals
				// being called on null.
				if (null == value || !value.Equals(temp))
				{
					this.OnPropertyChanged("FavorableExplain", temp, _favorableExplain);
                    this.OnMappingPropertyChanged("FavorableExplain", temp, _favorableExplain);
				}
			}
		}
		[ColumnMapping(Name = "StartDate")]
		public DateTime? StartDate
		{
			get
			{
				return this._startDate;
			}
			set
			{
				var temp = _startDate;
				_startDate = value;
				// StartDate and EndDate have independent setters. Setting both in one edit
				// produces two separate pairs of notifier calls.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("StartDate", temp, _startDate);
                    this.OnMappingPropertyChanged("StartDate", temp, _startDate);
				}
			}
		}
		[ColumnMapping(Name = "EndDate")]
		public DateTime? EndDate
		{
			get
			{
				return this._endDate;
			}
			set
			{
				var temp = _endDate;
				_endDate = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("EndDate", temp, _endDate);
                    this.OnMappingPropertyChanged("EndDate", temp, _endDate);
				}
			}
		}
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
				return this._createTime;
			}
			set
			{
				var temp = _createTime;
				_createTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateTime", temp, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			}
		}
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				var temp = _createUser;
				_createUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("CreateUser", temp, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			}
		}
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get
			{
				return this._deleteUser;
			}
			set
			{
				var temp = _deleteUser;
				_deleteUser = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DeleteUser", temp, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);
				}
			}
		}
		/// <summary>
		/// Column and property are both spelled DaleteTime, and the notifier name strings use the
		/// same spelling.
		/// </summary>
		[ColumnMapping(Name = "DaleteTime")]
		public DateTime? DaleteTime
		{
			get
			{
				return this._daleteTime;
			}
			set
			{
				var temp = _daleteTime;
				_daleteTime = value;
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("DaleteTime", temp, _daleteTime);
                    this.OnMappingPropertyChanged("DaleteTime", temp, _daleteTime);
				}
			}
		}
		[ColumnMapping(Name = "GroupID")]
		public int? GroupID
		{
			get
			{
				return this._groupID;
			}
			set
			{
				var temp = _groupID;
				_groupID = value;
				// GroupID follows the same rule: null or a different number notifies, and an
				// unchanged number raises nothing.
				if (!value.HasValue || !value.Equals(temp))
				{
					this.OnPropertyChanged("GroupID", temp, _groupID);
                    this.OnMappingPropertyChanged("GroupID", temp, _groupID);
				}
			}
		}
		#endregion
	}
}
