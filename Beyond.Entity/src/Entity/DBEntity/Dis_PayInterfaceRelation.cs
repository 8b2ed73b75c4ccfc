/*
 * Holds one row of Dis_PayInterfaceRelation, which pairs a DiscountId with a PayInterfaceId plus
 * create and delete audit columns, in nullable backing fields behind mapped properties. Every
 * setter assigns first, then raises OnPropertyChanged and, except for Id, OnMappingPropertyChanged
 * whenever the input is null or differs from the old value. There are no string columns, so no
 * value passes through SubStr.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The class is mapped to Dis_PayInterfaceRelation with primary key Id and a default order of
    /// Id descending. Every field is null until assigned.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_PayInterfaceRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_PayInterfaceRelation : BaseEntity
    {
        #region 成员变量
        /// <summary>
        /// Id
        /// </summary>
        private int? _id;
        /// <summary>
        /// DiscountId
        /// </summary>
        private int? _discountId;
        /// <summary>
        /// PayInterfaceId
        /// </summary>
        private int? _payInterfaceId;
        /// <summary>
        /// CreateUser
        /// </summary>
        private int? _createUser;
        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// DeleteUser
        /// </summary>
        private int? _deleteUser;
        /// <summary>
        /// DeleteTime
        /// </summary>
        private DateTime? _deleteTime;
        #endregion
        #region 构造函数
        /// <summary>
        /// 类[Dis_PayInterfaceRelation]构造函数
        /// </summary>
        public Dis_PayInterfaceRelation()
        {
        }
        #endregion
        #region 属性
        /// <summary>
        /// Id
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            // The AutoIncrement Id raises OnPropertyChanged alone and never
            // OnMappingPropertyChanged.
            set { object oldValue=_id; _id=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Id",oldValue,_id);} }
        }
        /// <summary>
        /// DiscountId
        /// </summary>
        [ColumnMapping(Name = "DiscountId")]
        public int? DiscountId
        {
            get { return _discountId; }
            // Nullable int equality compares the wrapped numbers, so 5 over 5 raises nothing,
            // while 5 to 6 raises both events with old 5 and new 6.
            set { object oldValue=_discountId; _discountId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DiscountId",oldValue,_discountId);OnMappingPropertyChanged("DiscountId",oldValue,_discountId);} }
        }
        /// <summary>
        /// PayInterfaceId
        /// </summary>
        [ColumnMapping(Name = "PayInterfaceId")]
        public int? PayInterfaceId
        {
            get { return _payInterfaceId; }
            // Nothing checks that the DiscountId and PayInterfaceId pair is unique or that either
            // id is set; both may stay null.
            set { object oldValue=_payInterfaceId; _payInterfaceId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("PayInterfaceId",oldValue,_payInterfaceId);OnMappingPropertyChanged("PayInterfaceId",oldValue,_payInterfaceId);} }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            // CreateUser has no default here and stays null until a caller sets it.
            set { object oldValue=_createUser; _createUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateUser",oldValue,_createUser);OnMappingPropertyChanged("CreateUser",oldValue,_createUser);} }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // DateTime equality compares ticks only, so a value with the same ticks but another
            // Kind is stored with no event raised.
            set { object oldValue=_createTime; _createTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateTime",oldValue,_createTime);OnMappingPropertyChanged("CreateTime",oldValue,_createTime);} }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            // A null assignment raises both events even when DeleteUser is already null.
            set { object oldValue=_deleteUser; _deleteUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteUser",oldValue,_deleteUser);OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);} }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // DeleteTime is set on its own; the two delete columns do not depend on each other.
            set { object oldValue=_deleteTime; _deleteTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteTime",oldValue,_deleteTime);OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);} }
        }
        #endregion
    }
}
