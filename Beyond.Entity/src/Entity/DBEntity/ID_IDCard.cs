/*
 * Maps one row of ID_IDCard onto a serializable BaseEntity keyed by the auto-increment IDCardID,
 * ordered by it descending by default. Each setter writes its backing field first, then reports
 * the old and new values, unless the new value is non-null and equal to the old. The IDCardID
 * setter calls only OnPropertyChanged, and every other setter also calls OnMappingPropertyChanged.
 * String columns pass through SubStr with per-column limits from 15 to 401, covering a number, a
 * name, a mobile, two file values, a type and two MD5 values.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// ID_IDCard 身份证
    /// </summary>
    [TableMapping(Name = "ID_IDCard", PrimaryKey = "IDCardID", DefaultOrderBy = " IDCardID Desc")]
    [Serializable()]
    public class ID_IDCard : BaseEntity
    {
        
		#region 字段定义
		
		/// <summary>
		/// Audit data comes as create, update and delete pairs of a user id and a time, each
		/// nullable, so an unset pair reads as two nulls.
		/// </summary>
		private int? _iDCardID ;
		private string _iDCardNum ;
		private string _trueName ;
		private string _mobile ;
		private string _iDCardFile ;
		private int? _platform ;
		private int? _userID ;
		private short? _statusFlag ;
		private DateTime? _createTime ;
		private int? _createUser ;
		private DateTime? _updateTime ;
		private int? _updateUser ;
		private int? _deleteUser ;
		private DateTime? _deleteTime ;
		private string _iDCardFileOther ;
		private string _iDCardType ;
		private string _iDCardFileMD5 ;
		private string _iDCardFileOtherMD5 ;
		
		#endregion
		
		#region  属性定义
		/// <summary>
		/// The key is the only column marked AutoIncrement in its ColumnMapping.
		/// </summary>
		[ColumnMapping(Name = "IDCardID",AutoIncrement=true)]
        public int? IDCardID
        {
             get {return _iDCardID;}
             set
             {
                 // Unlike every other setter here, this one raises only OnPropertyChanged, so a
                 // key assignment never reaches OnMappingPropertyChanged.
                 int? ov = _iDCardID;
                 _iDCardID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardID", ov, _iDCardID);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardNum")]
        public string IDCardNum
        {
             get {return _iDCardNum;}
             set
             {
                 string ov = _iDCardNum;
				// IDCardNum and TrueName both use a limit of 30 through SubStr.
				_iDCardNum = value.SubStr(30);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardNum", ov, _iDCardNum);
					 OnMappingPropertyChanged("IDCardNum", ov, _iDCardNum);
                 }
             }
         }
		[ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
             get {return _trueName;}
             set
             {
                 string ov = _trueName;
				_trueName = value.SubStr(30);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("TrueName", ov, _trueName);
					 OnMappingPropertyChanged("TrueName", ov, _trueName);
                 }
             }
         }
		[ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
             get {return _mobile;}
             set
             {
                 string ov = _mobile;
				// Mobile has the smallest limit here, 15. The equality test uses the raw input, so
				// if SubStr shortens a longer string, the stored value differs from it and each
				// reassignment of that input notifies again.
				_mobile = value.SubStr(15);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("Mobile", ov, _mobile);
					 OnMappingPropertyChanged("Mobile", ov, _mobile);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardFile")]
        public string IDCardFile
        {
             get {return _iDCardFile;}
             set
             {
                 string ov = _iDCardFile;
				// IDCardFile is limited to 401, one more than IDCardFileOther's 400, so the two
				// file columns do not share one limit.
				_iDCardFile = value.SubStr(401);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardFile", ov, _iDCardFile);
					 OnMappingPropertyChanged("IDCardFile", ov, _iDCardFile);
                 }
             }
         }
		[ColumnMapping(Name = "Platform")]
        public int? Platform
        {
             get {return _platform;}
             set
             {
                 int? ov = _platform;
                 _platform = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("Platform", ov, _platform);
					 OnMappingPropertyChanged("Platform", ov, _platform);
                 }
             }
         }
		[ColumnMapping(Name = "UserID")]
        public int? UserID
        {
             get {return _userID;}
             set
             {
                 int? ov = _userID;
                 _userID = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("UserID", ov, _userID);
					 OnMappingPropertyChanged("UserID", ov, _userID);
                 }
             }
         }
		[ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
             get {return _statusFlag;}
             set
             {
                 short? ov = _statusFlag;
                 // Both sides of the comparison are short?, so 1 over 1 notifies nothing, 2 over 1
                 // notifies with (1, 2), and null over 1 notifies with (1, null).
                 _statusFlag = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("StatusFlag", ov, _statusFlag);
					 OnMappingPropertyChanged("StatusFlag", ov, _statusFlag);
                 }
             }
         }
		[ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
             get {return _createTime;}
             set
             {
                 DateTime? ov = _createTime;
                 // DateTime equality compares ticks only, so the same instant with a different
                 // Kind counts as unchanged.
                 _createTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("CreateTime", ov, _createTime);
					 OnMappingPropertyChanged("CreateTime", ov, _createTime);
                 }
             }
         }
		[ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
             get {return _createUser;}
             set
             {
                 int? ov = _createUser;
                 _createUser = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("CreateUser", ov, _createUser);
					 OnMappingPropertyChanged("CreateUser", ov, _createUser);
                 }
             }
         }
		[ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
             get {return _updateTime;}
             set
             {
                 DateTime? ov = _updateTime;
                 _updateTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("UpdateTime", ov, _updateTime);
					 OnMappingPropertyChanged("UpdateTime", ov, _updateTime);
                 }
             }
         }
		[ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
             get {return _updateUser;}
             set
             {
                 int? ov = _updateUser;
                 _updateUser = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("UpdateUser", ov, _updateUser);
					 OnMappingPropertyChanged("UpdateUser", ov, _updateUser);
                 }
             }
         }
		[ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
             get {return _deleteUser;}
             set
             {
                 int? ov = _deleteUser;
                 _deleteUser = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("DeleteUser", ov, _deleteUser);
					 OnMappingPropertyChanged("DeleteUser", ov, _deleteUser);
                 }
             }
         }
		[ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
             get {return _deleteTime;}
             set
             {
                 DateTime? ov = _deleteTime;
                 // Clearing DeleteTime to null notifies even when it was already null, because
                 // null never meets the skip condition.
                 _deleteTime = value;
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("DeleteTime", ov, _deleteTime);
					 OnMappingPropertyChanged("DeleteTime", ov, _deleteTime);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardFileOther")]
        public string IDCardFileOther
        {
             get {return _iDCardFileOther;}
             set
             {
                 string ov = _iDCardFileOther;
				_iDCardFileOther = value.SubStr(400);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardFileOther", ov, _iDCardFileOther);
					 OnMappingPropertyChanged("IDCardFileOther", ov, _iDCardFileOther);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardType")]
        public string IDCardType
        {
             get {return _iDCardType;}
             set
             {
                 string ov = _iDCardType;
				// IDCardType shares the 32 limit with the two MD5 columns.
				_iDCardType = value.SubStr(32);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardType", ov, _iDCardType);
					 OnMappingPropertyChanged("IDCardType", ov, _iDCardType);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardFileMD5")]
        public string IDCardFileMD5
        {
             get {return _iDCardFileMD5;}
             set
             {
                 string ov = _iDCardFileMD5;
				// 32 is the length of an MD5 digest written in hexadecimal, so a hex digest fits
				// without SubStr cutting it.
				_iDCardFileMD5 = value.SubStr(32);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardFileMD5", ov, _iDCardFileMD5);
					 OnMappingPropertyChanged("IDCardFileMD5", ov, _iDCardFileMD5);
                 }
             }
         }
		[ColumnMapping(Name = "IDCardFileOtherMD5")]
        public string IDCardFileOtherMD5
        {
             get {return _iDCardFileOtherMD5;}
             set
             {
                 string ov = _iDCardFileOtherMD5;
				// IDCardFileOtherMD5 uses the same 32 limit as IDCardFileMD5. Each setter notifies
				// on its own, so setting both file fields and both MD5 fields to new values makes
				// four separate pairs of notification calls.
				_iDCardFileOtherMD5 = value.SubStr(32);
                 if ((value != null && value.Equals(ov)) == false)
                 {
                     OnPropertyChanged("IDCardFileOtherMD5", ov, _iDCardFileOtherMD5);
					 OnMappingPropertyChanged("IDCardFileOtherMD5", ov, _iDCardFileOtherMD5);
                 }
             }
         }
		#endregion
    } 
}
