/*
 * Maps one row of the Agent_User table onto eighteen nullable properties: eight strings, four
 * timestamps, four ints, a short status and a decimal total. Each setter stores its value, passing
 * strings through SubStr with a column-specific limit. It then hands the column name, the old
 * value and the stored value to OnPropertyChanged, and for every column except the UserID key also
 * to OnMappingPropertyChanged. TableMapping makes UserID the primary key and default descending
 * sort, and ColumnMapping marks it auto-increment. No setter checks one property against another,
 * so keeping related columns consistent is up to the caller.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Agent_User:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Agent_User", PrimaryKey = "UserID", DefaultOrderBy = " UserID Desc")]
    public class Agent_User : BaseEntity
    {
        #region Model
        /// <summary>
        /// The fields are eight strings, four DateTime?, four int?, one short? and one decimal?.
        /// All start null, so an unset column is distinct from an empty string or zero.
        /// </summary>
        private int? _userID;
        private string _userCode;
        private string _userName;
        private string _password;
        private string _eMail;
        private string _telephone;
        private string _trueName;
        private string _memo;
        private DateTime? _lastLoginTime;
        private short? _status;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private string _mobile;
        private decimal? _totalAmount;
        /// <summary>
        /// UserID
        /// </summary>		
        [ColumnMapping(Name = "UserID", AutoIncrement = true)]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                var oldValue = _userID;
                _userID = value;
                // A null assignment always notifies, even when the field was already null.
                // Repeating a non-null value does not notify; for example, setting UserID to 12
                // twice raises the hook once.
                if (value == null || value.Equals(oldValue) == false)
                {
                    // Only the auto-increment key skips OnMappingPropertyChanged; all seventeen
                    // other setters raise both hooks.
                    OnPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }
        /// <summary>
        /// UserCode
        /// </summary>		
        [ColumnMapping(Name = "UserCode")]
        public string UserCode
        {
            get { return _userCode; }
            set
            {
                var oldValue = _userCode;
                // UserCode has the smallest limit in the class, SubStr(4). Handlers receive the
                // stored result as the new value, not the raw assigned text.
                _userCode = value.SubStr(4);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserCode", oldValue, _userCode);
                    OnMappingPropertyChanged("UserCode", oldValue, _userCode);
                }
            }
        }
        /// <summary>
        /// UserName
        /// </summary>		
        [ColumnMapping(Name = "UserName")]
        public string UserName
        {
            get { return _userName; }
            set
            {
                var oldValue = _userName;
                // UserName, Password, Telephone and TrueName all share the limit of 50.
                _userName = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UserName", oldValue, _userName);
                    OnMappingPropertyChanged("UserName", oldValue, _userName);
                }
            }
        }
        /// <summary>
        /// Password
        /// </summary>		
        [ColumnMapping(Name = "Password")]
        public string Password
        {
            get { return _password; }
            set
            {
                var oldValue = _password;
                // Password is stored as assigned, after SubStr(50); this setter does no hashing or
                // encoding of its own.
                _password = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Password", oldValue, _password);
                    OnMappingPropertyChanged("Password", oldValue, _password);
                }
            }
        }
        /// <summary>
        /// EMail
        /// </summary>		
        [ColumnMapping(Name = "EMail")]
        public string EMail
        {
            get { return _eMail; }
            set
            {
                var oldValue = _eMail;
                // EMail is passed through SubStr(100), and there is no format check, so any text
                // is accepted.
                _eMail = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("EMail", oldValue, _eMail);
                    OnMappingPropertyChanged("EMail", oldValue, _eMail);
                }
            }
        }
        /// <summary>
        /// Telephone
        /// </summary>		
        [ColumnMapping(Name = "Telephone")]
        public string Telephone
        {
            get { return _telephone; }
            set
            {
                var oldValue = _telephone;
                // Telephone allows 50 characters, while Mobile further down allows only 15, so the
                // two phone columns have different limits.
                _telephone = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Telephone", oldValue, _telephone);
                    OnMappingPropertyChanged("Telephone", oldValue, _telephone);
                }
            }
        }
        /// <summary>
        /// TrueName
        /// </summary>		
        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
            get { return _trueName; }
            set
            {
                var oldValue = _trueName;
                // TrueName gets the same SubStr(50) treatment and is independent of UserName;
                // setting one never changes the other.
                _trueName = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("TrueName", oldValue, _trueName);
                    OnMappingPropertyChanged("TrueName", oldValue, _trueName);
                }
            }
        }
        /// <summary>
        /// Memo
        /// </summary>		
        [ColumnMapping(Name = "Memo")]
        public string Memo
        {
            get { return _memo; }
            set
            {
                var oldValue = _memo;
                // Memo has the largest limit in the class, 1000, which is ten times the limit used
                // for EMail.
                _memo = value.SubStr(1000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Memo", oldValue, _memo);
                    OnMappingPropertyChanged("Memo", oldValue, _memo);
                }
            }
        }
        /// <summary>
        /// LastLoginTime
        /// </summary>		
        [ColumnMapping(Name = "LastLoginTime")]
        public DateTime? LastLoginTime
        {
            get { return _lastLoginTime; }
            set
            {
                var oldValue = _lastLoginTime;
                // LastLoginTime is stored as given; nothing in this class updates it on its own.
                _lastLoginTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("LastLoginTime", oldValue, _lastLoginTime);
                    OnMappingPropertyChanged("LastLoginTime", oldValue, _lastLoginTime);
                }
            }
        }
        /// <summary>
        /// Status
        /// </summary>		
        [ColumnMapping(Name = "Status")]
        public short? Status
        {
            get { return _status; }
            set
            {
                var oldValue = _status;
                // Status is a short with no range check, so any value from -32768 to 32767 is
                // accepted. This class does not define what the values mean.
                _status = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Status", oldValue, _status);
                    OnMappingPropertyChanged("Status", oldValue, _status);
                }
            }
        }
        /// <summary>
        /// CreateTime
        /// </summary>		
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                // CreateTime and CreateUser are plain stored values; nothing here sets them on
                // creation, so they stay null until a caller assigns them.
                _createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        /// <summary>
        /// CreateUser
        /// </summary>		
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        /// <summary>
        /// UpdateTime
        /// </summary>		
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                // UpdateTime is not refreshed automatically when other properties change; a caller
                // has to set it.
                _updateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }
            }
        }
        /// <summary>
        /// UpdateUser
        /// </summary>		
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>		
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                // DeleteUser and DeleteTime are ordinary columns. Setting them does not change
                // Status or any other property, and does not remove the row.
                _deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>		
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        /// <summary>
        /// Mobile
        /// </summary>		
        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                var oldValue = _mobile;
                // Mobile passes through SubStr(15), a much smaller limit than the 50 used for
                // Telephone.
                _mobile = value.SubStr(15);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Mobile", oldValue, _mobile);
                    OnMappingPropertyChanged("Mobile", oldValue, _mobile);
                }
            }
        }
        /// <summary>
        /// TotalAmount
        /// </summary>		
        [ColumnMapping(Name = "TotalAmount")]
        public decimal? TotalAmount
        {
            get { return _totalAmount; }
            set
            {
                var oldValue = _totalAmount;
                // TotalAmount is stored as given and is not recalculated from any other amount, so
                // it changes only when a caller assigns it.
                _totalAmount = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("TotalAmount", oldValue, _totalAmount);
                    OnMappingPropertyChanged("TotalAmount", oldValue, _totalAmount);
                }
            }
        }
        #endregion Model
    }
}
