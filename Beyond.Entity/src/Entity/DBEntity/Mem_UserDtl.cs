/*
 * Holds one row of the Mem_UserDtl table as a change-tracking object, with UserGuid as primary
 * key. Each column is a nullable property over a private field and is mapped to its column by
 * ColumnMapping. Every setter works in the same order. It reads the old field value, stores the
 * new one, and returns early when the new value is non-null and equal to the old one. Otherwise it
 * raises OnPropertyChanged and then OnMappingPropertyChanged, both inherited from BaseEntity,
 * passing the column name, the old value and the stored value. String setters store the result of
 * SubStr with a per-column limit instead of the raw input, and the equality check still uses the
 * raw input.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Mem_UserDtl:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Mem_UserDtl", PrimaryKey = "UserGuid", DefaultOrderBy = " UserGuid Desc")]
    public class Mem_UserDtl : BaseEntity
    {
        /// <summary>
        /// The constructor sets nothing, so every backing field starts as null. The first
        /// assignment to any property, even an assignment of null, therefore reaches both change
        /// notifications.
        /// </summary>
        public Mem_UserDtl()
        { }
        #region Model
        #region 字段定义

        /// <summary>
		/// 用户标识
        /// </summary>
        [ColumnMapping(Name = "UserGuid")]
		public Guid? UserGuid
		{
			// Guid? equality goes through Nullable.Equals(object), which is false when the old
			// value is null. Giving a fresh entity a key g fires both notifications once with
			// (null, g), and setting the same g again returns early.
			set
			{
			    // The old value has to be read before the field is overwritten, because it is the
			    // previous value that both notifications report.
			    var originValue = _userGuid;
				_userGuid = value;

			    // Only a non-null value can end the setter early. Assigning null, even over null,
			    // always falls through and raises both notifications with null as the new value.
			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    // The arguments are the column name, the previous value and the stored value, in
			    // that order. The field already holds the new value when this call runs.
			    OnPropertyChanged("UserGuid", originValue, _userGuid);
			    // Both notification calls sit behind the single early-return check above, so
			    // either both run or neither does.
			    OnMappingPropertyChanged("UserGuid", originValue, _userGuid);
			}
			get
			{
				return _userGuid;
			}
        } 
        private Guid? _userGuid;

		/// <summary>
        /// 用户ID
        /// </summary>
        [ColumnMapping(Name = "UserID")]
		public int? UserID
		{
			// Example: the field holds 5. Setting 5 returns early with no notification, setting 6
			// reports (5, 6), and setting null reports (5, null).
			set
			{
			    var originValue = _userID;
				_userID = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("UserID", originValue, _userID);
			    OnMappingPropertyChanged("UserID", originValue, _userID);
			}
			get
			{
				return _userID;
			}
        } 
        private int? _userID;

		/// <summary>
        /// 用户组ID
        /// </summary>
        [ColumnMapping(Name = "GroupID")]
		public int? GroupID
		{
			// The value is stored as given. Nothing in this setter checks it against any other
			// column or row.
			set
			{
			    var originValue = _groupID;
				_groupID = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("GroupID", originValue, _groupID);
			    OnMappingPropertyChanged("GroupID", originValue, _groupID);
			}
			get
			{
				return _groupID;
			}
        } 
        private int? _groupID;

		/// <summary>
        /// 激活时间
        /// </summary>
        [ColumnMapping(Name = "ActiveTime")]
		public DateTime? ActiveTime
		{
			// DateTime equality compares ticks only. A value with the same ticks but a different
			// Kind counts as unchanged and raises no notification.
			set
			{
			    var originValue = _activeTime;
				_activeTime = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("ActiveTime", originValue, _activeTime);
			    OnMappingPropertyChanged("ActiveTime", originValue, _activeTime);
			}
			get
			{
				return _activeTime;
			}
        } 
        private DateTime? _activeTime;

		/// <summary>
        /// 会员积分
        /// </summary>
        [ColumnMapping(Name = "TotalPoints")]
		public int? TotalPoints
		{
			// Any int is stored, including zero and negative numbers. The setter does no
			// arithmetic and no range check.
			set
			{
			    var originValue = _totalPoints;
				_totalPoints = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("TotalPoints", originValue, _totalPoints);
			    OnMappingPropertyChanged("TotalPoints", originValue, _totalPoints);
			}
			get
			{
				return _totalPoints;
			}
        } 
        private int? _totalPoints;

		/// <summary>
        /// 累计积分
        /// </summary>
        [ColumnMapping(Name = "CurrentPoints")]
		public int? CurrentPoints
		{
			// This value is set on its own. Nothing here keeps it in step with TotalPoints.
			set
			{
			    var originValue = _currentPoints;
				_currentPoints = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("CurrentPoints", originValue, _currentPoints);
			    OnMappingPropertyChanged("CurrentPoints", originValue, _currentPoints);
			}
			get
			{
				return _currentPoints;
			}
        } 
        private int? _currentPoints;

		/// <summary>
        /// 性 别：[1 男，0 女，2 未知]
        /// </summary>
        [ColumnMapping(Name = "Sex")]
		public short? Sex
		{
			// Any short is accepted. The codes listed in the summary are not enforced here.
			set
			{
			    var originValue = _sex;
				_sex = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Sex", originValue, _sex);
			    OnMappingPropertyChanged("Sex", originValue, _sex);
			}
			get
			{
				return _sex;
			}
        } 
        private short? _sex;

		/// <summary>
        /// 邮 编
        /// </summary>
        [ColumnMapping(Name = "PostCode")]
		public string PostCode
		{
			set
			{
			    var originValue = _postCode;
				// The field gets value.SubStr(10), not value itself, so the getter can return
				// something other than what was assigned. The notifications report this SubStr
				// result as the new value.
				_postCode = value.SubStr(10);

			    // The early return compares the raw input with the stored field. If SubStr changed
			    // the input, the two never match, so assigning the same input again fires both
			    // notifications each time. For input SubStr leaves as it is, a repeat assignment
			    // returns early. String.Equals is ordinal and case-sensitive, so a change of
			    // letter case alone counts as a change.
			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("PostCode", originValue, _postCode);
			    OnMappingPropertyChanged("PostCode", originValue, _postCode);
			}
			get
			{
				return _postCode;
			}
        } 
        private string _postCode;

		/// <summary>
        /// 地区ID
        /// </summary>
        [ColumnMapping(Name = "RegionID")]
		public int? RegionID
		{
			set
			{
			    var originValue = _regionID;
				_regionID = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("RegionID", originValue, _regionID);
			    OnMappingPropertyChanged("RegionID", originValue, _regionID);
			}
			get
			{
				return _regionID;
			}
        } 
        private int? _regionID;

		/// <summary>
        /// 详细地址
        /// </summary>
        [ColumnMapping(Name = "Address")]
		public string Address
		{
			set
			{
			    var originValue = _address;
				// The value is stored through SubStr with 100, and the rule about comparing raw
				// input against the stored value applies here too.
				_address = value.SubStr(100);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Address", originValue, _address);
			    OnMappingPropertyChanged("Address", originValue, _address);
			}
			get
			{
				return _address;
			}
        } 
        private string _address;

		/// <summary>
        /// 身份证号
        /// </summary>
        [ColumnMapping(Name = "IDCard")]
		public string IDCard
		{
			set
			{
			    var originValue = _iDCard;
				// The value is stored through SubStr with 20. Assigning the same number again with
				// different letter case still counts as a change.
				_iDCard = value.SubStr(20);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("IDCard", originValue, _iDCard);
			    OnMappingPropertyChanged("IDCard", originValue, _iDCard);
			}
			get
			{
				return _iDCard;
			}
        } 
        private string _iDCard;

		/// <summary>
        /// 身份证复印件
        /// </summary>
        [ColumnMapping(Name = "IDCardFile")]
		public string IDCardFile
		{
			set
			{
			    var originValue = _iDCardFile;
				// The value is stored through SubStr with 400, the largest limit in this class
				// apart from Remark.
				_iDCardFile = value.SubStr(400);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("IDCardFile", originValue, _iDCardFile);
			    OnMappingPropertyChanged("IDCardFile", originValue, _iDCardFile);
			}
			get
			{
				return _iDCardFile;
			}
        } 
        private string _iDCardFile;

		/// <summary>
        /// 手机绑定标志：0 未绑定；1 已绑定
        /// </summary>
        [ColumnMapping(Name = "MobileVerify")]
		public short? MobileVerify
		{
			// The 0 and 1 codes are not enforced, and any short is stored. This flag is not tied
			// to Mobile or MobileVerifyTime, which are each set separately.
			set
			{
			    var originValue = _mobileVerify;
				_mobileVerify = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("MobileVerify", originValue, _mobileVerify);
			    OnMappingPropertyChanged("MobileVerify", originValue, _mobileVerify);
			}
			get
			{
				return _mobileVerify;
			}
        } 
        private short? _mobileVerify;

		/// <summary>
        /// 手 机
        /// </summary>
        [ColumnMapping(Name = "Mobile")]
		public string Mobile
		{
			set
			{
			    var originValue = _mobile;
				// The value is stored through SubStr with 20.
				_mobile = value.SubStr(20);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Mobile", originValue, _mobile);
			    OnMappingPropertyChanged("Mobile", originValue, _mobile);
			}
			get
			{
				return _mobile;
			}
        } 
        private string _mobile;

		/// <summary>
        /// 手机绑定时间
        /// </summary>
        [ColumnMapping(Name = "MobileVerifyTime")]
		public DateTime? MobileVerifyTime
		{
			set
			{
			    var originValue = _mobileVerifyTime;
				// The value is kept as given. Setting it does not change MobileVerify.
				_mobileVerifyTime = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("MobileVerifyTime", originValue, _mobileVerifyTime);
			    OnMappingPropertyChanged("MobileVerifyTime", originValue, _mobileVerifyTime);
			}
			get
			{
				return _mobileVerifyTime;
			}
        } 
        private DateTime? _mobileVerifyTime;

		/// <summary>
        /// 固定电话
        /// </summary>
        [ColumnMapping(Name = "Tel")]
		public string Tel
		{
			set
			{
			    var originValue = _tel;
				// The value is stored through SubStr with 20.
				_tel = value.SubStr(20);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Tel", originValue, _tel);
			    OnMappingPropertyChanged("Tel", originValue, _tel);
			}
			get
			{
				return _tel;
			}
        } 
        private string _tel;

		/// <summary>
        /// QQ
        /// </summary>
        [ColumnMapping(Name = "QQ")]
		public string QQ
		{
			set
			{
			    var originValue = _qQ;
				// The value is stored through SubStr with 20, and it is text rather than a number.
				_qQ = value.SubStr(20);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("QQ", originValue, _qQ);
			    OnMappingPropertyChanged("QQ", originValue, _qQ);
			}
			get
			{
				return _qQ;
			}
        } 
        private string _qQ;

		/// <summary>
        /// MSN
        /// </summary>
        [ColumnMapping(Name = "Msn")]
		public string Msn
		{
			set
			{
			    var originValue = _msn;
				// The value is stored through SubStr with 50.
				_msn = value.SubStr(50);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Msn", originValue, _msn);
			    OnMappingPropertyChanged("Msn", originValue, _msn);
			}
			get
			{
				return _msn;
			}
        } 
        private string _msn;

		/// <summary>
        /// 旺旺
        /// </summary>
        [ColumnMapping(Name = "WangWang")]
		public string WangWang
		{
			set
			{
			    var originValue = _wangWang;
				// The value is stored through SubStr with 50.
				_wangWang = value.SubStr(50);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("WangWang", originValue, _wangWang);
			    OnMappingPropertyChanged("WangWang", originValue, _wangWang);
			}
			get
			{
				return _wangWang;
			}
        } 
        private string _wangWang;

		/// <summary>
        /// 处罚结束时间
        /// </summary>
        [ColumnMapping(Name = "PunishOverTime")]
		public DateTime? PunishOverTime
		{
			// A null end time is stored like any other value. Because it is null, it raises
			// notifications even when the field was already null.
			set
			{
			    var originValue = _punishOverTime;
				_punishOverTime = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("PunishOverTime", originValue, _punishOverTime);
			    OnMappingPropertyChanged("PunishOverTime", originValue, _punishOverTime);
			}
			get
			{
				return _punishOverTime;
			}
        } 
        private DateTime? _punishOverTime;

		/// <summary>
        /// 处罚次数
        /// </summary>
        [ColumnMapping(Name = "PunishTimes")]
		public int? PunishTimes
		{
			// Callers set the count directly, because this setter has no increment logic. Any int
			// is kept.
			set
			{
			    var originValue = _punishTimes;
				_punishTimes = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("PunishTimes", originValue, _punishTimes);
			    OnMappingPropertyChanged("PunishTimes", originValue, _punishTimes);
			}
			get
			{
				return _punishTimes;
			}
        } 
        private int? _punishTimes;

		/// <summary>
        /// 行程专员ID
        /// </summary>
        [ColumnMapping(Name = "ServiceUserID")]
		public int? ServiceUserID
		{
			set
			{
			    var originValue = _serviceUserID;
				// The value is stored as given, with no lookup or check.
				_serviceUserID = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("ServiceUserID", originValue, _serviceUserID);
			    OnMappingPropertyChanged("ServiceUserID", originValue, _serviceUserID);
			}
			get
			{
				return _serviceUserID;
			}
        } 
        private int? _serviceUserID;

		/// <summary>
        /// 默认车型
        /// </summary>
        [ColumnMapping(Name = "DefaultCarInfo")]
		public string DefaultCarInfo
		{
			set
			{
			    var originValue = _defaultCarInfo;
				// The value is stored through SubStr with 50.
				_defaultCarInfo = value.SubStr(50);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("DefaultCarInfo", originValue, _defaultCarInfo);
			    OnMappingPropertyChanged("DefaultCarInfo", originValue, _defaultCarInfo);
			}
			get
			{
				return _defaultCarInfo;
			}
        } 
        private string _defaultCarInfo;

		/// <summary>
        /// 备 注
        /// </summary>
        [ColumnMapping(Name = "Remark")]
		public string Remark
		{
			set
			{
			    var originValue = _remark;
				// The value is stored through SubStr with 500, the largest limit in this class.
				_remark = value.SubStr(500);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("Remark", originValue, _remark);
			    OnMappingPropertyChanged("Remark", originValue, _remark);
			}
			get
			{
				return _remark;
			}
        } 
        private string _remark;

		/// <summary>
        /// 修改日期
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
		public DateTime? UpdateTime
		{
			// No other setter here assigns this value. A caller that changes other columns must
			// set it itself if it should move.
			set
			{
			    var originValue = _updateTime;
				_updateTime = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("UpdateTime", originValue, _updateTime);
			    OnMappingPropertyChanged("UpdateTime", originValue, _updateTime);
			}
			get
			{
				return _updateTime;
			}
        } 
        private DateTime? _updateTime;

		/// <summary>
        /// 修改人
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			// The value is stored as given. It is not filled in from any other property.
			set
			{
			    var originValue = _updateUser;
				_updateUser = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("UpdateUser", originValue, _updateUser);
			    OnMappingPropertyChanged("UpdateUser", originValue, _updateUser);
			}
			get
			{
				return _updateUser;
			}
        } 
        private int? _updateUser;

		/// <summary>
        /// 会员来源
        /// </summary>
        [ColumnMapping(Name = "MemberSourceId")]
		public int? MemberSourceId
		{
			// The value is stored as given, and any int, including null, is accepted.
			set
			{
			    var originValue = _memberSourceId;
				_memberSourceId = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("MemberSourceId", originValue, _memberSourceId);
			    OnMappingPropertyChanged("MemberSourceId", originValue, _memberSourceId);
			}
			get
			{
				return _memberSourceId;
			}
        } 
        private int? _memberSourceId;

		/// <summary>
        /// 其它身份证复印件
        /// </summary>
        [ColumnMapping(Name = "IDCardFileOthers")]
		public string IDCardFileOthers
		{
			set
			{
			    var originValue = _iDCardFileOthers;
				// The value is stored through SubStr with 400, the same limit as IDCardFile.
				_iDCardFileOthers = value.SubStr(400);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("IDCardFileOthers", originValue, _iDCardFileOthers);
			    OnMappingPropertyChanged("IDCardFileOthers", originValue, _iDCardFileOthers);
			}
			get
			{
				return _iDCardFileOthers;
			}
        } 
        private string _iDCardFileOthers;

		/// <summary>
        /// 行车确认单地址
        /// </summary>
        [ColumnMapping(Name = "User_Vaddress")]
		public int? User_Vaddress
		{
			// This property is typed int?, so equality and null handling follow the numeric
			// pattern, not the string one.
			set
			{
			    var originValue = _user_Vaddress;
				_user_Vaddress = value;

			    if (value.HasValue && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("User_Vaddress", originValue, _user_Vaddress);
			    OnMappingPropertyChanged("User_Vaddress", originValue, _user_Vaddress);
			}
			get
			{
				return _user_Vaddress;
			}
        } 
        private int? _user_Vaddress;

		/// <summary>
        /// 头像
        /// </summary>
        [ColumnMapping(Name = "User_Photo")]
		public string User_Photo
		{
			set
			{
			    var originValue = _user_Photo;
				// The value is stored through SubStr with 100.
				_user_Photo = value.SubStr(100);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("User_Photo", originValue, _user_Photo);
			    OnMappingPropertyChanged("User_Photo", originValue, _user_Photo);
			}
			get
			{
				return _user_Photo;
			}
        } 
        private string _user_Photo;

		/// <summary>
        /// 核验码
        /// </summary>
        [ColumnMapping(Name = "VerifyCode")]
		public string VerifyCode
		{
			set
			{
			    var originValue = _verifyCode;
				// The value is stored through SubStr with 100. Only the raw input, never the
				// stored result, is compared for the early return.
				_verifyCode = value.SubStr(100);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("VerifyCode", originValue, _verifyCode);
			    OnMappingPropertyChanged("VerifyCode", originValue, _verifyCode);
			}
			get
			{
				return _verifyCode;
			}
        } 
        private string _verifyCode;

		/// <summary>
        /// 生日
        /// </summary>
        [ColumnMapping(Name = "UserBirthday")]
		public string UserBirthday
		{
			// The value is a string rather than a DateTime?, so it is limited by SubStr(20) and
			// compared as text. Two spellings of the same date count as different values and both
			// fire notifications.
			set
			{
			    var originValue = _userBirthday;
				_userBirthday = value.SubStr(20);

			    if (value != null && value.Equals(originValue)) {
			        return;
			    }

			    OnPropertyChanged("UserBirthday", originValue, _userBirthday);
			    OnMappingPropertyChanged("UserBirthday", originValue, _userBirthday);
			}
			get
			{
				return _userBirthday;
			}
        } 
        private string _userBirthday;
        #endregion
        #endregion
    }
}
