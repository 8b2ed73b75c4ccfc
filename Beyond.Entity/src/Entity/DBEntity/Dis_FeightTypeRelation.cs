/*
 * Holds one row of Dis_FeightTypeRelation, which pairs a DiscountId with a FreightTypeId plus an
 * optional MaxLimitAmount and Description, in nullable backing fields behind mapped properties.
 * Each setter assigns first, then raises OnPropertyChanged and, except for Id,
 * OnMappingPropertyChanged, with the boxed old value and the stored field, whenever the input is
 * null or differs from the old value. Description is stored through SubStr(500).
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The class is mapped to the Dis_FeightTypeRelation table with primary key Id and default
    /// order Id descending. A fresh instance has every field null.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_FeightTypeRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_FeightTypeRelation : BaseEntity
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
        /// FreightTypeId
        /// </summary>
        private int? _freightTypeId;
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
        /// <summary>
        /// Backing field for MaxLimitAmount. Nothing in this class compares it with any other
        /// amount, so it is only stored and reported.
        /// </summary>
        private decimal? _maxLimitAmount;
        /// <summary>
        /// 描述
        /// </summary>
        private string _description;
        #endregion
        #region 构造函数
        /// <summary>
        /// 类[Dis_FeightTypeRelation]构造函数
        /// </summary>
        public Dis_FeightTypeRelation()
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
            // Only OnPropertyChanged fires for Id; it is the AutoIncrement key and never goes
            // through OnMappingPropertyChanged.
            set { object oldValue=_id; _id=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Id",oldValue,_id);} }
        }
        /// <summary>
        /// DiscountId
        /// </summary>
        [ColumnMapping(Name = "DiscountId")]
        public int? DiscountId
        {
            get { return _discountId; }
            // No uniqueness is checked for a DiscountId and FreightTypeId pair, so two instances
            // can hold the same pair.
            set { object oldValue=_discountId; _discountId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DiscountId",oldValue,_discountId);OnMappingPropertyChanged("DiscountId",oldValue,_discountId);} }
        }
        /// <summary>
        /// FreightTypeId
        /// </summary>
        [ColumnMapping(Name = "FreightTypeId")]
        public int? FreightTypeId
        {
            get { return _freightTypeId; }
            // Assigning null raises both events each time, even when the field is already null,
            // because the null test comes before Equals.
            set { object oldValue=_freightTypeId; _freightTypeId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("FreightTypeId",oldValue,_freightTypeId);OnMappingPropertyChanged("FreightTypeId",oldValue,_freightTypeId);} }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set { object oldValue=_createUser; _createUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateUser",oldValue,_createUser);OnMappingPropertyChanged("CreateUser",oldValue,_createUser);} }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // CreateTime gets no default here and stays null until it is set.
            set { object oldValue=_createTime; _createTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateTime",oldValue,_createTime);OnMappingPropertyChanged("CreateTime",oldValue,_createTime);} }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set { object oldValue=_deleteUser; _deleteUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteUser",oldValue,_deleteUser);OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);} }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // DeleteTime is set apart from DeleteUser, and neither setter touches the other.
            set { object oldValue=_deleteTime; _deleteTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteTime",oldValue,_deleteTime);OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);} }
        }
        /// <summary>
        /// MaxLimitAmount follows the same setter pattern. Decimal equality ignores scale, so
        /// replacing 10.0 with 10.00 stores the new value without raising any event.
        /// </summary>
        [ColumnMapping(Name = "MaxLimitAmount")]
        public decimal? MaxLimitAmount
        {
            get { return _maxLimitAmount; }
            set { object oldValue=_maxLimitAmount; _maxLimitAmount=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("MaxLimitAmount",oldValue,_maxLimitAmount);OnMappingPropertyChanged("MaxLimitAmount",oldValue,_maxLimitAmount);} }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [ColumnMapping(Name = "Description")]
        public string Description
        {
            get { return _description; }
            // The events carry the text after SubStr(500), while the change test compares the raw
            // input with the old field.
            set { object oldValue=_description; _description=value.SubStr(500);if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Description",oldValue,_description);OnMappingPropertyChanged("Description",oldValue,_description);} }
        }
        #endregion
    }
}
