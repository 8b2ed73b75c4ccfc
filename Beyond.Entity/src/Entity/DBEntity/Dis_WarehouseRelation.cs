/*
 * Maps one row of the Dis_WarehouseRelation table onto a serializable BaseEntity whose nullable
 * properties each carry a ColumnMapping to a column of the same name. Each setter follows one
 * pattern: it keeps the old field value, stores the new one, and then reports the change through
 * the BaseEntity notification methods. Assigning through the properties is therefore what produces
 * those notifications.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The TableMapping names Id as the primary key and supplies a default ordering text that sorts
    /// descending by Id.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_WarehouseRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_WarehouseRelation : BaseEntity
    {
        /// <summary>
        /// The backing fields are all nullable, so a column that has never been assigned stays null
        /// rather than taking 0 or DateTime.MinValue.
        /// </summary>
        private int? _id;
        private int? _discountId;
        private int? _productId;
        private int? _warehouseId;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private int? _countryId;

        /// <summary>
        /// Id is marked AutoIncrement, and unlike every other setter in this class, its setter
        /// raises only OnPropertyChanged and not OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id;}
            // The notification fires on any null assignment, even null over null, and otherwise
            // only when Equals against the boxed old value is false. For example, 5 to 5 raises
            // nothing, while 5 to 7 or null to null raises a change.
            set { var oldValue = _id; _id = value; if (value == null || value.Equals(oldValue) == false) OnPropertyChanged("Id", oldValue, _id); }
        }
        [ColumnMapping(Name = "DiscountId")]
        public int? DiscountId
        {
            get { return _discountId;}
            // This uses the Id pattern but calls OnMappingPropertyChanged after OnPropertyChanged,
            // passing the same old and new values to both.
            set { var oldValue = _discountId; _discountId = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("DiscountId", oldValue, _discountId); OnMappingPropertyChanged("DiscountId", oldValue, _discountId); } }
        }
        [ColumnMapping(Name = "ProductId")]
        public int? ProductId
        {
            get { return _productId;}
            set { var oldValue = _productId; _productId = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("ProductId", oldValue, _productId); OnMappingPropertyChanged("ProductId", oldValue, _productId); } }
        }
        [ColumnMapping(Name = "WarehouseId")]
        public int? WarehouseId
        {
            get { return _warehouseId;}
            set { var oldValue = _warehouseId; _warehouseId = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("WarehouseId", oldValue, _warehouseId); OnMappingPropertyChanged("WarehouseId", oldValue, _warehouseId); } }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser;}
            set { var oldValue = _createUser; _createUser = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CreateUser", oldValue, _createUser); OnMappingPropertyChanged("CreateUser", oldValue, _createUser); } }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime;}
            // DateTime.Equals compares ticks alone, so assigning the same instant with a different
            // DateTimeKind counts as unchanged and raises nothing.
            set { var oldValue = _createTime; _createTime = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CreateTime", oldValue, _createTime); OnMappingPropertyChanged("CreateTime", oldValue, _createTime); } }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser;}
            set { var oldValue = _deleteUser; _deleteUser = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("DeleteUser", oldValue, _deleteUser); OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser); } }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime;}
            set { var oldValue = _deleteTime; _deleteTime = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("DeleteTime", oldValue, _deleteTime); OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime); } }
        }
        [ColumnMapping(Name = "CountryId")]
        public int? CountryId
        {
            get { return _countryId;}
            set { var oldValue = _countryId; _countryId = value; if (value == null || value.Equals(oldValue) == false) { OnPropertyChanged("CountryId", oldValue, _countryId); OnMappingPropertyChanged("CountryId", oldValue, _countryId); } }
        }
    }
}
