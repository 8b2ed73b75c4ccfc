/*
 * Maps one row of the Sys_EmsTwDictionary table to an object whose eleven nullable columns each
 * live in a private backing field behind a property. Each setter keeps the previous value, stores
 * the new one, and then reports the change if the new value is null or differs from the old one.
 * It reports through OnPropertyChanged and, for every column except Id, also through
 * OnMappingPropertyChanged, both inherited from BaseEntity. String columns are stored as the
 * result of SubStr with a per-column limit, while the change test uses the incoming value. No
 * setter reads another property, so properties can be assigned in any order.
 */
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The mapping attribute ties the class to the Sys_EmsTwDictionary table, with Id as the
    /// primary key and Id descending as the default ordering. [Serializable] lets whole instances,
    /// including every backing field, go through .NET serialization.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Sys_EmsTwDictionary", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Sys_EmsTwDictionary : BaseEntity
    {
        /// <summary>
        /// Every backing field starts as null, so a new instance reports every column as unset
        /// until a setter assigns it; getters return the field as is.
        /// </summary>
        private Nullable<int> _id = null;
        private string _convergenceCode = null;
        private string _convergenceName = null;
        private string _areaCode = null;
        private string _areaName = null;
        private string _areaNameStr = null;
        private Nullable<DateTime> _createTime = null;
        private Nullable<int> _createUser = null;
        private Nullable<DateTime> _deleteTime = null;
        private Nullable<int> _deleteUser = null;
        private Nullable<int> _areaId = null;
        /// <summary>
        /// Id is flagged AutoIncrement, and its setter raises only OnPropertyChanged. It skips
        /// OnMappingPropertyChanged, which every other setter in this class also calls.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Nullable<int> Id
        {
            get
            {
                return _id;
            }
            set
            {
                var old = _id;
                _id = value;
                // Worked cases: old 5, set 5 gives 5.Equals(5) true, so no event fires. Old null,
                // set 7 gives 7.Equals(null) false, so events fire with (null, 7). Setting null
                // always fires, even when the field was already null. The field is assigned before
                // this test, so it holds the new value whether or not an event fires.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Id", old, _id);
                }
            }
        }
        [ColumnMapping(Name = "ConvergenceCode")]
        public string ConvergenceCode
        {
            get
            {
                return _convergenceCode;
            }
            set
            {
                var old = _convergenceCode;
                // The field keeps value.SubStr(20), not value itself, but the equality test below
                // compares the raw incoming string with the old field. String.Equals here is
                // ordinal and case-sensitive, so "ab" replacing "AB" counts as a change.
                _convergenceCode = value.SubStr(20);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ConvergenceCode", old, _convergenceCode);
                    OnMappingPropertyChanged("ConvergenceCode", old, _convergenceCode);
                }
            }
        }
        [ColumnMapping(Name = "ConvergenceName")]
        public string ConvergenceName
        {
            get
            {
                return _convergenceName;
            }
            set
            {
                var old = _convergenceName;
                _convergenceName = value.SubStr(100);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ConvergenceName", old, _convergenceName);
                    OnMappingPropertyChanged("ConvergenceName", old, _convergenceName);
                }
            }
        }
        [ColumnMapping(Name = "AreaCode")]
        public string AreaCode
        {
            get
            {
                return _areaCode;
            }
            set
            {
                var old = _areaCode;
                // AreaCode, AreaName and ConvergenceName all pass through SubStr with a limit of
                // 100. ConvergenceCode uses 20.
                _areaCode = value.SubStr(100);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("AreaCode", old, _areaCode);
                    OnMappingPropertyChanged("AreaCode", old, _areaCode);
                }
            }
        }
        [ColumnMapping(Name = "AreaName")]
        public string AreaName
        {
            get
            {
                return _areaName;
            }
            set
            {
                var old = _areaName;
                _areaName = value.SubStr(100);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("AreaName", old, _areaName);
                    OnMappingPropertyChanged("AreaName", old, _areaName);
                }
            }
        }
        [ColumnMapping(Name = "AreaNameStr")]
        public string AreaNameStr
        {
            get
            {
                return _areaNameStr;
            }
            set
            {
                var old = _areaNameStr;
                // AreaNameStr has the largest SubStr limit in this class, 1000, so it can carry
                // much longer text than AreaName.
                _areaNameStr = value.SubStr(1000);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("AreaNameStr", old, _areaNameStr);
                    OnMappingPropertyChanged("AreaNameStr", old, _areaNameStr);
                }
            }
        }
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                var old = _createTime;
                _createTime = value;
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different DateTimeKind stores the new value but raises no event.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateTime", old, _createTime);
                    OnMappingPropertyChanged("CreateTime", old, _createTime);
                }
            }
        }
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                var old = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, _createUser);
                    OnMappingPropertyChanged("CreateUser", old, _createUser);
                }
            }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get
            {
                return _deleteTime;
            }
            set
            {
                var old = _deleteTime;
                _deleteTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteTime", old, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", old, _deleteTime);
                }
            }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            set
            {
                var old = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteUser", old, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
                }
            }
        }
        [ColumnMapping(Name = "AreaId")]
        public Nullable<int> AreaId
        {
            get
            {
                return _areaId;
            }
            set
            {
                var old = _areaId;
                // AreaId is a plain nullable int with no range check, so zero and negative ids are
                // stored and reported like any other value.
                _areaId = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("AreaId", old, _areaId);
                    OnMappingPropertyChanged("AreaId", old, _areaId);
                }
            }
        }
    }
}
