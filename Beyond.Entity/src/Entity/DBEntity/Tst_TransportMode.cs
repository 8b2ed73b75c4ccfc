/*
 * Maps one row of the Tst_TransportMode table onto an entity derived from BaseEntity; the row is
 * keyed by the auto-increment ModeID and listed by default in descending ModeID order. Each column
 * has a nullable backing field behind a property whose setter stores the new value and then
 * reports the change to the base class. Every column except ModeID raises both OnPropertyChanged
 * and OnMappingPropertyChanged, while ModeID raises only the former. The two string columns pass
 * incoming text through SubStr, with limits of 50 and 20, before storing it.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 类 对应数据库表：Tst_TransportMode
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportMode", PrimaryKey = "ModeID", DefaultOrderBy = " ModeID Desc")]
    public class Tst_TransportMode : Hqew.DMSFrame.Entity.BaseEntity
    {
        /// <summary>
        /// 类构造函数
        /// </summary>
        public Tst_TransportMode()
        {
        }


        /// <summary>
        /// The backing fields are nullable, so a column that is never assigned stays null rather
        /// than taking a default such as 0 or DateTime.MinValue.
        /// </summary>
        private int? _modeID;
        private string _modeName;
        private string _modeCode;
        private short? _statusFlag;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private int? _deleteUser;
        private DateTime? _deleteTime;

        /// <summary>
        /// ModeID
        /// </summary>
        [ColumnMapping(Name = "ModeID", AutoIncrement = true)]
        public int? ModeID 
        { 
            get { 
                return _modeID;
            }
            set { 
                // The old value is captured before the field is overwritten, so the notification
                // can carry both the old and the new value.
                var oldValue = _modeID;
                _modeID = value; 
                // Assigning null always notifies, even null over null; otherwise only a differing
                // value does, so 5 over 5 is silent and 6 over 5 notifies. Only OnPropertyChanged
                // is raised here, unlike the other columns.
                if ( _modeID == null || !_modeID.Equals(oldValue) ) OnPropertyChanged("ModeID", oldValue, _modeID);
            }
        }
        /// <summary>
        /// ModeName
        /// </summary>
        [ColumnMapping(Name = "ModeName")]
        public string ModeName 
        { 
            get { 
                return _modeName;
            }
            set { 
                var oldValue = _modeName;
                // The stored value is the SubStr(50) result of the input, which may not be the
                // input itself.
                _modeName = value.SubStr(50); 
                // The test compares the raw incoming value with the old stored one, so an input
                // that differs from the stored text only beyond the SubStr limit still notifies. A
                // null input always notifies.
                if ( value == null || !value.Equals(oldValue) ){ OnPropertyChanged("ModeName", oldValue, _modeName); OnMappingPropertyChanged("ModeName", oldValue, _modeName); }
            }
        }
        /// <summary>
        /// 运输方式编号
        /// </summary>
        [ColumnMapping(Name = "ModeCode")]
        public string ModeCode 
        { 
            get { 
                return _modeCode;
            }
            set { 
                var oldValue = _modeCode;
                // This follows the same pattern as ModeName, but passes a limit of 20 to SubStr.
                _modeCode = value.SubStr(20); 
                if ( value == null || !value.Equals(oldValue) ){ OnPropertyChanged("ModeCode", oldValue, _modeCode); OnMappingPropertyChanged("ModeCode", oldValue, _modeCode); }
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag 
        { 
            get { 
                return _statusFlag;
            }
            set { 
                var oldValue = _statusFlag;
                _statusFlag = value; 
                // Setting 1 over 1 raises nothing, while null or any other value raises both
                // notifications.
                if ( _statusFlag == null || !_statusFlag.Equals(oldValue) ){ OnPropertyChanged("StatusFlag", oldValue, _statusFlag); OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag); }
            }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime 
        { 
            get { 
                return _createTime;
            }
            set { 
                var oldValue = _createTime;
                _createTime = value; 
                // As with the other nullable columns, assigning null notifies even when the field
                // already held null.
                if ( _createTime == null || !_createTime.Equals(oldValue) ){ OnPropertyChanged("CreateTime", oldValue, _createTime); OnMappingPropertyChanged("CreateTime", oldValue, _createTime); }
            }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser 
        { 
            get { 
                return _createUser;
            }
            set { 
                var oldValue = _createUser;
                _createUser = value; 
                if ( _createUser == null || !_createUser.Equals(oldValue) ){ OnPropertyChanged("CreateUser", oldValue, _createUser); OnMappingPropertyChanged("CreateUser", oldValue, _createUser); }
            }
        }
        /// <summary>
        /// UpdateTime
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime 
        { 
            get { 
                return _updateTime;
            }
            set { 
                var oldValue = _updateTime;
                _updateTime = value; 
                if ( _updateTime == null || !_updateTime.Equals(oldValue) ){ OnPropertyChanged("UpdateTime", oldValue, _updateTime); OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime); }
            }
        }
        /// <summary>
        /// UpdateUser
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser 
        { 
            get { 
                return _updateUser;
            }
            set { 
                var oldValue = _updateUser;
                _updateUser = value; 
                // UpdateUser is compared by value through Nullable Equals, so assigning the same
                // user id twice notifies only once.
                if ( _updateUser == null || !_updateUser.Equals(oldValue) ){ OnPropertyChanged("UpdateUser", oldValue, _updateUser); OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser); }
            }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser 
        { 
            get { 
                return _deleteUser;
            }
            set { 
                var oldValue = _deleteUser;
                _deleteUser = value; 
                if ( _deleteUser == null || !_deleteUser.Equals(oldValue) ){ OnPropertyChanged("DeleteUser", oldValue, _deleteUser); OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser); }
            }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime 
        { 
            get { 
                return _deleteTime;
            }
            set { 
                var oldValue = _deleteTime;
                _deleteTime = value; 
                // DeleteTime follows the same rule: assigning an unchanged non-null time raises no
                // events, so OnMappingPropertyChanged is not called for it.
                if ( _deleteTime == null || !_deleteTime.Equals(oldValue) ){ OnPropertyChanged("DeleteTime", oldValue, _deleteTime); OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime); }
            }
        }

    }
}
