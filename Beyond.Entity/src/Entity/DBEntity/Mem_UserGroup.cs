/*
 * Holds one row of the Mem_UserGroup table, keyed by GroupID, as a change-tracking object built
 * like Mem_UserDtl. Each property stores its value and returns early when the value is non-null
 * and equal to the old one. Otherwise it raises OnPropertyChanged and OnMappingPropertyChanged
 * with the column name, the old value and the stored value. GroupID differs: its column is marked
 * AutoIncrement and its setter raises only OnPropertyChanged. String columns go through SubStr
 * with their own limits. The integral bounds, discount and status are stored as given, without
 * checks against each other.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Mem_UserGroup:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Mem_UserGroup", PrimaryKey = "GroupID", DefaultOrderBy = " GroupID Desc")]
    public class Mem_UserGroup : BaseEntity
    {
        /// <summary>
        /// All fields start as null, including GroupID, so a new group has no key until one is
        /// assigned.
        /// </summary>
        public Mem_UserGroup()
        { }
        #region Model
        #region 字段定义

        /// <summary>
        /// 用户组ID
        /// </summary>
        [ColumnMapping(Name = "GroupID", AutoIncrement = true)]
        public int? GroupID
        {
            // This is the only setter in this class that leaves out OnMappingPropertyChanged. A
            // GroupID change is reported only through OnPropertyChanged.
            set
            {
                var originValue = _groupID;
                // The field is overwritten before the comparison, as in every other setter here.
                // The old value survives only in originValue.
                _groupID = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                // Example: setting 7 over null reports (null, 7), and setting 7 again returns
                // early. Setting null reports (7, null) and raises nothing else.
                OnPropertyChanged("GroupID", originValue, _groupID);
            }
            get
            {
                return _groupID;
            }
        }
        private int? _groupID;

        /// <summary>
        /// 用户组名称
        /// </summary>
        [ColumnMapping(Name = "GroupName")]
        public string GroupName
        {
            set
            {
                var originValue = _groupName;
                // GroupName is stored as value.SubStr(30). The early return compares the
                // unmodified input, so an input that SubStr changes is reported as a change on
                // every assignment.
                _groupName = value.SubStr(30);

                if (value != null && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("GroupName", originValue, _groupName);
                OnMappingPropertyChanged("GroupName", originValue, _groupName);
            }
            get
            {
                return _groupName;
            }
        }
        private string _groupName;

        /// <summary>
        /// 开始积分
        /// </summary>
        [ColumnMapping(Name = "IntegralBegin")]
        public int? IntegralBegin
        {
            // Nothing here checks that IntegralBegin stays at or below IntegralEnd, or that the
            // ranges of different groups do not overlap. Each bound is set on its own.
            set
            {
                var originValue = _integralBegin;
                _integralBegin = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("IntegralBegin", originValue, _integralBegin);
                OnMappingPropertyChanged("IntegralBegin", originValue, _integralBegin);
            }
            get
            {
                return _integralBegin;
            }
        }
        private int? _integralBegin;

        /// <summary>
        /// 结束积分
        /// </summary>
        [ColumnMapping(Name = "IntegralEnd")]
        public int? IntegralEnd
        {
            // Null is allowed here. Like any null assignment, it raises both notifications even
            // when the field was already null.
            set
            {
                var originValue = _integralEnd;
                _integralEnd = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("IntegralEnd", originValue, _integralEnd);
                OnMappingPropertyChanged("IntegralEnd", originValue, _integralEnd);
            }
            get
            {
                return _integralEnd;
            }
        }
        private int? _integralEnd;

        /// <summary>
        /// 图片
        /// </summary>
        [ColumnMapping(Name = "FileName")]
        public string FileName
        {
            set
            {
                var originValue = _fileName;
                // The value is stored through SubStr with 50. The getter returns that result, not
                // the raw input.
                _fileName = value.SubStr(50);

                if (value != null && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("FileName", originValue, _fileName);
                OnMappingPropertyChanged("FileName", originValue, _fileName);
            }
            get
            {
                return _fileName;
            }
        }
        private string _fileName;

        /// <summary>
        /// 折扣
        /// </summary>
        [ColumnMapping(Name = "Discount")]
        public int? Discount
        {
            // The value is stored as a plain int? with no range check, so zero, negative or large
            // values are kept as given. The setter does not interpret the number.
            set
            {
                var originValue = _discount;
                _discount = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("Discount", originValue, _discount);
                OnMappingPropertyChanged("Discount", originValue, _discount);
            }
            get
            {
                return _discount;
            }
        }
        private int? _discount;

        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            set
            {
                var originValue = _remark;
                // The limit here is 300, while the Remark of Mem_UserDtl uses 500. Copying one
                // Remark into the other can shorten the text.
                _remark = value.SubStr(300);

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
        /// 状态标志：-1 = 删除；0 = 未使用；1 = 已使用
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            // The codes in the summary are not enforced. Setting -1 does not touch DeleteTime or
            // DeleteUser, which must be set separately.
            set
            {
                var originValue = _statusFlag;
                _statusFlag = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("StatusFlag", originValue, _statusFlag);
                OnMappingPropertyChanged("StatusFlag", originValue, _statusFlag);
            }
            get
            {
                return _statusFlag;
            }
        }
        private short? _statusFlag;

        /// <summary>
        /// 创建日期
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            // DateTime equality compares ticks only, so the same instant with a different Kind
            // raises no notification.
            set
            {
                var originValue = _createTime;
                _createTime = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("CreateTime", originValue, _createTime);
                OnMappingPropertyChanged("CreateTime", originValue, _createTime);
            }
            get
            {
                return _createTime;
            }
        }
        private DateTime? _createTime;

        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            // The value is stored as given. Nothing here compares it with UpdateUser or
            // DeleteUser.
            set
            {
                var originValue = _createUser;
                _createUser = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("CreateUser", originValue, _createUser);
                OnMappingPropertyChanged("CreateUser", originValue, _createUser);
            }
            get
            {
                return _createUser;
            }
        }
        private int? _createUser;

        /// <summary>
        /// 修改日期
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            // This value is not updated automatically when other properties change. A caller has
            // to assign it.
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
            // The value is stored as given.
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
        /// 删除日期
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            // Clearing this value to null always raises both notifications, because null never
            // takes the early return.
            set
            {
                var originValue = _deleteTime;
                _deleteTime = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("DeleteTime", originValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", originValue, _deleteTime);
            }
            get
            {
                return _deleteTime;
            }
        }
        private DateTime? _deleteTime;

        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            // The value is kept as given, independently of StatusFlag and DeleteTime.
            set
            {
                var originValue = _deleteUser;
                _deleteUser = value;

                if (value.HasValue && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("DeleteUser", originValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", originValue, _deleteUser);
            }
            get
            {
                return _deleteUser;
            }
        }
        private int? _deleteUser;

        /// <summary>
        /// 特定渠道ID
        /// </summary>
        [ColumnMapping(Name = "SpecialChannelID")]
        public string SpecialChannelID
        {
            set
            {
                var originValue = _specialChannelID;
                // This value is stored as text, not as a number, through SubStr with 100. It is
                // compared ordinally and case-sensitively.
                _specialChannelID = value.SubStr(100);

                if (value != null && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("SpecialChannelID", originValue, _specialChannelID);
                OnMappingPropertyChanged("SpecialChannelID", originValue, _specialChannelID);
            }
            get
            {
                return _specialChannelID;
            }
        }
        private string _specialChannelID;

        /// <summary>
        /// 子渠道ID
        /// </summary>
        [ColumnMapping(Name = "ChildChannelID")]
        public string ChildChannelID
        {
            set
            {
                var originValue = _childChannelID;
                // The value is stored through SubStr with 50, half the limit of SpecialChannelID,
                // so the same text can be shortened here and kept whole there.
                _childChannelID = value.SubStr(50);

                if (value != null && value.Equals(originValue)) {
                    return;
                }

                OnPropertyChanged("ChildChannelID", originValue, _childChannelID);
                OnMappingPropertyChanged("ChildChannelID", originValue, _childChannelID);
            }
            get
            {
                return _childChannelID;
            }
        }
        private string _childChannelID;
        #endregion
        #endregion
    }
}
