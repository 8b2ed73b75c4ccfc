/*
 * Holds one row of the Tst_TransportRiders table as a serializable BaseEntity with ten column
 * properties, keyed by the auto-increment RidersID. Each setter captures the old field value,
 * stores the new one, and notifies BaseEntity if the incoming value is null or differs from the
 * old. RidersID notifies through OnPropertyChanged alone, while the other nine notify through
 * OnPropertyChanged and then OnMappingPropertyChanged. RidersName is the only string column and
 * stores the SubStr(50) result. ParentID is a second int? column on the same row; nothing in the
 * class relates it to RidersID.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region Table Tst_TransportRiders
    /// <summary>
    /// 司机
    /// </summary>
    [System.Serializable()]
    [TableMapping(Name = "Tst_TransportRiders", PrimaryKey = "RidersID", DefaultOrderBy = " RidersID Desc")]
    public class Tst_TransportRiders : BaseEntity
    {
        #region Model

        /// <summary>
        /// Every field starts null, so the first assignment of any non-null value, for example
        /// StatusFlag = 1, notifies.
        /// </summary>
        private System.Nullable<int> _ridersID;
        private string _ridersName;
        private System.Nullable<int> _parentID;
        private System.Nullable<Int16> _statusFlag;
        private System.Nullable<DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<DateTime> _updateTime;
        private System.Nullable<int> _updateUser;
        private System.Nullable<DateTime> _deleteTime;
        private System.Nullable<int> _deleteUser;


        ///<summary>
        ///RidersID
        ///</summary>
        [ColumnMapping(Name = "RidersID", AutoIncrement = true)]
        public System.Nullable<int> RidersID
        {
            get { return _ridersID; }
            set
            {
                var srcValue = _ridersID;
                _ridersID = value;
                // Assigning the same key, 8 over 8, is silent, and 8 over null reports (null, 8).
                // Null notifies even over null, because value == null short-circuits the Equals
                // call.
                if (value == null || !value.Equals(srcValue))
                {
                    // The key setter is the only one here that skips OnMappingPropertyChanged.
                    OnPropertyChanged("RidersID", srcValue, _ridersID);
                }
            }
        }
        ///<summary>
        ///RidersName
        ///</summary>
        [ColumnMapping(Name = "RidersName")]
        public string RidersName
        {
            get { return _ridersName; }
            set
            {
                var srcValue = _ridersName;
                // The field receives what SubStr(50) returns, and that stored value, not the raw
                // argument, is what both notifications report as new.
                _ridersName = value.SubStr(50);
                // The test compares the raw argument with the old stored string using ordinal,
                // case-sensitive equality, so a name that differs only in letter case counts as a
                // change.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("RidersName", srcValue, _ridersName);
                    // OnMappingPropertyChanged runs second, after OnPropertyChanged has returned,
                    // with the same old and new values.
                    OnMappingPropertyChanged("RidersName", srcValue, _ridersName);
                }
            }
        }
        ///<summary>
        ///ParentID
        ///</summary>
        [ColumnMapping(Name = "ParentID")]
        public System.Nullable<int> ParentID
        {
            get { return _parentID; }
            set
            {
                var srcValue = _parentID;
                _parentID = value;
                // ParentID may equal RidersID or any other number, because the setter checks only
                // whether it changed. For example, 0 over null notifies since 0 is not null.
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("ParentID", srcValue, _parentID);
                    OnMappingPropertyChanged("ParentID", srcValue, _parentID);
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
                // StatusFlag is Int16?, so an int must be cast to assign it, and an unchecked cast
                // of 70000 wraps to 4464.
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
                // CreateUser and UpdateUser are independent int? columns; setting UpdateTime or
                // UpdateUser never changes the create columns.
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
                // DateTime columns compare by ticks and ignore Kind, so re-assigning the same
                // instant in another Kind is silent.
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
        ///DeleteTime
        ///</summary>
        [ColumnMapping(Name = "DeleteTime")]
        public System.Nullable<DateTime> DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                // DeleteTime and DeleteUser are set separately, and neither setter touches the
                // other column.
                var srcValue = _deleteTime;
                _deleteTime = value;
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteTime", srcValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", srcValue, _deleteTime);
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
                if (value == null || !value.Equals(srcValue))
                {
                    OnPropertyChanged("DeleteUser", srcValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", srcValue, _deleteUser);
                }
            }
        }


        #endregion
    }
    #endregion
}
