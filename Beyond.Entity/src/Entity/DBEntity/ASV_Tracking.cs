/*
 * Maps one row of the ASV_Tracking table onto a serializable BaseEntity whose primary key is
 * TK_ID, ordered by TK_ID descending by default. Each property pairs a private nullable backing
 * field with a column of the same name. Every setter assigns its field first. It then reports the
 * old and new values through OnPropertyChanged and then OnMappingPropertyChanged, unless the new
 * value is non-null and equal to the old one. String setters store what SubStr returns for a
 * per-column limit, not the raw input.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// ASV_Tracking 运单物流轨迹
    /// </summary>
    [TableMapping(Name = "ASV_Tracking", PrimaryKey = "TK_ID", DefaultOrderBy = " TK_ID Desc")]
    [Serializable()]
    public class ASV_Tracking : BaseEntity
    {
        
		#region 字段定义
		
		/// <summary>
		/// All backing fields are nullable, so a new instance reports null for every column until
		/// its setter runs.
		/// </summary>
		private Guid? _tK_ID ;
		private string _tK_ReferenceKey ;
		private string _tK_ReferenceValue ;
		private string _tO_Code ;
		private int? _sN_ID ;
		private bool? _tK_OnlineStatus ;
		private string _tK_Content ;
		private DateTime? _tK_ActionTime ;
		private DateTime? _tK_CreateTime ;
		private int? _tK_CreateUserID ;
		private DateTime? _tK_UpdateTime ;
		private int? _tK_UpdateUserID ;
		private string _tK_TrackStatusCode ;
		
		#endregion
		
		#region  属性定义
		[ColumnMapping(Name = "TK_ID")]
        public Guid? TK_ID
        {
             get {return _tK_ID;}
             set
             {
                 // The previous value is captured before the assignment so both values can go to
                 // the notifications. The skip needs a non-null value equal to ov, so assigning
                 // null always notifies. For example, null over null notifies with (null, null),
                 // while the same Guid assigned twice notifies nothing the second time.
                 Guid? ov = _tK_ID;
                 _tK_ID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     // Both notifications run after the field is written, so a handler reading
                     // TK_ID already sees the new value. OnPropertyChanged always comes before
                     // OnMappingPropertyChanged.
                     OnPropertyChanged("TK_ID", ov, _tK_ID);
					 OnMappingPropertyChanged("TK_ID", ov, _tK_ID);
                 }
             }
         }
		[ColumnMapping(Name = "TK_ReferenceKey")]
        public string TK_ReferenceKey
        {
             get {return _tK_ReferenceKey;}
             set
             {
                 string ov = _tK_ReferenceKey;
				// The field receives value.SubStr(50), but the test below compares the raw value
				// with the old stored one. If SubStr returns something other than its input,
				// assigning that same input again still notifies, because the raw input differs
				// from what was stored.
				_tK_ReferenceKey = value.SubStr(50);
                 // Strings compare with ordinal, case-sensitive Equals, so "abc" replacing "ABC"
                 // counts as a change and notifies.
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_ReferenceKey", ov, _tK_ReferenceKey);
					 OnMappingPropertyChanged("TK_ReferenceKey", ov, _tK_ReferenceKey);
                 }
             }
         }
		[ColumnMapping(Name = "TK_ReferenceValue")]
        public string TK_ReferenceValue
        {
             get {return _tK_ReferenceValue;}
             set
             {
                 string ov = _tK_ReferenceValue;
				_tK_ReferenceValue = value.SubStr(50);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_ReferenceValue", ov, _tK_ReferenceValue);
					 OnMappingPropertyChanged("TK_ReferenceValue", ov, _tK_ReferenceValue);
                 }
             }
         }
		[ColumnMapping(Name = "TO_Code")]
        public string TO_Code
        {
             get {return _tO_Code;}
             set
             {
                 string ov = _tO_Code;
				// TO_Code is limited to 20 through SubStr, the same limit that ASV_Waybill applies
				// to its TO_Code primary key.
				_tO_Code = value.SubStr(20);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TO_Code", ov, _tO_Code);
					 OnMappingPropertyChanged("TO_Code", ov, _tO_Code);
                 }
             }
         }
		[ColumnMapping(Name = "SN_ID")]
        public int? SN_ID
        {
             get {return _sN_ID;}
             set
             {
                 int? ov = _sN_ID;
                 _sN_ID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("SN_ID", ov, _sN_ID);
					 OnMappingPropertyChanged("SN_ID", ov, _sN_ID);
                 }
             }
         }
		[ColumnMapping(Name = "TK_OnlineStatus")]
        public bool? TK_OnlineStatus
        {
             get {return _tK_OnlineStatus;}
             set
             {
                 bool? ov = _tK_OnlineStatus;
                 // For bool?, false over true notifies with (true, false), true over true notifies
                 // nothing, and null over anything notifies.
                 _tK_OnlineStatus = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_OnlineStatus", ov, _tK_OnlineStatus);
					 OnMappingPropertyChanged("TK_OnlineStatus", ov, _tK_OnlineStatus);
                 }
             }
         }
		[ColumnMapping(Name = "TK_Content")]
        public string TK_Content
        {
             get {return _tK_Content;}
             set
             {
                 string ov = _tK_Content;
				// TK_Content has the largest SubStr limit in this entity, 100.
				_tK_Content = value.SubStr(100);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_Content", ov, _tK_Content);
					 OnMappingPropertyChanged("TK_Content", ov, _tK_Content);
                 }
             }
         }
		[ColumnMapping(Name = "TK_ActionTime")]
        public DateTime? TK_ActionTime
        {
             get {return _tK_ActionTime;}
             set
             {
                 DateTime? ov = _tK_ActionTime;
                 // DateTime equality compares ticks only, so reassigning the same instant with a
                 // different Kind counts as unchanged and notifies nothing.
                 _tK_ActionTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_ActionTime", ov, _tK_ActionTime);
					 OnMappingPropertyChanged("TK_ActionTime", ov, _tK_ActionTime);
                 }
             }
         }
		[ColumnMapping(Name = "TK_CreateTime")]
        public DateTime? TK_CreateTime
        {
             get {return _tK_CreateTime;}
             set
             {
                 DateTime? ov = _tK_CreateTime;
                 _tK_CreateTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_CreateTime", ov, _tK_CreateTime);
					 OnMappingPropertyChanged("TK_CreateTime", ov, _tK_CreateTime);
                 }
             }
         }
		[ColumnMapping(Name = "TK_CreateUserID")]
        public int? TK_CreateUserID
        {
             get {return _tK_CreateUserID;}
             set
             {
                 int? ov = _tK_CreateUserID;
                 // For int?, 7 over 7 notifies nothing, while null over 7 notifies with (7, null).
                 _tK_CreateUserID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_CreateUserID", ov, _tK_CreateUserID);
					 OnMappingPropertyChanged("TK_CreateUserID", ov, _tK_CreateUserID);
                 }
             }
         }
		[ColumnMapping(Name = "TK_UpdateTime")]
        public DateTime? TK_UpdateTime
        {
             get {return _tK_UpdateTime;}
             set
             {
                 DateTime? ov = _tK_UpdateTime;
                 _tK_UpdateTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_UpdateTime", ov, _tK_UpdateTime);
					 OnMappingPropertyChanged("TK_UpdateTime", ov, _tK_UpdateTime);
                 }
             }
         }
		[ColumnMapping(Name = "TK_UpdateUserID")]
        public int? TK_UpdateUserID
        {
             get {return _tK_UpdateUserID;}
             set
             {
                 int? ov = _tK_UpdateUserID;
                 _tK_UpdateUserID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_UpdateUserID", ov, _tK_UpdateUserID);
					 OnMappingPropertyChanged("TK_UpdateUserID", ov, _tK_UpdateUserID);
                 }
             }
         }
		[ColumnMapping(Name = "TK_TrackStatusCode")]
        public string TK_TrackStatusCode
        {
             get {return _tK_TrackStatusCode;}
             set
             {
                 string ov = _tK_TrackStatusCode;
				// The status code is limited to 20 through SubStr, the same as TO_Code.
				_tK_TrackStatusCode = value.SubStr(20);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TK_TrackStatusCode", ov, _tK_TrackStatusCode);
					 OnMappingPropertyChanged("TK_TrackStatusCode", ov, _tK_TrackStatusCode);
                 }
             }
         }
		#endregion
    } 
}
