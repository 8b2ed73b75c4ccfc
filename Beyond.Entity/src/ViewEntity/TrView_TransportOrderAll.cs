/*
 * Holds one row of the data source named TrView_TransportOrderAll as a single serializable record
 * that combines order codes, text fields, ID card data, payment, weight, unit, and user and time
 * stamps. Each public property only reads or writes its own private field: setters store the value
 * without checks, getters return it unchanged, and no member is computed from another. Every field
 * except _IDCardType is a nullable value type or a string, so a new instance reads null everywhere
 * except IDCardType, which reads 0. The TableMapping attribute supplies the mapping name, and
 * BaseEntity is the common base type.
 */
using System;



using Hqew.DMSFrame.Entity;


using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity {
    /// <summary>
    /// The mapping name matches the class name but is a separate string, so renaming one does not
    /// rename the other.
    /// </summary>
    [TableMapping(Name = "TrView_TransportOrderAll")]
    [Serializable()]
    public class TrView_TransportOrderAll : BaseEntity {
        
        /// <summary>
        /// The order ID is long? while the user, warehouse and transfer IDs below are int?, so keep
        /// those widths when copying values between this type and the other view types.
        /// </summary>
        private Nullable<long> _transportOrderID;
        
        private string _transportOrderCode;
        
        /// <summary>
        /// _mobile and the other text fields are plain strings with no format or length check.
        /// </summary>
        private string _mobile;
        
        /// <summary>
        /// _payFlag is a short? stored as given, and no set of allowed values is enforced.
        /// </summary>
        private Nullable<short> _payFlag;
        
        /// <summary>
        /// _payName is not derived from _payFlag, so the two can disagree if they are set
        /// separately.
        /// </summary>
        private string _payName;
        
        private string _trueName;
        
        /// <summary>
        /// _domesticDeliveryID and _domesticDeliveryCode are independent, and setting one never
        /// updates the other.
        /// </summary>
        private Nullable<int> _domesticDeliveryID;
        
        private string _domesticDeliveryCode;
        
        private Nullable<int> _deleteUser;
        
        /// <summary>
        /// _lengthUnit and _weightUnit are plain int? codes, and the numeric fields below are never
        /// converted using them.
        /// </summary>
        private Nullable<int> _lengthUnit;
        
        private Nullable<int> _weightUnit;
        
        /// <summary>
        /// _weight and _totalWeight are each stored as given. TotalWeight is not computed from
        /// Weight, so after setting Weight to 2.5 and leaving TotalWeight alone, TotalWeight still
        /// reads null.
        /// </summary>
        private Nullable<decimal> _weight;
        
        private Nullable<decimal> _totalWeight;
        
        private Nullable<int> _warehouseID;
        
        private Nullable<short> _statusFlag;
        
        private string _externalCode;
        
        private Nullable<int> _createUser;
        
        /// <summary>
        /// Guid? lets a record with no OrderPayGuID read null rather than Guid.Empty.
        /// </summary>
        private Nullable<System.Guid> _orderPayGuID;
        
        private Nullable<int> _warehouseOutUser;
        
        /// <summary>
        /// _volume is a string rather than a number, so a caller that wants to do arithmetic with
        /// it must parse it first.
        /// </summary>
        private string _volume;
        
        /// <summary>
        /// This field backs IDStatusFlag and keeps the same upper-case prefix as the property.
        /// </summary>
        private Nullable<int> _IDStatusFlag;
        
        private string _remarks;
        
        /// <summary>
        /// decimal? keeps a missing cost (null) separate from a cost of 0.
        /// </summary>
        private Nullable<decimal> _insuranceCosts;
        
        /// <summary>
        /// _logisticsTransferMstID and _logisticsTransferDtlID are separate int? values, and no
        /// link between them is checked here.
        /// </summary>
        private Nullable<int> _logisticsTransferMstID;
        
        private Nullable<int> _changeOrderUser;
        
        private Nullable<System.DateTime> _changeOrderTime;
        
        private Nullable<int> _logisticsTransferDtlID;
        
        private string _quickQueryCode;
        
        private Nullable<System.Guid> _transportOrderMstGuid;
        
        /// <summary>
        /// _isFinish is bool?, so null, true and false are three separate states.
        /// </summary>
        private Nullable<bool> _isFinish;
        
        private string _printCode;
        
        private Nullable<System.DateTime> _printSingleDate;
        
        /// <summary>
        /// _IDCard, _IDCardFile and _IDCardFileEx are independent strings, and nothing here
        /// requires a file value when IDCard is set.
        /// </summary>
        private string _IDCard;
        
        private string _IDCardFile;
        
        private string _IDCardFileEx;
        
        private string _address;
        
        private string _email;
        
        private string _postCode;
        
        private string _province;
        
        private string _city;
        
        private string _district;
        
        /// <summary>
        /// _updateUser, _updateTime and the create fields are not filled in automatically; whoever
        /// fills the entity must assign them.
        /// </summary>
        private Nullable<int> _updateUser;
        
        private Nullable<int> _addressID;
        
        private Nullable<System.DateTime> _updateTime;
        
        private Nullable<System.DateTime> _createTime;
        
        /// <summary>
        /// This is the only non-nullable field in the class, so it starts at 0, and an unset value
        /// cannot be told apart from 0.
        /// </summary>
        private int _IDCardType;
        
        private string _countryOfDestination;
        
        /// <summary>
        /// Each property below only reads or writes its matching field, with no side effects.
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
        
        public string Mobile {
            get {
                return this._mobile;
            }
            set {
                this._mobile = value;
            }
        }
        
        public Nullable<short> PayFlag {
            get {
                return this._payFlag;
            }
            set {
                this._payFlag = value;
            }
        }
        
        public string PayName {
            get {
                return this._payName;
            }
            set {
                this._payName = value;
            }
        }
        
        public string TrueName {
            get {
                return this._trueName;
            }
            set {
                this._trueName = value;
            }
        }
        
        public Nullable<int> DomesticDeliveryID {
            get {
                return this._domesticDeliveryID;
            }
            set {
                this._domesticDeliveryID = value;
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
        
        public Nullable<int> DeleteUser {
            get {
                return this._deleteUser;
            }
            set {
                this._deleteUser = value;
            }
        }
        
        public Nullable<int> LengthUnit {
            get {
                return this._lengthUnit;
            }
            set {
                this._lengthUnit = value;
            }
        }
        
        public Nullable<int> WeightUnit {
            get {
                return this._weightUnit;
            }
            set {
                this._weightUnit = value;
            }
        }
        
        /// <summary>
        /// Weight keeps whatever was last assigned and is not rounded or converted using
        /// WeightUnit.
        /// </summary>
        public Nullable<decimal> Weight {
            get {
                return this._weight;
            }
            set {
                this._weight = value;
            }
        }
        
        /// <summary>
        /// TotalWeight is stored on its own; the class does no summing.
        /// </summary>
        public Nullable<decimal> TotalWeight {
            get {
                return this._totalWeight;
            }
            set {
                this._totalWeight = value;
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
        
        public Nullable<short> StatusFlag {
            get {
                return this._statusFlag;
            }
            set {
                this._statusFlag = value;
            }
        }
        
        public string ExternalCode {
            get {
                return this._externalCode;
            }
            set {
                this._externalCode = value;
            }
        }
        
        public Nullable<int> CreateUser {
            get {
                return this._createUser;
            }
            set {
                this._createUser = value;
            }
        }
        
        public Nullable<System.Guid> OrderPayGuID {
            get {
                return this._orderPayGuID;
            }
            set {
                this._orderPayGuID = value;
            }
        }
        
        public Nullable<int> WarehouseOutUser {
            get {
                return this._warehouseOutUser;
            }
            set {
                this._warehouseOutUser = value;
            }
        }
        
        /// <summary>
        /// Volume returns the stored string unchanged.
        /// </summary>
        public string Volume {
            get {
                return this._volume;
            }
            set {
                this._volume = value;
            }
        }
        
        public Nullable<int> IDStatusFlag {
            get {
                return this._IDStatusFlag;
            }
            set {
                this._IDStatusFlag = value;
            }
        }
        
        public string Remarks {
            get {
                return this._remarks;
            }
            set {
                this._remarks = value;
            }
        }
        
        public Nullable<decimal> InsuranceCosts {
            get {
                return this._insuranceCosts;
            }
            set {
                this._insuranceCosts = value;
            }
        }
        
        public Nullable<int> LogisticsTransferMstID {
            get {
                return this._logisticsTransferMstID;
            }
            set {
                this._logisticsTransferMstID = value;
            }
        }
        
        public Nullable<int> ChangeOrderUser {
            get {
                return this._changeOrderUser;
            }
            set {
                this._changeOrderUser = value;
            }
        }
        
        public Nullable<System.DateTime> ChangeOrderTime {
            get {
                return this._changeOrderTime;
            }
            set {
                this._changeOrderTime = value;
            }
        }
        
        public Nullable<int> LogisticsTransferDtlID {
            get {
                return this._logisticsTransferDtlID;
            }
            set {
                this._logisticsTransferDtlID = value;
            }
        }
        
        public string QuickQueryCode {
            get {
                return this._quickQueryCode;
            }
            set {
                this._quickQueryCode = value;
            }
        }
        
        public Nullable<System.Guid> TransportOrderMstGuid {
            get {
                return this._transportOrderMstGuid;
            }
            set {
                this._transportOrderMstGuid = value;
            }
        }
        
        /// <summary>
        /// IsFinish passes null through, so testing it with == true treats null the same as false.
        /// </summary>
        public Nullable<bool> IsFinish {
            get {
                return this._isFinish;
            }
            set {
                this._isFinish = value;
            }
        }
        
        public string PrintCode {
            get {
                return this._printCode;
            }
            set {
                this._printCode = value;
            }
        }
        
        public Nullable<System.DateTime> PrintSingleDate {
            get {
                return this._printSingleDate;
            }
            set {
                this._printSingleDate = value;
            }
        }
        
        /// <summary>
        /// IDCard is returned exactly as stored, with no masking or trimming.
        /// </summary>
        public string IDCard {
            get {
                return this._IDCard;
            }
            set {
                this._IDCard = value;
            }
        }
        
        public string IDCardFile {
            get {
                return this._IDCardFile;
            }
            set {
                this._IDCardFile = value;
            }
        }
        
        public string IDCardFileEx {
            get {
                return this._IDCardFileEx;
            }
            set {
                this._IDCardFileEx = value;
            }
        }
        
        public string Address {
            get {
                return this._address;
            }
            set {
                this._address = value;
            }
        }
        
        public string Email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        public string PostCode {
            get {
                return this._postCode;
            }
            set {
                this._postCode = value;
            }
        }
        
        public string Province {
            get {
                return this._province;
            }
            set {
                this._province = value;
            }
        }
        
        public string City {
            get {
                return this._city;
            }
            set {
                this._city = value;
            }
        }
        
        public string District {
            get {
                return this._district;
            }
            set {
                this._district = value;
            }
        }
        
        public Nullable<int> UpdateUser {
            get {
                return this._updateUser;
            }
            set {
                this._updateUser = value;
            }
        }
        
        public Nullable<int> AddressID {
            get {
                return this._addressID;
            }
            set {
                this._addressID = value;
            }
        }
        
        public Nullable<System.DateTime> UpdateTime {
            get {
                return this._updateTime;
            }
            set {
                this._updateTime = value;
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
        
        /// <summary>
        /// IDCardType is int, unlike its neighbours, so a null source value cannot be stored here
        /// and must be handled before assignment.
        /// </summary>
        public int IDCardType {
            get {
                return this._IDCardType;
            }
            set {
                this._IDCardType = value;
            }
        }
        
        /// <summary>
        /// CountryOfDestination is a free string, and no code format is enforced.
        /// </summary>
        public string CountryOfDestination {
            get {
                return this._countryOfDestination;
            }
            set {
                this._countryOfDestination = value;
            }
        }
    }
}
