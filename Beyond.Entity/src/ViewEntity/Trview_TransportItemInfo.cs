/*
 * Holds one row of the data source named Trview_TransportItemInfo, which combines product,
 * quantity, price, weight and currency values with the TransportFormMstID they are tied to. Each
 * property stores and returns its private field unchanged, and the class does no totals,
 * conversion or lookups. Every field is a nullable value type or a string except _productWeight,
 * which is a plain decimal that starts at 0.
 */
using System;



using Hqew.DMSFrame.Entity;


using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity {
    /// <summary>
    /// The mapping name is spelled Trview with a lower-case v, the same as the class name.
    /// </summary>
    [TableMapping(Name = "Trview_TransportItemInfo")]
    [Serializable()]
    public class Trview_TransportItemInfo : BaseEntity {
        
        private Nullable<long> _transportFormItemID;
        
        /// <summary>
        /// _transportFormMstID is stored as given, and no lookup against any other record happens
        /// here.
        /// </summary>
        private Nullable<long> _transportFormMstID;
        
        private Nullable<int> _productCatalogID;
        
        private string _productCatalogName;
        
        private string _productName;
        
        /// <summary>
        /// ProductNum and ProductUnitPrice are stored separately and no line total is kept. For
        /// example, with ProductNum 3 and ProductUnitPrice 2.50, a caller computes 7.50 itself and
        /// must handle null in either value.
        /// </summary>
        private Nullable<int> _productNum;
        
        private Nullable<decimal> _productUnitPrice;
        
        private Nullable<int> _deleteUser;
        
        private Nullable<System.DateTime> _createTime;
        
        /// <summary>
        /// _currencyEnum, _currencyName and _currencyCode are independent, so setting the number
        /// does not fill in the name or the code.
        /// </summary>
        private Nullable<int> _currencyEnum;
        
        private string _currencyName;
        
        private string _currencyCode;
        
        /// <summary>
        /// _catalogName is separate from _productCatalogName and _productCatalogID, and nothing
        /// keeps the three consistent.
        /// </summary>
        private string _catalogName;
        
        private string _englishName;
        
        /// <summary>
        /// This is the only non-nullable field here, so an unset weight reads 0 and cannot be told
        /// apart from a real zero.
        /// </summary>
        private decimal _productWeight;
        
        public Nullable<long> TransportFormItemID {
            get {
                return this._transportFormItemID;
            }
            set {
                this._transportFormItemID = value;
            }
        }
        
        public Nullable<long> TransportFormMstID {
            get {
                return this._transportFormMstID;
            }
            set {
                this._transportFormMstID = value;
            }
        }
        
        public Nullable<int> ProductCatalogID {
            get {
                return this._productCatalogID;
            }
            set {
                this._productCatalogID = value;
            }
        }
        
        public string ProductCatalogName {
            get {
                return this._productCatalogName;
            }
            set {
                this._productCatalogName = value;
            }
        }
        
        public string ProductName {
            get {
                return this._productName;
            }
            set {
                this._productName = value;
            }
        }
        
        public Nullable<int> ProductNum {
            get {
                return this._productNum;
            }
            set {
                this._productNum = value;
            }
        }
        
        public Nullable<decimal> ProductUnitPrice {
            get {
                return this._productUnitPrice;
            }
            set {
                this._productUnitPrice = value;
            }
        }
        
        public Nullable<int> DeleteUser {
            get {
                return this._deleteUser;
            }
            set {
                this._deleteUser = value;
            }
        }
        
        public Nullable<System.DateTime> CreateTime {
            get {
                return this._createTime;
            }
            set {
                this._createTime = value;
            }
        }
        
        public Nullable<int> CurrencyEnum {
            get {
                return this._currencyEnum;
            }
            set {
                this._currencyEnum = value;
            }
        }
        
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                this._currencyName = value;
            }
        }
        
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                this._currencyCode = value;
            }
        }
        
        public string CatalogName {
            get {
                return this._catalogName;
            }
            set {
                this._catalogName = value;
            }
        }
        
        public string EnglishName {
            get {
                return this._englishName;
            }
            set {
                this._englishName = value;
            }
        }
        
        /// <summary>
        /// ProductWeight is decimal, not decimal?, so a value taken from a nullable source needs a
        /// value chosen for the null case before it is assigned.
        /// </summary>
        public decimal ProductWeight {
            get {
                return this._productWeight;
            }
            set {
                this._productWeight = value;
            }
        }
    }
}
