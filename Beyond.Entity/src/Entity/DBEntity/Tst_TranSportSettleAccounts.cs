/*
 * Holds one row of the Tst_TranSportSettleAccounts table, keyed by the auto-increment SAID, as a
 * serializable BaseEntity with eleven column properties. Each setter keeps the old field value,
 * stores the new one, and reports the change to BaseEntity when the incoming value is null or
 * differs from the old one. SAID reports through OnPropertyChanged only, the rest through
 * OnPropertyChanged followed by OnMappingPropertyChanged. CompanyName and CompanyCode store the
 * SubStr result with arguments 20 and 10. The remaining columns store their values as given: a
 * short status flag, a display flag, and the create, update and delete user ids and times.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Table Tst_TranSportSettleAccounts
    /// <summary>
    /// Tst_TranSportSettleAccounts
    /// </summary>
    [System.Serializable()]
    [TableMapping(Name = "Tst_TranSportSettleAccounts", PrimaryKey = "SAID", DefaultOrderBy = " SAID Desc")]
    public class Tst_TranSportSettleAccounts : BaseEntity
    {
        #region Model

        /// <summary>
        /// All eleven fields are nullable and begin as null. No setter fills any other column, so
        /// CreateTime, UpdateTime and DeleteTime stay null until a caller sets them.
        /// </summary>
        private System.Nullable<int> _sAID;
        private string _companyName;
        private string _companyCode;
        private System.Nullable<bool> _isDisplay;
        private System.Nullable<Int16> _statusFlag;
        private System.Nullable<DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<DateTime> _updateTime;
        private System.Nullable<int> _updateUser;
        private System.Nullable<int> _deleteUser;
        private System.Nullable<DateTime> _deleteTime;


        ///<summary>
        ///SAID
        ///</summary>
        [ColumnMapping(Name = "SAID", AutoIncrement = true)]
        public System.Nullable<int> SAID
        {
            get { return _sAID; }
            set
            {
                var srcValue = _sAID;
                _sAID = value;
                // A repeated key such as 40 over 40 is silent, 40 over null reports (null, 40),
                // and null is reported even over null.
                if (value == null || !value.Equals(srcValue))
                {
                    // The key is the only column in the class without a mapping notification.
                    OnPropertyChanged("SAID", srcValue, _sAID);
                }
            }
        }
        ///<summary>
        ///CompanyName
        ///</summary>
        [ColumnMapping(Name = "CompanyName")]
        public string CompanyName
        {
            get { return _companyName; }
            set
            {
                var srcValue = _companyName;
                // CompanyName stores what SubStr(20) returns, and the notifications pass that
                // stored value, not the raw argument, as the new value.
                _companyName = value.SubStr(20);
                // The equality test compares the raw argument with the old stored string, ordinal
                // and case-sensitive, so "Abc" over "abc" notifies.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CompanyName", srcValue, _companyName);
                    OnMappingPropertyChanged("CompanyName", srcValue, _companyName);
                }
            }
        }
        ///<summary>
        ///CompanyCode
        ///</summary>
        [ColumnMapping(Name = "CompanyCode")]
        public string CompanyCode
        {
            get { return _companyCode; }
            set
            {
                var srcValue = _companyCode;
                // CompanyCode uses SubStr(10), half the argument given for CompanyName.
                _companyCode = value.SubStr(10);
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CompanyCode", srcValue, _companyCode);
                    OnMappingPropertyChanged("CompanyCode", srcValue, _companyCode);
                }
            }
        }
        ///<summary>
        ///IsDisplay
        ///</summary>
        [ColumnMapping(Name = "IsDisplay")]
        public System.Nullable<bool> IsDisplay
        {
            get { return _isDisplay; }
            set
            {
                var srcValue = _isDisplay;
                _isDisplay = value;
                // For IsDisplay, null, false and true are three distinct values: null to false
                // notifies, while false over false does not.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("IsDisplay", srcValue, _isDisplay);
                    OnMappingPropertyChanged("IsDisplay", srcValue, _isDisplay);
                }
            }
        }
        ///<summary>
        ///StatusFlag
        ///</summary>
        [ColumnMapping(Name = "StatusFlag")]
        public System.Nullable<Int16> StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var srcValue = _statusFlag;
                // StatusFlag is Int16?, so it holds only values from -32768 to 32767, and a caller
                // with an int must cast. An unchecked cast of 40000 wraps to -25536. The
                // comparison is by numeric value, so 2 over 2 is silent.
                _statusFlag = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("StatusFlag", srcValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", srcValue, _statusFlag);
                }
            }
        }
        ///<summary>
        ///CreateTime
        ///</summary>
        [ColumnMapping(Name = "CreateTime")]
        public System.Nullable<DateTime> CreateTime
        {
            get { return _createTime; }
            set
            {
                var srcValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CreateTime", srcValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", srcValue, _createTime);
                }
            }
        }
        ///<summary>
        ///CreateUser
        ///</summary>
        [ColumnMapping(Name = "CreateUser")]
        public System.Nullable<int> CreateUser
        {
            get { return _createUser; }
            set
            {
                var srcValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("CreateUser", srcValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", srcValue, _createUser);
                }
            }
        }
        ///<summary>
        ///UpdateTime
        ///</summary>
        [ColumnMapping(Name = "UpdateTime")]
        public System.Nullable<DateTime> UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var srcValue = _updateTime;
                _updateTime = value;
                // UpdateTime, like the other date columns, compares by ticks and ignores
                // DateTime.Kind, so a Local value and a Utc value with equal ticks count as the
                // same and stay silent.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("UpdateTime", srcValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", srcValue, _updateTime);
                }
            }
        }
        ///<summary>
        ///UpdateUser
        ///</summary>
        [ColumnMapping(Name = "UpdateUser")]
        public System.Nullable<int> UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var srcValue = _updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("UpdateUser", srcValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", srcValue, _updateUser);
                }
            }
        }
        ///<summary>
        ///DeleteUser
        ///</summary>
        [ColumnMapping(Name = "DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var srcValue = _deleteUser;
                _deleteUser = value;
                // DeleteUser and DeleteTime are independent setters; setting one never touches the
                // other.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteUser", srcValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", srcValue, _deleteUser);
                }
            }
        }
        ///<summary>
        ///DeleteTime
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public System.Nullable<DateTime> DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var srcValue = _deleteTime;
                _deleteTime = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteTime", srcValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", srcValue, _deleteTime);
                }
            }
        }


        #endregion
    }
    #endregion
}
