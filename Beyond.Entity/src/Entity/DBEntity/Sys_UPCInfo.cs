/*
 * Maps one row of the Sys_UPCInfo table to an object with twenty-seven nullable columns, each held
 * in a private backing field behind a property. On assignment a setter saves the old value and
 * writes the new one. When the new value is null or not equal to the old one, it raises
 * OnPropertyChanged and, for every column except Id, OnMappingPropertyChanged from BaseEntity,
 * passing both values. Most string columns are stored through SubStr with limits from 20 to 1000.
 * ImageUrl is the one string stored unchanged. Equality follows each type's own Equals, so
 * decimals, dates, booleans and ints each decide "changed" differently.
 */
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The TableMapping attribute binds the class to Sys_UPCInfo, keyed on Id, with Id descending
    /// as the default order. Serializable covers every backing field.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Sys_UPCInfo", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Sys_UPCInfo : BaseEntity
    {
        /// <summary>
        /// All backing fields start as null, so an unassigned column is distinguishable from zero,
        /// false or an empty string.
        /// </summary>
        private Nullable<int> _id = null;
        private Nullable<int> _categoryId = null;
        private string _categoryName = null;
        private string _productName = null;
        private string _productEName = null;
        private string _uPCCode = null;
        private Nullable<bool> _approvalStatus = null;
        private Nullable<decimal> _unitPrice = null;
        private string _brand = null;
        private string _spec = null;
        private Nullable<DateTime> _createTime = null;
        private Nullable<int> _createUser = null;
        private Nullable<int> _deleteUser = null;
        private Nullable<DateTime> _deleteTime = null;
        private Nullable<DateTime> _updateTime = null;
        private Nullable<int> _updateUser = null;
        private Nullable<decimal> _netWeight = null;
        private string _composition = null;
        private string _imageUrl = null;
        private Nullable<int> _currencyEnum = null;
        private string _productJPName = null;
        private string _placeOfOrigin = null;
        private string _salePlatform = null;
        private string _productURL = null;
        private string _specOfInside = null;
        private string _specOfInsideUnit = null;
        private Nullable<int> _productQuantity = null;
        /// <summary>
        /// Id is marked AutoIncrement, and its setter notifies only through OnPropertyChanged.
        /// Every other setter below also calls OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Nullable<int> Id
        {
            get
            {
                return _id;
            }
            set
            {
                var old = _id;
                _id = value;
                // The field is written before the test, so it always ends up holding value. The
                // test only decides whether listeners hear about it, for example: old 3, set 3, no
                // event; set null, event even if already null.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Id", old, _id);
                }
            }
        }
        [ColumnMapping(Name = "CategoryId")]
        public Nullable<int> CategoryId
        {
            get
            {
                return _categoryId;
            }
            set
            {
                var old = _categoryId;
                _categoryId = value;
                // CategoryId and CategoryName are separate columns with separate setters. Nothing
                // here keeps them consistent with each other, so callers must assign both.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CategoryId", old, _categoryId);
                    OnMappingPropertyChanged("CategoryId", old, _categoryId);
                }
            }
        }
        [ColumnMapping(Name = "CategoryName")]
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }
            set
            {
                var old = _categoryName;
                // Stored text is value.SubStr(500), while the change check below compares the
                // unprocessed value with the previously stored text.
                _categoryName = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CategoryName", old, _categoryName);
                    OnMappingPropertyChanged("CategoryName", old, _categoryName);
                }
            }
        }
        [ColumnMapping(Name = "ProductName")]
        public string ProductName
        {
            get
            {
                return _productName;
            }
            set
            {
                var old = _productName;
                _productName = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ProductName", old, _productName);
                    OnMappingPropertyChanged("ProductName", old, _productName);
                }
            }
        }
        [ColumnMapping(Name = "ProductEName")]
        public string ProductEName
        {
            get
            {
                return _productEName;
            }
            set
            {
                var old = _productEName;
                _productEName = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ProductEName", old, _productEName);
                    OnMappingPropertyChanged("ProductEName", old, _productEName);
                }
            }
        }
        [ColumnMapping(Name = "UPCCode")]
        public string UPCCode
        {
            get
            {
                return _uPCCode;
            }
            set
            {
                var old = _uPCCode;
                // UPCCode goes through SubStr with a limit of 100. Comparison is ordinal, so codes
                // differing only in letter case count as different.
                _uPCCode = value.SubStr(100);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UPCCode", old, _uPCCode);
                    OnMappingPropertyChanged("UPCCode", old, _uPCCode);
                }
            }
        }
        [ColumnMapping(Name = "ApprovalStatus")]
        public Nullable<bool> ApprovalStatus
        {
            get
            {
                return _approvalStatus;
            }
            set
            {
                var old = _approvalStatus;
                // ApprovalStatus has three states: null, true and false. Moving from null to false
                // fires events, because false.Equals(null) is false. Reassigning false over false
                // fires nothing.
                _approvalStatus = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ApprovalStatus", old, _approvalStatus);
                    OnMappingPropertyChanged("ApprovalStatus", old, _approvalStatus);
                }
            }
        }
        [ColumnMapping(Name = "UnitPrice")]
        public Nullable<decimal> UnitPrice
        {
            get
            {
                return _unitPrice;
            }
            set
            {
                var old = _unitPrice;
                _unitPrice = value;
                // Decimal equality ignores scale, so with 1.0 stored, setting 1.00 passes
                // 1.00m.Equals(1.0m) as true. The field becomes 1.00 but no event is raised.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UnitPrice", old, _unitPrice);
                    OnMappingPropertyChanged("UnitPrice", old, _unitPrice);
                }
            }
        }
        [ColumnMapping(Name = "Brand")]
        public string Brand
        {
            get
            {
                return _brand;
            }
            set
            {
                var old = _brand;
                // Brand uses the same SubStr limit of 500 as the name and category columns.
                _brand = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Brand", old, _brand);
                    OnMappingPropertyChanged("Brand", old, _brand);
                }
            }
        }
        [ColumnMapping(Name = "Spec")]
        public string Spec
        {
            get
            {
                return _spec;
            }
            set
            {
                var old = _spec;
                // Spec has one of the smallest SubStr limits here, 50, matching SpecOfInside.
                _spec = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Spec", old, _spec);
                    OnMappingPropertyChanged("Spec", old, _spec);
                }
            }
        }
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                var old = _createTime;
                _createTime = value;
                // DateTime.Equals compares only ticks, so a value with the same ticks but a
                // different Kind is stored silently.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateTime", old, _createTime);
                    OnMappingPropertyChanged("CreateTime", old, _createTime);
                }
            }
        }
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<int> CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                var old = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, _createUser);
                    OnMappingPropertyChanged("CreateUser", old, _createUser);
                }
            }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            set
            {
                var old = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteUser", old, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
                }
            }
        }
        /// <summary>
        /// DeleteUser and DeleteTime are independent setters, so assigning one never touches the
        /// other.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get
            {
                return _deleteTime;
            }
            set
            {
                var old = _deleteTime;
                _deleteTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteTime", old, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", old, _deleteTime);
                }
            }
        }
        [ColumnMapping(Name = "UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            get
            {
                return _updateTime;
            }
            set
            {
                var old = _updateTime;
                _updateTime = value;
                // UpdateTime and UpdateUser are not set automatically by any setter in this class;
                // they change only when assigned directly.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateTime", old, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", old, _updateTime);
                }
            }
        }
        [ColumnMapping(Name = "UpdateUser")]
        public Nullable<int> UpdateUser
        {
            get
            {
                return _updateUser;
            }
            set
            {
                var old = _updateUser;
                _updateUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateUser", old, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", old, _updateUser);
                }
            }
        }
        [ColumnMapping(Name = "NetWeight")]
        public Nullable<decimal> NetWeight
        {
            get
            {
                return _netWeight;
            }
            set
            {
                var old = _netWeight;
                _netWeight = value;
                // NetWeight follows the same decimal rule as UnitPrice: 2.50 replacing 2.5 is
                // stored but does not raise events.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("NetWeight", old, _netWeight);
                    OnMappingPropertyChanged("NetWeight", old, _netWeight);
                }
            }
        }
        [ColumnMapping(Name = "Composition")]
        public string Composition
        {
            get
            {
                return _composition;
            }
            set
            {
                var old = _composition;
                // Composition passes through SubStr with a limit of 200.
                _composition = value.SubStr(200);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Composition", old, _composition);
                    OnMappingPropertyChanged("Composition", old, _composition);
                }
            }
        }
        [ColumnMapping(Name = "ImageUrl")]
        public string ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                var old = _imageUrl;
                // ImageUrl is the only string in this class assigned without SubStr, so its stored
                // text is exactly what the caller passed, at any length.
                _imageUrl = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ImageUrl", old, _imageUrl);
                    OnMappingPropertyChanged("ImageUrl", old, _imageUrl);
                }
            }
        }
        [ColumnMapping(Name = "CurrencyEnum")]
        public Nullable<int> CurrencyEnum
        {
            get
            {
                return _currencyEnum;
            }
            set
            {
                var old = _currencyEnum;
                // CurrencyEnum is stored as a nullable int with no check against any enum, so any
                // integer, including ones outside a defined set, is kept and reported.
                _currencyEnum = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CurrencyEnum", old, _currencyEnum);
                    OnMappingPropertyChanged("CurrencyEnum", old, _currencyEnum);
                }
            }
        }
        [ColumnMapping(Name = "ProductJPName")]
        public string ProductJPName
        {
            get
            {
                return _productJPName;
            }
            set
            {
                var old = _productJPName;
                // ProductJPName shares the 500 limit used by ProductName and ProductEName.
                _productJPName = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ProductJPName", old, _productJPName);
                    OnMappingPropertyChanged("ProductJPName", old, _productJPName);
                }
            }
        }
        [ColumnMapping(Name = "PlaceOfOrigin")]
        public string PlaceOfOrigin
        {
            get
            {
                return _placeOfOrigin;
            }
            set
            {
                var old = _placeOfOrigin;
                // PlaceOfOrigin, SalePlatform and ProductURL share the largest SubStr limit in
                // this class, 1000.
                _placeOfOrigin = value.SubStr(1000);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("PlaceOfOrigin", old, _placeOfOrigin);
                    OnMappingPropertyChanged("PlaceOfOrigin", old, _placeOfOrigin);
                }
            }
        }
        [ColumnMapping(Name = "SalePlatform")]
        public string SalePlatform
        {
            get
            {
                return _salePlatform;
            }
            set
            {
                var old = _salePlatform;
                _salePlatform = value.SubStr(1000);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SalePlatform", old, _salePlatform);
                    OnMappingPropertyChanged("SalePlatform", old, _salePlatform);
                }
            }
        }
        [ColumnMapping(Name = "ProductURL")]
        public string ProductURL
        {
            get
            {
                return _productURL;
            }
            set
            {
                var old = _productURL;
                // ProductURL is a length-limited string like the other text columns, unlike
                // ImageUrl, which is stored unchanged.
                _productURL = value.SubStr(1000);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ProductURL", old, _productURL);
                    OnMappingPropertyChanged("ProductURL", old, _productURL);
                }
            }
        }
        [ColumnMapping(Name = "SpecOfInside")]
        public string SpecOfInside
        {
            get
            {
                return _specOfInside;
            }
            set
            {
                var old = _specOfInside;
                // SpecOfInside and SpecOfInsideUnit are separate columns, and the unit passes
                // through a shorter SubStr limit of 20.
                _specOfInside = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SpecOfInside", old, _specOfInside);
                    OnMappingPropertyChanged("SpecOfInside", old, _specOfInside);
                }
            }
        }
        [ColumnMapping(Name = "SpecOfInsideUnit")]
        public string SpecOfInsideUnit
        {
            get
            {
                return _specOfInsideUnit;
            }
            set
            {
                var old = _specOfInsideUnit;
                // With a limit of 20, this is tied with the smallest SubStr bound in the document,
                // matching ConvergenceCode.
                _specOfInsideUnit = value.SubStr(20);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SpecOfInsideUnit", old, _specOfInsideUnit);
                    OnMappingPropertyChanged("SpecOfInsideUnit", old, _specOfInsideUnit);
                }
            }
        }
        [ColumnMapping(Name = "ProductQuantity")]
        public Nullable<int> ProductQuantity
        {
            get
            {
                return _productQuantity;
            }
            set
            {
                var old = _productQuantity;
                // ProductQuantity has no range check, so zero or negative counts are stored and
                // reported like any other value.
                _productQuantity = value;
                // This is the last column; like every other non-Id setter, it raises both
                // notifications after the field is written.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ProductQuantity", old, _productQuantity);
                    OnMappingPropertyChanged("ProductQuantity", old, _productQuantity);
                }
            }
        }
    }
}
