/*
 * Maps one row of the Sys_TakeSelfMobileSMS table onto nullable properties, so any column can be
 * absent; the key is an auto-increment ID and rows are ordered by ID descending by default. Each
 * setter stores the new value first. It returns early when the value is non-null and equal to the
 * previous one, and otherwise reports the change to BaseEntity. Every setter except ID raises both
 * OnPropertyChanged and OnMappingPropertyChanged, while ID raises only the first. The two string
 * setters pass the value through CommonExt.SubStr with a column-sized limit before storing it.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Sys_TakeSelfMobileSMS,
	/// </summary>
	[Serializable]
	[TableMapping(Name = "Sys_TakeSelfMobileSMS", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	public class Sys_TakeSelfMobileSMS : BaseEntity
	{
		/// <summary>
		/// ID
		/// </summary>
		private int? _iD;
		/// <summary>
		/// ID
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID 
		{
			get { return _iD; }
			// The field is assigned before the equality test, so the early return only skips
			// notification, never the store. A null value skips the test, so assigning null to a
			// null ID still raises OnPropertyChanged with null as both old and new. ID raises no
			// OnMappingPropertyChanged, unlike every other column here.
			set { object old = _iD; _iD = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("ID", old, _iD); }
		}
		/// <summary>
		/// 自取站点ID
		/// </summary>
		private int? _takeSelfHouseID;
		/// <summary>
		/// 自取站点ID
		/// </summary>
		[ColumnMapping(Name = "TakeSelfHouseID")]
		public int? TakeSelfHouseID 
		{
			get { return _takeSelfHouseID; }
			// old is boxed before the assignment, so it keeps the prior value. Example:
			// TakeSelfHouseID 5 set to 5 returns at the test with no events, while 5 set to 7
			// raises both events with 5 and 7.
			set { object old = _takeSelfHouseID; _takeSelfHouseID = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("TakeSelfHouseID", old, _takeSelfHouseID);base.OnMappingPropertyChanged("TakeSelfHouseID", old, _takeSelfHouseID); }
		}
		/// <summary>
		/// CountryID
		/// </summary>
		private int? _countryID;
		/// <summary>
		/// CountryID
		/// </summary>
		[ColumnMapping(Name = "CountryID")]
		public int? CountryID 
		{
			get { return _countryID; }
			set { object old = _countryID; _countryID = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("CountryID", old, _countryID);base.OnMappingPropertyChanged("CountryID", old, _countryID); }
		}
		/// <summary>
		/// 短信模版编码
		/// </summary>
		private string _templateCode;
		/// <summary>
		/// 短信模版编码
		/// </summary>
		[ColumnMapping(Name = "TemplateCode")]
		public string TemplateCode 
		{
			get { return _templateCode; }
			// The field keeps CommonExt.SubStr(value, 50), not value itself, yet the early-return
			// test compares the raw value with old. The events carry the stored, processed value.
			set { object old = _templateCode; _templateCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50); if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("TemplateCode", old, _templateCode);base.OnMappingPropertyChanged("TemplateCode", old, _templateCode); }
		}
		/// <summary>
		/// StatusFlag
		/// </summary>
		private int? _statusFlag;
		/// <summary>
		/// StatusFlag
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public int? StatusFlag 
		{
			get { return _statusFlag; }
			// Setting null twice in a row raises both events each time, because the equality test
			// runs only for non-null values.
			set { object old = _statusFlag; _statusFlag = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("StatusFlag", old, _statusFlag);base.OnMappingPropertyChanged("StatusFlag", old, _statusFlag); }
		}
		/// <summary>
		/// CreateTime
		/// </summary>
		private DateTime? _createTime;
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime 
		{
			get { return _createTime; }
			// Equality here is DateTime equality, including the time part, so a timestamp that
			// differs by a single tick counts as a change and raises both events.
			set { object old = _createTime; _createTime = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("CreateTime", old, _createTime);base.OnMappingPropertyChanged("CreateTime", old, _createTime); }
		}
		/// <summary>
		/// CreateUser
		/// </summary>
		private int? _createUser;
		/// <summary>
		/// CreateUser
		/// </summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser 
		{
			get { return _createUser; }
			set { object old = _createUser; _createUser = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("CreateUser", old, _createUser);base.OnMappingPropertyChanged("CreateUser", old, _createUser); }
		}
		/// <summary>
		/// UpdateTime
		/// </summary>
		private DateTime? _updateTime;
		/// <summary>
		/// UpdateTime
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime 
		{
			get { return _updateTime; }
			set { object old = _updateTime; _updateTime = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("UpdateTime", old, _updateTime);base.OnMappingPropertyChanged("UpdateTime", old, _updateTime); }
		}
		/// <summary>
		/// UpdateUser
		/// </summary>
		private int? _updateUser;
		/// <summary>
		/// UpdateUser
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser 
		{
			get { return _updateUser; }
			set { object old = _updateUser; _updateUser = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("UpdateUser", old, _updateUser);base.OnMappingPropertyChanged("UpdateUser", old, _updateUser); }
		}
		/// <summary>
		/// DeleteTime
		/// </summary>
		private DateTime? _deleteTime;
		/// <summary>
		/// DeleteTime
		/// </summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime 
		{
			get { return _deleteTime; }
			set { object old = _deleteTime; _deleteTime = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("DeleteTime", old, _deleteTime);base.OnMappingPropertyChanged("DeleteTime", old, _deleteTime); }
		}
		/// <summary>
		/// DeleteUser
		/// </summary>
		private int? _deleteUser;
		/// <summary>
		/// DeleteUser
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser 
		{
			get { return _deleteUser; }
			set { object old = _deleteUser; _deleteUser = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("DeleteUser", old, _deleteUser);base.OnMappingPropertyChanged("DeleteUser", old, _deleteUser); }
		}
		/// <summary>
		/// 短信类型（差异化短信添加加）标记短信类型(1 自取短信，2差异化短信1，3差异化短信2)
		/// </summary>
		private int? _smsType;
		/// <summary>
		/// 短信类型（差异化短信添加加）标记短信类型(1 自取短信，2差异化短信1，3差异化短信2)
		/// </summary>
		[ColumnMapping(Name = "SmsType")]
		public int? SmsType 
		{
			get { return _smsType; }
			// Any int is stored; the setter does not limit SmsType to the values listed in its
			// summary.
			set { object old = _smsType; _smsType = value; if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("SmsType", old, _smsType);base.OnMappingPropertyChanged("SmsType", old, _smsType); }
		}
		/// <summary>
		/// 差异化短信类型，标记具体是那一种短信
		/// </summary>
		private string _smsNewType;
		/// <summary>
		/// 差异化短信类型，标记具体是那一种短信
		/// </summary>
		[ColumnMapping(Name = "SmsNewType")]
		public string SmsNewType 
		{
			get { return _smsNewType; }
			// This follows the same pattern as TemplateCode but passes a limit of 20 to
			// CommonExt.SubStr. The equality test again uses the unprocessed value.
			set { object old = _smsNewType; _smsNewType = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20); if (value != null && value.Equals(old)) { return; } base.OnPropertyChanged("SmsNewType", old, _smsNewType);base.OnMappingPropertyChanged("SmsNewType", old, _smsNewType); }
		}
	}
}
