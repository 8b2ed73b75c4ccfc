/*
 * Maps a WFE_FunctionsInfo row to an object. The row holds an auto-increment FunctionID, the four
 * text columns FunctionName, AssemblyName, ClassName and MethodName, a short StatusFlag, and
 * create, update and delete stamps, each a time paired with an int user id. The setters share one
 * pattern: remember the stored value, assign the new one, then raise OnPropertyChanged and
 * OnMappingPropertyChanged with the old and new values when the incoming value is null or differs
 * from the old one. FunctionID raises only OnPropertyChanged. Text values pass through SubStr(500)
 * on the way in, and the nullable number and date columns are stored as given.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Maps to the WFE_FunctionsInfo table keyed on FunctionID, with descending FunctionID as the
    /// default order.
    /// </summary>
    [Serializable, TableMapping(Name = "WFE_FunctionsInfo", PrimaryKey = "FunctionID",
     DefaultOrderBy = " FunctionID Desc")]
    public class WFE_FunctionsInfo : BaseEntity
    {

        #region 属性、变量定义

        /// <summary>
        /// This is the auto-increment key, and unlike every other column in this class its setter
        /// skips OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "FunctionID", AutoIncrement = true)]
        public int? FunctionID
        {
            get { return _functionID; }
            set
            {
                object oldValue = this._functionID;
                this._functionID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("FunctionID", oldValue, this._functionID);
                }
            }
        }

        [ColumnMapping(Name = "FunctionName")]
        public string FunctionName
        {
            get { return _functionName; }
            set
            {
                object oldValue = this._functionName;
                // The stored value is whatever SubStr(500) returns, but the test below still
                // compares the raw argument with the old value rather than this stored result.
                this._functionName = value.SubStr(500);
                // The null check comes first so that value.Equals is never called on a null
                // string. A null assignment therefore always notifies, even if the field already
                // held null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("FunctionName", oldValue, this._functionName);
                    OnMappingPropertyChanged("FunctionName", oldValue, this._functionName);
                }
            }
        }

        [ColumnMapping(Name = "AssemblyName")]
        public string AssemblyName
        {
            get { return _assemblyName; }
            set
            {
                object oldValue = this._assemblyName;
                this._assemblyName = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("AssemblyName", oldValue, this._assemblyName);
                    OnMappingPropertyChanged("AssemblyName", oldValue, this._assemblyName);
                }
            }
        }

        [ColumnMapping(Name = "ClassName")]
        public string ClassName
        {
            get { return _className; }
            set
            {
                object oldValue = this._className;
                this._className = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ClassName", oldValue, this._className);
                    OnMappingPropertyChanged("ClassName", oldValue, this._className);
                }
            }
        }

        [ColumnMapping(Name = "MethodName")]
        public string MethodName
        {
            get { return _methodName; }
            set
            {
                object oldValue = this._methodName;
                this._methodName = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("MethodName", oldValue, this._methodName);
                    OnMappingPropertyChanged("MethodName", oldValue, this._methodName);
                }
            }
        }

        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                object oldValue = this._statusFlag;
                // For a short?, both sides compare as boxed shorts. Setting 1 when 1 is stored
                // raises nothing, while setting 2 raises both events with 1 as the old value.
                this._statusFlag = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                }
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                object oldValue = this._createTime;
                // DateTime? values compare through DateTime.Equals, so assigning the same DateTime
                // again raises no events, while a different one or null raises both.
                this._createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                object oldValue = this._createUser;
                // The user-id columns follow the same rule as the other nullable numbers: an equal
                // id is silent, and null always notifies.
                this._createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }

        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                object oldValue = this._updateTime;
                this._updateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
        }

        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                object oldValue = this._updateUser;
                this._updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
                }
            }
        }

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                object oldValue = this._deleteTime;
                // DeleteTime and DeleteUser are set independently. Nothing in this class sets one
                // when the other changes or clears any other field.
                this._deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                object oldValue = this._deleteUser;
                this._deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        #endregion

        #region Entity Private attributes

        /// <summary>
        /// The backing fields start null, so a fresh instance has no FunctionID, and none of its
        /// nullable values is filled in until a setter assigns it.
        /// </summary>
        private int? _functionID;
        private string _functionName;
        private string _assemblyName;
        private string _className;
        private string _methodName;
        private short? _statusFlag;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;

        #endregion
    }
}
