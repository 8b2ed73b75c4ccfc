/*
 * Holds one row of the Tr_AddServiceData table as a change-tracked object: each column is a
 * nullable property backed by a private field. Each setter keeps the old value, then stores the
 * new one; the two remark strings first go through SubStr(500). When the new value is null or
 * differs from the old one, the setter calls OnPropertyChanged and, for every column but the Id
 * key, OnMappingPropertyChanged. Apart from the remarks, all columns are int?, bool? or DateTime?
 * values stored as given.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 单号服务日志表(TABLE)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_AddServiceData", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_AddServiceData : BaseEntity
    {
        /// <summary>
        /// 获取或设置 对象ID(Column)
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Int32? Id
        {
            // The key field stays null until something assigns it, and the getter returns it
            // unchanged.
            get { return _id; }
            set
            {
                var originalValue = _id;
                _id = value;
                // The key raises only OnPropertyChanged; every other column in this class also
                // raises OnMappingPropertyChanged. A null assignment counts as a change even when
                // the field was already null.
                if (value == null || !value.Equals(originalValue))
                    OnPropertyChanged("Id", originalValue, _id);
            }
        }

        /// <summary>
        /// 获取或设置 外部用户ID(Column)
        /// </summary>
        [ColumnMapping(Name = "UserID")]
        public Int32? UserID
        {
            get { return _userID; }
            set
            {
                var originalValue = _userID;
                _userID = value;
                // Nullable<int>.Equals compares the numbers, so setting 7 over 7 raises nothing,
                // while 7 over null raises both notifications.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("UserID", originalValue, _userID);
                    OnMappingPropertyChanged("UserID", originalValue, _userID);
                }

            }
        }

        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "ServiceId")]
        public Int32? ServiceId
        {
            // ServiceId, ServiceConfigId, ServiceType and DataId are plain int? columns; nothing
            // here checks that they refer to each other or to any row.
            get { return _serviceId; }
            set
            {
                var originalValue = _serviceId;
                _serviceId = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ServiceId", originalValue, _serviceId);
                    OnMappingPropertyChanged("ServiceId", originalValue, _serviceId);
                }

            }
        }
        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "ServiceConfigId")]
        public Int32? ServiceConfigId
        {
            // Returns the stored number unchanged.
            get { return _serviceConfigId; }
            set
            {
                var originalValue = _serviceConfigId;
                _serviceConfigId = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ServiceConfigId", originalValue, _serviceConfigId);
                    OnMappingPropertyChanged("ServiceConfigId", originalValue, _serviceConfigId);
                }

            }
        }
        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "ServiceType")]
        public Int32? ServiceType
        {
            // Any integer is accepted; no set of allowed values is checked here.
            get { return _serviceType; }
            set
            {
                var originalValue = _serviceType;
                _serviceType = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ServiceType", originalValue, _serviceType);
                    OnMappingPropertyChanged("ServiceType", originalValue, _serviceType);
                }

            }
        }

        /// <summary>
        /// 获取或设置 (Column)
        /// </summary>
        [ColumnMapping(Name = "DataId")]
        public Int32? DataId
        {
            // Stored as given and compared numerically, like the other int? columns.
            get { return _dataId; }
            set
            {
                var originalValue = _dataId;
                _dataId = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("DataId", originalValue, _dataId);
                    OnMappingPropertyChanged("DataId", originalValue, _dataId);
                }

            }
        }

        /// <summary>
        /// 获取或设置 服务说明(Column)
        /// </summary>
        [ColumnMapping(Name = "ServiceRemarks")]
        public String ServiceRemarks
        {
            get { return _serviceRemarks; }
            set
            {
                var originalValue = _serviceRemarks;
                // SubStr(500) is applied before storing; this limit is shared only with
                // ActionRemarks.
                _serviceRemarks = value.SubStr(500);
                // string Equals is ordinal and case-sensitive, so "Done" over "done" counts as a
                // change and raises both notifications.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ServiceRemarks", originalValue, _serviceRemarks);
                    OnMappingPropertyChanged("ServiceRemarks", originalValue, _serviceRemarks);
                }

            }
        }
        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "IsFinish")]
        public Boolean? IsFinish
        {
            // IsFinish, ActionTime and ActionUser are independent: setting IsFinish to true fills
            // neither of the other two.
            get { return _isFinish; }
            set
            {
                var originalValue = _isFinish;
                _isFinish = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("IsFinish", originalValue, _isFinish);
                    OnMappingPropertyChanged("IsFinish", originalValue, _isFinish);
                }

            }
        }
        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "ActionTime")]
        public DateTime? ActionTime
        {
            get { return _actionTime; }
            set
            {
                var originalValue = _actionTime;
                _actionTime = value;
                // DateTime Equals compares ticks only, so a time with equal ticks but a different
                // Kind replaces the field without raising notifications.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ActionTime", originalValue, _actionTime);
                    OnMappingPropertyChanged("ActionTime", originalValue, _actionTime);
                }

            }
        }
        /// <summary>
        /// (Column)
        /// </summary>
        [ColumnMapping(Name = "ActionUser")]
        public Int32? ActionUser
        {
            // Stored as given; nothing ties this user to CreateUser or DeleteUser.
            get { return _actionUser; }
            set
            {
                var originalValue = _actionUser;
                _actionUser = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ActionUser", originalValue, _actionUser);
                    OnMappingPropertyChanged("ActionUser", originalValue, _actionUser);
                }

            }
        }
        /// <summary>
        /// 获取或设置 处理备注(Column)
        /// </summary>
        [ColumnMapping(Name = "ActionRemarks")]
        public String ActionRemarks
        {
            get { return _actionRemarks; }
            set
            {
                var originalValue = _actionRemarks;
                // Same SubStr(500) handling as ServiceRemarks; both notifications receive the
                // stored result as the new value.
                _actionRemarks = value.SubStr(500);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ActionRemarks", originalValue, _actionRemarks);
                    OnMappingPropertyChanged("ActionRemarks", originalValue, _actionRemarks);
                }

            }
        }
        /// <summary>
        /// 获取或设置 创建人(Column)
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public Int32? CreateUser
        {
            // Nothing in the class fills CreateUser or CreateTime; they stay null until a caller
            // sets them.
            get { return _createUser; }
            set
            {
                var originalValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("CreateUser", originalValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", originalValue, _createUser);
                }

            }
        }
        /// <summary>
        /// 获取或设置 创建时间(Column)
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            // Returns the stored time; no default such as the current time is applied.
            get { return _createTime; }
            set
            {
                var originalValue = _createTime;
                _createTime = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("CreateTime", originalValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", originalValue, _createTime);
                }

            }
        }
        /// <summary>
        /// 获取或设置 删除人(Column)
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public Int32? DeleteUser
        {
            // Setting DeleteUser or DeleteTime only changes these fields and raises the
            // notifications; the class itself removes nothing.
            get { return _deleteUser; }
            set
            {
                var originalValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("DeleteUser", originalValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", originalValue, _deleteUser);
                }

            }
        }
        /// <summary>
        /// 获取或设置 删除时间(Column)
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var originalValue = _deleteTime;
                _deleteTime = value;
                // A null assignment counts as a change even over null, so clearing DeleteTime
                // always raises both notifications.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("DeleteTime", originalValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", originalValue, _deleteTime);
                }

            }
        }

        #region ====成员变量====

        //对象ID
        private Int32? _id;

        //外部用户ID
        private Int32? _userID;

        /// <summary>
        /// Backs ServiceId; only its setter writes it.
        /// </summary>
        private Int32? _serviceId;

        /// <summary>
        /// Backs ServiceConfigId; only its setter writes it.
        /// </summary>
        private Int32? _serviceConfigId;

        /// <summary>
        /// Backs ServiceType; only its setter writes it.
        /// </summary>
        private Int32? _serviceType;

        /// <summary>
        /// Backs DataId; only its setter writes it.
        /// </summary>
        private Int32? _dataId;

        //服务说明
        private String _serviceRemarks;

        /// <summary>
        /// Backs IsFinish and holds true, false or null.
        /// </summary>
        private Boolean? _isFinish;

        /// <summary>
        /// Backs ActionTime; written only by its setter.
        /// </summary>
        private DateTime? _actionTime;

        /// <summary>
        /// Backs ActionUser; written only by its setter.
        /// </summary>
        private Int32? _actionUser;

        //处理备注
        private String _actionRemarks;

        //创建人
        private Int32? _createUser;

        //创建时间
        private DateTime? _createTime;

        //删除人
        private Int32? _deleteUser;

        //删除时间
        private DateTime? _deleteTime;

        #endregion ====成员变量====
    }
}
