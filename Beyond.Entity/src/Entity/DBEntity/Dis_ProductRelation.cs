/*
 * Holds one row of Dis_ProductRelation, which pairs a DiscountId with a ProductId plus audit
 * columns, each in a nullable field behind a mapped property. Setters store the input first and
 * then raise OnPropertyChanged and, for all but Id, OnMappingPropertyChanged whenever the input is
 * null or not equal to the old value.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The class is mapped to Dis_ProductRelation with Id as the primary key and Id descending as
    /// the default order. A new instance has all fields null.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_ProductRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_ProductRelation : BaseEntity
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
        /// ProductId
        /// </summary>
        private int? _productId;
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
        /// 类[Dis_ProductRelation]构造函数
        /// </summary>
        public Dis_ProductRelation()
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
            // Id raises only OnPropertyChanged; the AutoIncrement key never reaches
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
            // Equal non-null ids raise no event. A null assignment raises both events even over a
            // null field, because the null test comes before Equals.
            set { object oldValue=_discountId; _discountId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DiscountId",oldValue,_discountId);OnMappingPropertyChanged("DiscountId",oldValue,_discountId);} }
        }
        /// <summary>
        /// ProductId
        /// </summary>
        [ColumnMapping(Name = "ProductId")]
        public int? ProductId
        {
            get { return _productId; }
            // Nothing here stops two instances from holding the same DiscountId and ProductId
            // pair.
            set { object oldValue=_productId; _productId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("ProductId",oldValue,_productId);OnMappingPropertyChanged("ProductId",oldValue,_productId);} }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            // CreateUser and CreateTime get no defaults and stay null until a caller sets them.
            set { object oldValue=_createUser; _createUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateUser",oldValue,_createUser);OnMappingPropertyChanged("CreateUser",oldValue,_createUser);} }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // DateTime equality compares ticks only, so a value that differs only in Kind is
            // stored without any event.
            set { object oldValue=_createTime; _createTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateTime",oldValue,_createTime);OnMappingPropertyChanged("CreateTime",oldValue,_createTime);} }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            // DeleteUser is independent of DeleteTime, so setting one leaves the other as it was.
            set { object oldValue=_deleteUser; _deleteUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteUser",oldValue,_deleteUser);OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);} }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // Like every mapped column here, the events carry the boxed old value and then the
            // newly stored field.
            set { object oldValue=_deleteTime; _deleteTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteTime",oldValue,_deleteTime);OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);} }
        }
        #endregion
    }
}
