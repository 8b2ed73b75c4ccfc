/*
 * Holds one row of the Log_SMSSenderLog table as a BaseEntity, and its mapping attributes give the
 * table name, the ID key and a default order of ID descending. Each property setter keeps the
 * previous value, stores the new one, and reports the change to BaseEntity through
 * OnPropertyChanged. Every column except the auto-increment ID also reports it through
 * OnMappingPropertyChanged, passing the column name with both values. String columns pass through
 * SubStr with a per-column limit before they are stored, while nullable value columns are stored
 * as given. The setters do not depend on each other, so properties can be assigned in any order.
 */
using System;
using System.Data.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Log_SMSSenderLog 实体类
	///&lt;br/&gt;Log类
	/// </summary>
	[Serializable]	
	[TableMapping(Name = "Log_SMSSenderLog", PrimaryKey = "ID", DefaultOrderBy= " ID Desc" )]
	public class Log_SMSSenderLog : BaseEntity
	{
		/// <summary>
		/// The constructor assigns nothing, so every field starts as null and a new instance has no
		/// column values until a setter runs.
		/// </summary>
		public Log_SMSSenderLog()
		{}
		#region Model
		#region Private Member
		
		/// <summary>
		/// Every backing field is nullable or a string, so null marks a column that has not been
		/// set. Only the property setters below change these fields.
		/// </summary>
		private System.Nullable<long> _iD;
		private System.Nullable<int> _userID;
		private System.Nullable<System.Guid> _userGUID;
		private string _telNumbers;
		private string _sendMessage;
		private System.Nullable<System.Guid> _guid;
		private string _resultMessage;
		private System.Nullable<System.DateTime> _createTime;
		private System.Nullable<short> _typeFlag;
		private System.Nullable<short> _statusFlag;
		private string _verifyCode;
		private System.Nullable<System.DateTime> _planSendTime;
		private System.Nullable<System.DateTime> _sendTime;
		private System.Nullable<bool> _sendFlag;
		private System.Nullable<bool> _successFlag;
		private System.Nullable<int> _countryID;		
		#endregion
		
		#region Public Property


		/// <summary>
		/// ID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public System.Nullable<long> ID
		{
			get { return _iD; }
			set
            {
				// oldValue is read before the assignment so the change calls can pass both the
				// previous value and the new one.
				var oldValue = _iD;
                _iD = value;
                // Being the auto-increment key, ID raises only OnPropertyChanged. The test fires
                // whenever the new value is null, even if the old one was null too, and otherwise
                // only when the value differs. Setting 5 over 5 raises nothing, while setting 6
                // over 5 raises one call.
                if (!value.HasValue||value.Equals(oldValue) == false) OnPropertyChanged("ID", oldValue, _iD);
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
                // This is the same test as ID, but it raises OnPropertyChanged and then
                // OnMappingPropertyChanged, passing the name used in ColumnMapping.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("UserID", oldValue, _userID);OnMappingPropertyChanged("UserID", oldValue, _userID);}
            }
		}


		/// <summary>
		/// UserGUID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "UserGUID")]
		public System.Nullable<System.Guid> UserGUID
		{
			get { return _userGUID; }
			set
            {
				var oldValue = _userGUID;
                _userGUID = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("UserGUID", oldValue, _userGUID);OnMappingPropertyChanged("UserGUID", oldValue, _userGUID);}
            }
		}


		/// <summary>
		/// TelNumbers
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "TelNumbers")]
		public string TelNumbers
		{
			get { return _telNumbers; }
			set
            {
				var oldValue = _telNumbers;
                // The stored value is whatever SubStr returns for a limit of 11, so reading
                // TelNumbers back may not give exactly the string that was assigned.
                _telNumbers = value.SubStr(11);
                // The equality test compares the incoming value with the old stored value, not
                // with the SubStr result. Whenever SubStr returns something other than its input,
                // assigning the same input again raises both calls again. Assigning null always
                // raises them.
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("TelNumbers", oldValue, _telNumbers);OnMappingPropertyChanged("TelNumbers", oldValue, _telNumbers);}
            }
		}


		/// <summary>
		/// SendMessage
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "SendMessage")]
		public string SendMessage
		{
			get { return _sendMessage; }
			set
            {
				var oldValue = _sendMessage;
                // SendMessage uses a SubStr limit of 1000, the largest limit in this class.
                _sendMessage = value.SubStr(1000);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("SendMessage", oldValue, _sendMessage);OnMappingPropertyChanged("SendMessage", oldValue, _sendMessage);}
            }
		}


		/// <summary>
		/// Guid
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "Guid")]
		public System.Nullable<System.Guid> Guid
		{
			get { return _guid; }
			set
            {
				var oldValue = _guid;
                _guid = value;
                // Guid is a separate nullable column from UserGUID and is not the table key. It
                // follows the same null-or-different test as the other value columns.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("Guid", oldValue, _guid);OnMappingPropertyChanged("Guid", oldValue, _guid);}
            }
		}


		/// <summary>
		/// ResultMessage
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ResultMessage")]
		public string ResultMessage
		{
			get { return _resultMessage; }
			set
            {
				var oldValue = _resultMessage;
                // ResultMessage uses a SubStr limit of 500.
                _resultMessage = value.SubStr(500);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ResultMessage", oldValue, _resultMessage);OnMappingPropertyChanged("ResultMessage", oldValue, _resultMessage);}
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
                // CreateTime is not filled in here, so it stays null unless a caller assigns it.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("CreateTime", oldValue, _createTime);OnMappingPropertyChanged("CreateTime", oldValue, _createTime);}
            }
		}


		/// <summary>
		/// TypeFlag
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "TypeFlag")]
		public System.Nullable<short> TypeFlag
		{
			get { return _typeFlag; }
			set
            {
				var oldValue = _typeFlag;
                _typeFlag = value;
                // TypeFlag and StatusFlag are stored without range checks, so any short value,
                // including negatives, is accepted.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("TypeFlag", oldValue, _typeFlag);OnMappingPropertyChanged("TypeFlag", oldValue, _typeFlag);}
            }
		}


		/// <summary>
		/// StatusFlag
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "StatusFlag")]
		public System.Nullable<short> StatusFlag
		{
			get { return _statusFlag; }
			set
            {
				var oldValue = _statusFlag;
                _statusFlag = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("StatusFlag", oldValue, _statusFlag);OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);}
            }
		}


		/// <summary>
		/// VerifyCode
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "VerifyCode")]
		public string VerifyCode
		{
			get { return _verifyCode; }
			set
            {
				var oldValue = _verifyCode;
                // VerifyCode uses a SubStr limit of 10.
                _verifyCode = value.SubStr(10);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("VerifyCode", oldValue, _verifyCode);OnMappingPropertyChanged("VerifyCode", oldValue, _verifyCode);}
            }
		}


		/// <summary>
		/// PlanSendTime
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "PlanSendTime")]
		public System.Nullable<System.DateTime> PlanSendTime
		{
			get { return _planSendTime; }
			set
            {
				var oldValue = _planSendTime;
                _planSendTime = value;
                // The nullable DateTime comparison uses DateTime equality, which compares ticks
                // only. Two values with equal ticks but a different Kind therefore count as
                // unchanged and raise nothing.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("PlanSendTime", oldValue, _planSendTime);OnMappingPropertyChanged("PlanSendTime", oldValue, _planSendTime);}
            }
		}


		/// <summary>
		/// SendTime
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "SendTime")]
		public System.Nullable<System.DateTime> SendTime
		{
			get { return _sendTime; }
			set
            {
				var oldValue = _sendTime;
                _sendTime = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("SendTime", oldValue, _sendTime);OnMappingPropertyChanged("SendTime", oldValue, _sendTime);}
            }
		}


		/// <summary>
		/// SendFlag
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "SendFlag")]
		public System.Nullable<bool> SendFlag
		{
			get { return _sendFlag; }
			set
            {
				var oldValue = _sendFlag;
                _sendFlag = value;
                // SendFlag and SuccessFlag each have three states: null, true and false. Assigning
                // null raises the change calls every time.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("SendFlag", oldValue, _sendFlag);OnMappingPropertyChanged("SendFlag", oldValue, _sendFlag);}
            }
		}


		/// <summary>
		/// SuccessFlag
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "SuccessFlag")]
		public System.Nullable<bool> SuccessFlag
		{
			get { return _successFlag; }
			set
            {
				var oldValue = _successFlag;
                _successFlag = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("SuccessFlag", oldValue, _successFlag);OnMappingPropertyChanged("SuccessFlag", oldValue, _successFlag);}
            }
		}


		/// <summary>
		/// CountryID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "CountryID")]
		public System.Nullable<int> CountryID
		{
			get { return _countryID; }
			set
            {
				var oldValue = _countryID;
                _countryID = value;
                // CountryID is stored as given, with no lookup or range check at this layer.
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("CountryID", oldValue, _countryID);OnMappingPropertyChanged("CountryID", oldValue, _countryID);}
            }
		}		
		#endregion
		#endregion
	}
}
