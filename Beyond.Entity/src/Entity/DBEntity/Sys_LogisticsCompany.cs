/*
 * Maps one row of the Sys_LogisticsCompany table, keyed by the AutoIncrement LogisticsID and
 * ordered by LogisticsID descending by default, to an object for the Hqew.DMSFrame mapper. Each
 * column is a nullable private field behind a property whose setter saves the old value and stores
 * the new one. When the new value is null or unequal to the old, the setter reports the column
 * name, old value and stored value to OnPropertyChanged and, for every column but the key, to
 * OnMappingPropertyChanged. Name, contact, code and remark columns pass through SubStr with limits
 * of 10, 50 or 200 before they are stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Sys_LogisticsCompany 对象
    /// </summary>
    [Serializable()]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Sys_LogisticsCompany", PrimaryKey = "LogisticsID", DefaultOrderBy = " LogisticsID Desc")]
    public class Sys_LogisticsCompany : BaseEntity
    {

        #region 变量

        /// <summary>
        /// One backing field per column, each a nullable value type or a string; a new instance
        /// reads null in every column until assigned.
        /// </summary>
        private System.Nullable<int> _logisticsID;
        private string _logisticsName;
        private string _contactTel;
        private string _contactMan;
        private System.Nullable<bool> _sellFlag;
        private string _shortCode;
        private System.Nullable<bool> _channelFlag;
        private string _remark;
        private System.Nullable<int> _sortOrder;
        private System.Nullable<short> _statusFlag;
        private System.Nullable<System.DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<System.DateTime> _updateTime;
        private System.Nullable<int> _updateUser;
        private System.Nullable<int> _deleteUser;
        private System.Nullable<System.DateTime> _deleteTime;
        private string _logisticsCode;
        private string _channelCode;

        #endregion

        #region 属性

        /// <summary>
        /// 物流公司ID
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "LogisticsID", AutoIncrement = true)]
        public System.Nullable<int> LogisticsID
        {
            // LogisticsID is the only setter here that skips OnMappingPropertyChanged; it raises
            // OnPropertyChanged alone.
            set
            {
                object old = this._logisticsID;
                this._logisticsID = value;
                // Old 12 and new 12 make Equals true and raise nothing; old null and new 12 raise
                // the event; assigning null raises it every time, even over an existing null.
                if (value == null || !value.Equals(old))
                {
                    // The old value reaches the hook as the object captured above, null when the
                    // key was unset.
                    OnPropertyChanged("LogisticsID", old, this._logisticsID);
                }
            }
            get
            {
                return this._logisticsID;
            }
        }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "LogisticsName")]
        public string LogisticsName
        {
            set
            {
                object old = this._logisticsName;
                // LogisticsName is stored as the SubStr(50) result; the hooks get that result as
                // the new value, while the check below compares the raw input.
                this._logisticsName = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("LogisticsName", old, this._logisticsName);
                    OnMappingPropertyChanged("LogisticsName", old, this._logisticsName);
                }
            }
            get
            {
                // Returns the stored SubStr(50) result, not the raw assigned name.
                return this._logisticsName;
            }
        }

        /// <summary>
        /// 物流公司联系电话
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ContactTel")]
        public string ContactTel
        {
            set
            {
                object old = this._contactTel;
                // ContactTel is kept as a string, so leading zeros, spaces or a plus sign are held
                // as text, subject only to what SubStr(50) returns.
                this._contactTel = value.SubStr(50);
                // Null is tested before Equals because calling Equals on a null string would
                // throw; the same order appears in every string setter of this class.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ContactTel", old, this._contactTel);
                    OnMappingPropertyChanged("ContactTel", old, this._contactTel);
                }
            }
            get
            {
                return this._contactTel;
            }
        }

        /// <summary>
        /// 公司联系人
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ContactMan")]
        public string ContactMan
        {
            set
            {
                object old = this._contactMan;
                this._contactMan = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ContactMan", old, this._contactMan);
                    OnMappingPropertyChanged("ContactMan", old, this._contactMan);
                }
            }
            get
            {
                return this._contactMan;
            }
        }

        /// <summary>
        /// 售后物流公司
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "SellFlag")]
        public System.Nullable<bool> SellFlag
        {
            set
            {
                object old = this._sellFlag;
                this._sellFlag = value;
                // SellFlag is a bool?: null, true and false are three distinct states, and null to
                // false counts as a change because the boxed old value is null.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SellFlag", old, this._sellFlag);
                    OnMappingPropertyChanged("SellFlag", old, this._sellFlag);
                }
            }
            get
            {
                return this._sellFlag;
            }
        }

        /// <summary>
        /// 简称
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ShortCode")]
        public string ShortCode
        {
            set
            {
                object old = this._shortCode;
                // ShortCode and LogisticsCode share the smallest limit here, SubStr(10).
                this._shortCode = value.SubStr(10);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ShortCode", old, this._shortCode);
                    OnMappingPropertyChanged("ShortCode", old, this._shortCode);
                }
            }
            get
            {
                return this._shortCode;
            }
        }

        /// <summary>
        /// ChannelFlag and ChannelCode are independent columns; setting one neither checks nor
        /// changes the other.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ChannelFlag")]
        public System.Nullable<bool> ChannelFlag
        {
            set
            {
                object old = this._channelFlag;
                this._channelFlag = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ChannelFlag", old, this._channelFlag);
                    OnMappingPropertyChanged("ChannelFlag", old, this._channelFlag);
                }
            }
            get
            {
                return this._channelFlag;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Remark")]
        public string Remark
        {
            set
            {
                object old = this._remark;
                // Remark has the largest limit in this class, SubStr(200).
                this._remark = value.SubStr(200);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Remark", old, this._remark);
                    OnMappingPropertyChanged("Remark", old, this._remark);
                }
            }
            get
            {
                return this._remark;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "SortOrder")]
        public System.Nullable<int> SortOrder
        {
            // SortOrder is a plain int? with no uniqueness or range check here, and the default
            // ordering declared on the class uses LogisticsID, not this column.
            set
            {
                object old = this._sortOrder;
                this._sortOrder = value;
                // With old 5 and new 5 nothing fires; with old 5 and new null both hooks fire,
                // because null skips the Equals test.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SortOrder", old, this._sortOrder);
                    OnMappingPropertyChanged("SortOrder", old, this._sortOrder);
                }
            }
            get
            {
                return this._sortOrder;
            }
        }

        /// <summary>
        /// 状态标识
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "StatusFlag")]
        public System.Nullable<short> StatusFlag
        {
            // StatusFlag is a short? whose values are not checked in this class; any short or null
            // is stored.
            set
            {
                object old = this._statusFlag;
                this._statusFlag = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("StatusFlag", old, this._statusFlag);
                    OnMappingPropertyChanged("StatusFlag", old, this._statusFlag);
                }
            }
            get
            {
                return this._statusFlag;
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateTime")]
        public System.Nullable<System.DateTime> CreateTime
        {
            // CreateTime through DeleteTime are plain stored values; this class never fills them,
            // so they stay null until a caller sets them.
            set
            {
                object old = this._createTime;
                this._createTime = value;
                // DateTime? equality compares ticks: old and new one tick apart raise both hooks,
                // while the same instant in a different DateTimeKind raises nothing.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateTime", old, this._createTime);
                    OnMappingPropertyChanged("CreateTime", old, this._createTime);
                }
            }
            get
            {
                return this._createTime;
            }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateUser")]
        public System.Nullable<int> CreateUser
        {
            set
            {
                object old = this._createUser;
                this._createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, this._createUser);
                    // CreateUser is an int?; setting it from null to 0 counts as a change, since 0
                    // is a value and null is not.
                    OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
            get
            {
                return this._createUser;
            }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateTime")]
        public System.Nullable<System.DateTime> UpdateTime
        {
            set
            {
                object old = this._updateTime;
                this._updateTime = value;
                // Assigning UpdateTime the value it already holds raises nothing, so an unchanged
                // time reports no change for this column.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateTime", old, this._updateTime);
                    OnMappingPropertyChanged("UpdateTime", old, this._updateTime);
                }
            }
            get
            {
                return this._updateTime;
            }
        }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateUser")]
        public System.Nullable<int> UpdateUser
        {
            set
            {
                object old = this._updateUser;
                this._updateUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateUser", old, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", old, this._updateUser);
                }
            }
            get
            {
                return this._updateUser;
            }
        }

        /// <summary>
        /// 删除人
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            // DeleteUser and DeleteTime are set independently; setting one does not set the other.
            set
            {
                object old = this._deleteUser;
                this._deleteUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteUser", old, this._deleteUser);
                    // Null on DeleteUser always raises both hooks, even if it was null before,
                    // because the null test comes first.
                    OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
                }
            }
            get
            {
                return this._deleteUser;
            }
        }

        /// <summary>
        /// 删除时间
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteTime")]
        public System.Nullable<System.DateTime> DeleteTime
        {
            set
            {
                object old = this._deleteTime;
                this._deleteTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteTime", old, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
                }
            }
            get
            {
                return this._deleteTime;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "LogisticsCode")]
        public string LogisticsCode
        {
            set
            {
                object old = this._logisticsCode;
                // LogisticsCode, like ShortCode, goes through SubStr(10); a twelve-character input
                // is handed whole to SubStr, and the check below compares those twelve characters,
                // not the stored result, with the old value.
                this._logisticsCode = value.SubStr(10);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("LogisticsCode", old, this._logisticsCode);
                    OnMappingPropertyChanged("LogisticsCode", old, this._logisticsCode);
                }
            }
            get
            {
                return this._logisticsCode;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ChannelCode")]
        public string ChannelCode
        {
            set
            {
                object old = this._channelCode;
                // ChannelCode allows SubStr(50), five times the limit of LogisticsCode.
                this._channelCode = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ChannelCode", old, this._channelCode);
                    OnMappingPropertyChanged("ChannelCode", old, this._channelCode);
                }
            }
            get
            {
                // Returns the stored SubStr result, so the raw ChannelCode as assigned is not kept
                // anywhere in this class.
                return this._channelCode;
            }
        }


        #endregion

    }
}
