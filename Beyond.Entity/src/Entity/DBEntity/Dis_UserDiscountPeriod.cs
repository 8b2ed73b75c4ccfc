/*
 * Maps one Dis_UserDiscountPeriod row onto a serializable BaseEntity subclass. A row ties a UserId
 * and a DiscountId to a StartTime–EndTime window, with a Remark and create, update and delete
 * audit columns. The key is an auto-increment Id, and rows are ordered by Id descending by
 * default. Each setter stores first, then notifies when the value is null or not equal to the
 * prior one. Id notifies through OnPropertyChanged alone; every other column notifies through
 * OnPropertyChanged and then OnMappingPropertyChanged. Remark passes through CommonExt.SubStr with
 * limit 500 before storage, and the notifications carry that stored result.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 
    /// 表名：Dis_UserDiscountPeriod
    /// 主键：Id
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_UserDiscountPeriod", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_UserDiscountPeriod : BaseEntity
    {
        #region 变量
        /// <summary>
        /// Backing field for the key; it is null on a new instance.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Id 属性 
        /// 映射字段：Id
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                object oldValue = this._id;
                this._id = value;
                // Only OnPropertyChanged is raised for the key. Null over null still raises it,
                // while a repeated equal number raises nothing.
                if (value == null || !value.Equals(oldValue)) this.OnPropertyChanged("Id", oldValue, this._id);
            }
        }

        /// <summary>
        /// UserId and DiscountId are independent nullable ints. Nothing here enforces that both are
        /// set, or that the pair is unique.
        /// </summary>
        private int? _userId;
        /// <summary>
        /// UserId 属性 
        /// 映射字段：UserId
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "UserId")]
        public int? UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                object oldValue = this._userId;
                this._userId = value;
                // Example: a stored 41 followed by an assignment of 41 gives Equals true, so there
                // is no notification. An assignment of 42 raises both notifications with old 41
                // and new 42.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UserId", oldValue, this._userId);
                    this.OnMappingPropertyChanged("UserId", oldValue, this._userId);
                }
            }
        }

        /// <summary>
        /// Same handling as UserId; no check links this id to any existing row.
        /// </summary>
        private int? _discountId;
        /// <summary>
        /// DiscountId 属性 
        /// 映射字段：DiscountId
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "DiscountId")]
        public int? DiscountId
        {
            get
            {
                return this._discountId;
            }
            set
            {
                object oldValue = this._discountId;
                this._discountId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DiscountId", oldValue, this._discountId);
                    this.OnMappingPropertyChanged("DiscountId", oldValue, this._discountId);
                }
            }
        }

        /// <summary>
        /// Start of the period. Neither setter compares StartTime with EndTime, so a start later
        /// than the end is stored as given.
        /// </summary>
        private DateTime? _startTime;
        /// <summary>
        /// StartTime 属性 
        /// 映射字段：StartTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "StartTime")]
        public DateTime? StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                object oldValue = this._startTime;
                this._startTime = value;
                // A non-null DateTime is compared by ticks, so assigning the same moment again
                // raises nothing. Null always raises both notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StartTime", oldValue, this._startTime);
                    this.OnMappingPropertyChanged("StartTime", oldValue, this._startTime);
                }
            }
        }

        /// <summary>
        /// End of the period. Null is allowed and is stored like any other value.
        /// </summary>
        private DateTime? _endTime;
        /// <summary>
        /// EndTime 属性 
        /// 映射字段：EndTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "EndTime")]
        public DateTime? EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                object oldValue = this._endTime;
                this._endTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("EndTime", oldValue, this._endTime);
                    this.OnMappingPropertyChanged("EndTime", oldValue, this._endTime);
                }
            }
        }

        /// <summary>
        /// After an assignment this holds SubStr's result, not necessarily the input string.
        /// </summary>
        private string _remark;
        /// <summary>
        /// Remark 属性 
        /// 映射字段：Remark
        /// 数据库类型：NVarChar
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                // Captured before the assignment so that the notifications can report the previous
                // stored text.
                object oldValue = this._remark;

                // The notifications receive this shortened result, not the raw input.
                this._remark = CommonExt.SubStr(value, 500);
                // The raw input is compared with the previous stored text, not SubStr's result. If
                // SubStr changed the input, assigning the same input again still raises both
                // notifications. The comparison is ordinal and case-sensitive.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Remark", oldValue, this._remark);
                    this.OnMappingPropertyChanged("Remark", oldValue, this._remark);
                }
            }
        }

        /// <summary>
        /// The creation pair is never filled in by this class; a caller must assign it.
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// CreateTime 属性 
        /// 映射字段：CreateTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                object oldValue = this._createTime;
                this._createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
                }
            }
        }

        private int? _createUser;
        /// <summary>
        /// CreateUser 属性 
        /// 映射字段：CreateUser
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                object oldValue = this._createUser;
                this._createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
                }
            }
        }

        /// <summary>
        /// UpdateTime is not refreshed when another property changes; it only changes when assigned
        /// directly.
        /// </summary>
        private DateTime? _updateTime;
        /// <summary>
        /// UpdateTime 属性 
        /// 映射字段：UpdateTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get
            {
                return this._updateTime;
            }
            set
            {
                object oldValue = this._updateTime;
                this._updateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
                }
            }
        }

        private int? _updateUser;
        /// <summary>
        /// UpdateUser 属性 
        /// 映射字段：UpdateUser
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get
            {
                return this._updateUser;
            }
            set
            {
                object oldValue = this._updateUser;
                this._updateUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, this._updateUser);
                }
            }
        }

        /// <summary>
        /// The delete pair is ordinary data here. Assigning it raises the usual two notifications
        /// and leaves StartTime, EndTime and every other field unchanged.
        /// </summary>
        private DateTime? _deleteTime;
        /// <summary>
        /// DeleteTime 属性 
        /// 映射字段：DeleteTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                object oldValue = this._deleteTime;
                this._deleteTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }

        private int? _deleteUser;
        /// <summary>
        /// DeleteUser 属性 
        /// 映射字段：DeleteUser
        /// 数据库类型：Int32
        /// 来源表：Dis_UserDiscountPeriod
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                object oldValue = this._deleteUser;
                this._deleteUser = value;
                // As in every non-key setter, the field is overwritten before this test, so an
                // equal value is stored silently.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        #endregion
    }
}
