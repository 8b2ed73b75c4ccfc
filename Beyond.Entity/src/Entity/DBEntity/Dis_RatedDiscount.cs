/*
 * Maps one row of the Dis_RatedDiscount table onto a serializable object. Each nullable property
 * mirrors one column, Id is the auto-increment primary key, and rows are ordered by Id descending
 * by default. Every setter follows the same pattern: it keeps the previous backing value as an
 * object, stores the new value, and then reports the change to BaseEntity. It reports through
 * OnPropertyChanged and, for every column except Id, through OnMappingPropertyChanged as well.
 * Description is the only string column; it passes through CommonExt.SubStr with a limit of 500
 * before it is stored. No field has an initializer, so a new instance has every column null.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;
using System.ComponentModel;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 
    /// 表名：Dis_RatedDiscount
    /// 主键：Id
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_RatedDiscount", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_RatedDiscount : BaseEntity
    {
        #region 变量
        /// <summary>
        /// Backing field for the key column. It stays null until something assigns it.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Id 属性 
        /// 映射字段：Id
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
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
                // The old value must be read before the assignment, because afterwards the field
                // already holds the new one. Boxing an int? with no value yields a null object, so
                // oldValue is null for a key that was never set.
                object oldValue = this._id;
                this._id = value;
                // The key raises only OnPropertyChanged, not the OnMappingPropertyChanged call
                // that every other setter here makes. Assigning null always raises it, even over
                // an existing null, because the null test short-circuits before Equals. For a
                // non-null value, Equals compares the boxed numbers: assigning 7 over 7 raises
                // nothing, while 7 over 8 raises it with old 8 and new 7.
                if (value == null || !value.Equals(oldValue)) this.OnPropertyChanged("Id", oldValue, this._id);
            }
        }

        /// <summary>
        /// After any assignment this holds whatever CommonExt.SubStr returned, which need not be
        /// the string that was passed in.
        /// </summary>
        private string _description;
        /// <summary>
        /// Description 属性 
        /// 映射字段：Description
        /// 数据库类型：NVarChar
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "Description")]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                // Captured before the assignment so that both notifications can report the text
                // that was stored previously.
                object oldValue = this._description;

                // The stored value is SubStr's result for a limit of 500. Both notifications below
                // pass this stored result as the new value, not the raw input.
                this._description = CommonExt.SubStr(value, 500);
                // The test compares the raw input with the previously stored text, not with
                // SubStr's result. So whenever SubStr returns something other than its input,
                // assigning that same input again still counts as a change. String Equals is
                // ordinal and case-sensitive, so "abc" assigned over "ABC" raises both
                // notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    // Here and in every other non-key setter, OnPropertyChanged runs before
                    // OnMappingPropertyChanged, and both receive the same old and new values.
                    this.OnPropertyChanged("Description", oldValue, this._description);
                    this.OnMappingPropertyChanged("Description", oldValue, this._description);
                }
            }
        }

        /// <summary>
        /// Start of the row's time window. Neither this setter nor the EndTime setter compares the
        /// two, so any pair, including an end earlier than the start, is stored as given.
        /// </summary>
        private DateTime? _startTime;
        /// <summary>
        /// StartTime 属性 
        /// 映射字段：StartTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_RatedDiscount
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
                // A null value always counts as a change, so null assigned over null still raises
                // both notifications with null as old and new. A non-null DateTime is compared by
                // its ticks, so assigning the same moment again raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StartTime", oldValue, this._startTime);
                    this.OnMappingPropertyChanged("StartTime", oldValue, this._startTime);
                }
            }
        }

        private DateTime? _endTime;
        /// <summary>
        /// EndTime 属性 
        /// 映射字段：EndTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_RatedDiscount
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
                // Stored before the test below, like every other column, so the field always takes
                // the assigned value whether or not a notification follows.
                this._endTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("EndTime", oldValue, this._endTime);
                    this.OnMappingPropertyChanged("EndTime", oldValue, this._endTime);
                }
            }
        }

        /// <summary>
        /// Nullable flag with three states: true, false, and null for unset.
        /// </summary>
        private bool? _statusFlag;
        /// <summary>
        /// StatusFlag 属性 
        /// 映射字段：StatusFlag
        /// 数据库类型：Boolean
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public bool? StatusFlag
        {
            get
            {
                return this._statusFlag;
            }
            set
            {
                object oldValue = this._statusFlag;
                this._statusFlag = value;
                // True over true is not a change. False over true, or null over anything including
                // null, raises both notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
                }
            }
        }

        /// <summary>
        /// Held as decimal?. Decimal equality compares numeric value and ignores scale, so 1.0
        /// assigned over a stored 1.00 counts as unchanged.
        /// </summary>
        private decimal? _amount;
        /// <summary>
        /// Amount 属性 
        /// 映射字段：Amount
        /// 数据库类型：Double
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "Amount")]
        public decimal? Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                object oldValue = this._amount;
                this._amount = value;
                // Because the assignment precedes this test, a value the test treats as unchanged
                // is still stored. In the 1.0 over 1.00 case, the field ends up holding 1.0 and
                // only the notifications are skipped.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Amount", oldValue, this._amount);
                    this.OnMappingPropertyChanged("Amount", oldValue, this._amount);
                }
            }
        }

        /// <summary>
        /// Plain integer reference column. The setter does no range check, so 0 and negative
        /// numbers are stored and reported like any other value.
        /// </summary>
        private int? _channelId;
        /// <summary>
        /// ChannelId 属性 
        /// 映射字段：ChannelId
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "ChannelId")]
        public int? ChannelId
        {
            get
            {
                return this._channelId;
            }
            set
            {
                object oldValue = this._channelId;
                this._channelId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ChannelId", oldValue, this._channelId);
                    this.OnMappingPropertyChanged("ChannelId", oldValue, this._channelId);
                }
            }
        }

        /// <summary>
        /// Same handling as ChannelId: any int, or null, is stored as given.
        /// </summary>
        private int? _wareHouseID;
        /// <summary>
        /// WareHouseID 属性 
        /// 映射字段：WareHouseID
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "WareHouseID")]
        public int? WareHouseID
        {
            get
            {
                return this._wareHouseID;
            }
            set
            {
                object oldValue = this._wareHouseID;
                this._wareHouseID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("WareHouseID", oldValue, this._wareHouseID);
                    this.OnMappingPropertyChanged("WareHouseID", oldValue, this._wareHouseID);
                }
            }
        }

        /// <summary>
        /// Nothing in this class fills CreatUser or CreatTime automatically; both stay null until a
        /// caller assigns them.
        /// </summary>
        private int? _creatUser;
        /// <summary>
        /// CreatUser 属性 
        /// 映射字段：CreatUser
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "CreatUser")]
        public int? CreatUser
        {
            get
            {
                return this._creatUser;
            }
            set
            {
                object oldValue = this._creatUser;
                this._creatUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreatUser", oldValue, this._creatUser);
                    this.OnMappingPropertyChanged("CreatUser", oldValue, this._creatUser);
                }
            }
        }

        /// <summary>
        /// The column name here is CreatTime, as the ColumnMapping attribute states.
        /// </summary>
        private DateTime? _creatTime;
        /// <summary>
        /// CreatTime 属性 
        /// 映射字段：CreatTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "CreatTime")]
        public DateTime? CreatTime
        {
            get
            {
                return this._creatTime;
            }
            set
            {
                object oldValue = this._creatTime;
                this._creatTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreatTime", oldValue, this._creatTime);
                    this.OnMappingPropertyChanged("CreatTime", oldValue, this._creatTime);
                }
            }
        }

        /// <summary>
        /// The update pair is never set as a side effect of another column changing; a caller must
        /// assign UpdateUser and UpdateTime explicitly.
        /// </summary>
        private int? _updateUser;
        /// <summary>
        /// UpdateUser 属性 
        /// 映射字段：UpdateUser
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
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

        private DateTime? _updateTime;
        /// <summary>
        /// UpdateTime 属性 
        /// 映射字段：UpdateTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_RatedDiscount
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

        /// <summary>
        /// The delete pair is ordinary data here. Assigning it raises the same two notifications as
        /// any other column and changes no other field, StatusFlag included.
        /// </summary>
        private int? _deleteUser;
        /// <summary>
        /// DeleteUser 属性 
        /// 映射字段：DeleteUser
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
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
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
                }
            }
        }

        private DateTime? _deleteTime;
        /// <summary>
        /// DeleteTime 属性 
        /// 映射字段：DeleteTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_RatedDiscount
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

        /// <summary>
        /// An int code whose meaning this class does not define; any int, or null, is stored
        /// without checking.
        /// </summary>
        private int? _freightType;
        /// <summary>
        /// FreightType 属性 
        /// 映射字段：FreightType
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "FreightType")]
        public int? FreightType
        {
            get
            {
                return this._freightType;
            }
            set
            {
                object oldValue = this._freightType;
                this._freightType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("FreightType", oldValue, this._freightType);
                    this.OnMappingPropertyChanged("FreightType", oldValue, this._freightType);
                }
            }
        }

        /// <summary>
        /// Like FreightType, an unchecked int code. A non-null value equal to the stored one raises
        /// nothing, and any other value raises both notifications.
        /// </summary>
        private int? _transportType;
        /// <summary>
        /// TransportType 属性 
        /// 映射字段：TransportType
        /// 数据库类型：Int32
        /// 来源表：Dis_RatedDiscount
        /// </summary>
        [ColumnMapping(Name = "TransportType")]
        public int? TransportType
        {
            get
            {
                return this._transportType;
            }
            set
            {
                object oldValue = this._transportType;
                this._transportType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportType", oldValue, this._transportType);
                    this.OnMappingPropertyChanged("TransportType", oldValue, this._transportType);
                }
            }
        }

        #endregion
    }
}
