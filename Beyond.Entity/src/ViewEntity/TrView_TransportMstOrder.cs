/*
 * Holds one row of the data source named TrView_TransportMstOrder as a serializable record. Each
 * public property only reads or writes its own private field, with no checks, conversion or
 * derived values, so no member depends on another. Every field is a nullable value type or a
 * string, so a new instance reads null everywhere and callers must test HasValue or null before
 * using a member. BaseEntity is the common Hqew.DMSFrame base type that the other types in this
 * namespace also extend.
 */
using System;



using Hqew.DMSFrame.Entity;


using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity {
    /// <summary>
    /// The mapping name is a separate string from the class name, so renaming the class leaves this
    /// mapping unchanged, and editing this string alone changes what the type maps to.
    /// </summary>
    [TableMapping(Name = "TrView_TransportMstOrder")]
    [Serializable()]
    public class TrView_TransportMstOrder : BaseEntity {
        
        /// <summary>
        /// The type is long?, so a missing order ID reads as null rather than 0.
        /// </summary>
        private Nullable<long> _transportOrderID;
        
        /// <summary>
        /// Because the class is [Serializable], binary serialization records these private fields
        /// by name, so renaming a backing field stops older serialized data from filling it.
        /// </summary>
        private string _transportOrderCode;
        
        private string _domesticDeliveryCode;
        
        /// <summary>
        /// _weight2 and _weight1 are kept apart; nothing here relates one to the other or attaches
        /// a unit to either.
        /// </summary>
        private Nullable<decimal> _weight2;
        
        private Nullable<int> _warehouseID;
        
        /// <summary>
        /// Both status flags are short? and are stored exactly as given; no range of allowed values
        /// is checked.
        /// </summary>
        private Nullable<short> _statusFlag2;
        
        private Nullable<short> _statusFlag1;
        
        /// <summary>
        /// This field backs IsMerger even though its name is all lower case, so search for both
        /// spellings when tracing uses.
        /// </summary>
        private Nullable<bool> _ismerger;
        
        private Nullable<short> _returnFlag;
        
        private Nullable<int> _deleteUser;
        
        private Nullable<short> _indemnityFlag;
        
        /// <summary>
        /// This field backs OSDeliveryCode and keeps the same upper-case prefix as the property.
        /// </summary>
        private string _OSDeliveryCode;
        
        private string _foreignStoreCode;
        
        private string _channelCode;
        
        private string _catalogNameEXR;
        
        /// <summary>
        /// DateTime? values are stored as given, with no time-zone conversion and no ordering check
        /// against CreateTime.
        /// </summary>
        private Nullable<System.DateTime> _foreignWarehouseInTime;
        
        private Nullable<decimal> _weight1;
        
        private Nullable<System.DateTime> _createTime;
        
        private string _countryOfDestination;
        
        private Nullable<int> _productChannelID;
        
        private string _transportFormName;
        
        /// <summary>
        /// Setters accept any value, null included, and the getter returns exactly what was last
        /// set.
        /// </summary>
        public Nullable<long> TransportOrderID {
            get {
                return this._transportOrderID;
            }
            set {
                this._transportOrderID = value;
            }
        }
        
        public string TransportOrderCode {
            get {
                return this._transportOrderCode;
            }
            set {
                this._transportOrderCode = value;
            }
        }
        
        public string DomesticDeliveryCode {
            get {
                return this._domesticDeliveryCode;
            }
            set {
                this._domesticDeliveryCode = value;
            }
        }
        
        public Nullable<decimal> Weight2 {
            get {
                return this._weight2;
            }
            set {
                this._weight2 = value;
            }
        }
        
        public Nullable<int> WarehouseID {
            get {
                return this._warehouseID;
            }
            set {
                this._warehouseID = value;
            }
        }
        
        public Nullable<short> StatusFlag2 {
            get {
                return this._statusFlag2;
            }
            set {
                this._statusFlag2 = value;
            }
        }
        
        public Nullable<short> StatusFlag1 {
            get {
                return this._statusFlag1;
            }
            set {
                this._statusFlag1 = value;
            }
        }
        
        /// <summary>
        /// Null means no merge state was supplied, which is a separate case from false.
        /// </summary>
        public Nullable<bool> IsMerger {
            get {
                return this._ismerger;
            }
            set {
                this._ismerger = value;
            }
        }
        
        public Nullable<short> ReturnFlag {
            get {
                return this._returnFlag;
            }
            set {
                this._returnFlag = value;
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
        
        public Nullable<short> IndemnityFlag {
            get {
                return this._indemnityFlag;
            }
            set {
                this._indemnityFlag = value;
            }
        }
        
        public string OSDeliveryCode {
            get {
                return this._OSDeliveryCode;
            }
            set {
                this._OSDeliveryCode = value;
            }
        }
        
        public string ForeignStoreCode {
            get {
                return this._foreignStoreCode;
            }
            set {
                this._foreignStoreCode = value;
            }
        }
        
        public string ChannelCode {
            get {
                return this._channelCode;
            }
            set {
                this._channelCode = value;
            }
        }
        
        public string CatalogNameEXR {
            get {
                return this._catalogNameEXR;
            }
            set {
                this._catalogNameEXR = value;
            }
        }
        
        public Nullable<System.DateTime> ForeignWarehouseInTime {
            get {
                return this._foreignWarehouseInTime;
            }
            set {
                this._foreignWarehouseInTime = value;
            }
        }
        
        /// <summary>
        /// Weight1 is set independently of Weight2, so a caller must choose which of the two to
        /// read.
        /// </summary>
        public Nullable<decimal> Weight1 {
            get {
                return this._weight1;
            }
            set {
                this._weight1 = value;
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
        
        public string CountryOfDestination {
            get {
                return this._countryOfDestination;
            }
            set {
                this._countryOfDestination = value;
            }
        }
        
        /// <summary>
        /// ProductChannelID and ChannelCode are stored separately, and nothing keeps them in step.
        /// </summary>
        public Nullable<int> ProductChannelID {
            get {
                return this._productChannelID;
            }
            set {
                this._productChannelID = value;
            }
        }
        
        /// <summary>
        /// String members start as null, so reading TransportFormName on a fresh instance returns
        /// null.
        /// </summary>
        public string TransportFormName {
            get {
                return this._transportFormName;
            }
            set {
                this._transportFormName = value;
            }
        }
    }
}
