/*
 * Maps one Dis_UserGradeRelation row onto a serializable BaseEntity subclass. Each row links a
 * DiscountId with a UserGradeId and carries create and delete audit columns, keyed by an
 * auto-increment Id and ordered by Id descending by default. Each setter keeps the prior value,
 * stores the new one, and notifies when the new value is null or unequal to the prior one. Id uses
 * only OnPropertyChanged; the other columns call OnPropertyChanged then OnMappingPropertyChanged.
 * No value is altered before it is stored.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 
    /// 表名：Dis_UserGradeRelation
    /// 主键：Id
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_UserGradeRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_UserGradeRelation : BaseEntity
    {
        #region 变量
        /// <summary>
        /// Backing field for the key; it is null until assigned.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Id 属性 
        /// 映射字段：Id
        /// 数据库类型：Int32
        /// 来源表：Dis_UserGradeRelation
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
                // Only the general notification is raised for the key. Assigning 5 over 5 raises
                // nothing, while null over null raises it.
                if (value == null || !value.Equals(oldValue)) this.OnPropertyChanged("Id", oldValue, this._id);
            }
        }

        /// <summary>
        /// The two link ids are independent nullable ints. Nothing here requires both to be present
        /// or checks that they refer to existing rows.
        /// </summary>
        private int? _discountId;
        /// <summary>
        /// DiscountId 属性 
        /// 映射字段：DiscountId
        /// 数据库类型：Int32
        /// 来源表：Dis_UserGradeRelation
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
                // For example, 9 over a null oldValue is unequal and raises both notifications,
                // while a second 9 raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DiscountId", oldValue, this._discountId);
                    this.OnMappingPropertyChanged("DiscountId", oldValue, this._discountId);
                }
            }
        }

        /// <summary>
        /// Same handling as DiscountId: any int, or null, is stored as given.
        /// </summary>
        private int? _userGradeId;
        /// <summary>
        /// UserGradeId 属性 
        /// 映射字段：UserGradeId
        /// 数据库类型：Int32
        /// 来源表：Dis_UserGradeRelation
        /// </summary>
        [ColumnMapping(Name = "UserGradeId")]
        public int? UserGradeId
        {
            get
            {
                return this._userGradeId;
            }
            set
            {
                object oldValue = this._userGradeId;
                this._userGradeId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UserGradeId", oldValue, this._userGradeId);
                    this.OnMappingPropertyChanged("UserGradeId", oldValue, this._userGradeId);
                }
            }
        }

        /// <summary>
        /// The creation pair stays null until a caller assigns it; this class never fills it in.
        /// </summary>
        private int? _createUser;
        /// <summary>
        /// CreateUser 属性 
        /// 映射字段：CreateUser
        /// 数据库类型：Int32
        /// 来源表：Dis_UserGradeRelation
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
        /// A non-null DateTime is compared by ticks, so reassigning the same moment raises nothing.
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// CreateTime 属性 
        /// 映射字段：CreateTime
        /// 数据库类型：DateTime
        /// 来源表：Dis_UserGradeRelation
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

        /// <summary>
        /// The delete pair is ordinary data. Assigning it raises the usual notifications and
        /// changes no other field.
        /// </summary>
        private int? _deleteUser;
        /// <summary>
        /// DeleteUser 属性 
        /// 映射字段：DeleteUser
        /// 数据库类型：Int32
        /// 来源表：Dis_UserGradeRelation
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
        /// 来源表：Dis_UserGradeRelation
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
                // The field is already overwritten before this test, so an equal value is stored
                // without any notification.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
                }
            }
        }

        #endregion
    }
}
