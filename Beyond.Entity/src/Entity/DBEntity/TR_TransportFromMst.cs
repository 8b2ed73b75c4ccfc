/*
 * Maps one row of the TR_TransportFromMst table onto a BaseEntity subclass whose primary key is
 * TransportFormMstID and whose default sort is that key descending. Each column has a private
 * backing field and a property tagged with ColumnMapping. Every setter first stores the new value,
 * then compares the incoming value with the one it replaced. When the new value differs or is
 * null, the setter raises OnPropertyChanged and, for every column except the key,
 * OnMappingPropertyChanged, passing the old and stored values. Many string setters pass the
 * incoming value through the SubStr extension with a per-column limit before storing it, while the
 * change test still looks at the raw incoming value.
 */
#region Designer generated code

namespace Beyond.Entity.DBEntity {

	using System;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;

	/// <summary>
	/// (TR_TransportFromMst)
	/// </summary>
	[Serializable]
	[TableMapping(Name="TR_TransportFromMst",PrimaryKey="TransportFormMstID",DefaultOrderBy=" TransportFormMstID Desc")]
	public class TR_TransportFromMst : BaseEntity {

		#region Private members
		/// <summary>
		/// Backing fields for the mapped columns. Each one is a string or a Nullable, so a new
		/// instance holds null in every field until a setter assigns it. Each setter below reads
		/// its field into oldValue before overwriting it, so both values can reach the
		/// notifications.
		/// </summary>
		private System.Nullable<long> _transportFormMstID;
		private System.Nullable<System.Guid> _transportFormMstGuid;
		private string _transportFormName;
		private System.Nullable<int> _orderForm;
		private System.Nullable<int> _warehouseID;
		private System.Nullable<int> _oSDeliveryID;
		private string _oSDeliveryShortCode;
		private string _oSDeliveryCode;
		private string _oSDeliveryCodeEx;
		private System.Nullable<long> _tradeOrderID;
		private string _taobaoLogisticsID;
		private string _productIDS;
		private string _userCode;
		private string _userRemark;
		private System.Nullable<decimal> _weight;
		private System.Nullable<long> _transportOrderID;
		private string _transportOrderCode;
		private System.Nullable<System.DateTime> _foreignWarehouseInTime;
		private System.Nullable<int> _foreignWarehouseInUser;
		private string _foreignStoreCode;
		private string _foreignStoreCodeEx;
		private System.Nullable<int> _foreignShelvesUser;
		private System.Nullable<int> _foreignCheckUser;
		private System.Nullable<System.DateTime> _foreignCheckTime;
		private System.Nullable<int> _logisticsTransferMstID;
		private System.Nullable<int> _logisticsTransferDtlID;
		private System.Nullable<System.DateTime> _domesticClearanceTime;
		private System.Nullable<System.DateTime> _foreignClearanceTime;
		private string _country;
		private string _wangWangID;
		private string _sellerWangWangID;
		private string _sellerInfoEx;
		private string _remarks;
		private System.Nullable<short> _payFlag;
		private System.Nullable<short> _statusFlag;
		private System.Nullable<int> _createUser;
		private System.Nullable<int> _deleteUser;
		private string _externalCode;
		private System.Nullable<bool> _finishKey;
		private System.Nullable<short> _indemnityFlag;
		private System.Nullable<decimal> _indemnityMoney;
		private System.Nullable<short> _returnFlag;
		private System.Nullable<System.DateTime> _eventTime;
		private string _catalogNameEXR;
		private string _productNameEXR;
		private System.Nullable<int> _productNumEXR;
		private System.Nullable<decimal> _productPriceEXR;
		private System.Nullable<short> _feeType;
		private System.Nullable<short> _sendTBFlag;
		private System.Nullable<System.DateTime> _sendTBTimes;
		private System.Nullable<int> _canvassOrderID;
		private System.Nullable<System.DateTime> _canvassTime;
		private System.Nullable<bool> _oneBagMoreOrder;
		private System.Nullable<bool> _hasBatteryOper;
		private System.Nullable<bool> _firstReturn;
		private System.Nullable<int> _serverUserID;
		private System.Nullable<System.DateTime> _offReadTime;
		private System.Nullable<int> _offReadUserID;
		private System.Nullable<int> _agentCompanyID;
		private System.Nullable<int> _foreignWarehouseID;
		private string _addedServices;
		private string _channelCode;
		private System.Nullable<System.DateTime> _hKWarehouseInTime;
		private System.Nullable<int> _hKWarehouseInUser;
		private System.Nullable<bool> _isMerger;
		private string _otherChannel;
		private System.Nullable<System.DateTime> _createTime;
		private System.Nullable<int> _bllPass;
		private System.Nullable<System.DateTime> _offChelfTime;
		private string _finishedAddedServices;
		private System.Nullable<bool> _isQuick;
		private System.Nullable<int> _productChannelID;
		private string _shipperOrderNo;
		private string _warehouseOperateMode;
		private string _attachParam;
		private string _receiptItemPicture;
		private System.Nullable<long> _sourceTransportFromMstID;
		private System.Nullable<int> _platformID;
		private System.Nullable<int> _openBoxUser;
		private System.Nullable<System.DateTime> _openBoxTime;
		private System.Nullable<bool> _isQuickTurn;
		private string _iVRCode;
		private System.Nullable<int> _carryPort;
		private System.Nullable<bool> _isFreePostage;
		private System.Nullable<int> _salesStaff;
		private System.Nullable<decimal> _discountValue;
		private string _discountDescription;
		private string _taxMode;
		private System.Nullable<bool> _goodLocking;
		private string _oSDeliveryCodePackage;
		private System.Nullable<int> _designationDiscountID;
		private string _expressCompanyCode;
		private System.Nullable<bool> _isClaimRush;
		private System.Nullable<bool> _claimStatus;
		#endregion
		
		#region Public Properties

        /// <summary>
        /// Primary key named in TableMapping and flagged AutoIncrement. Its setter is the only one
        /// here that raises OnPropertyChanged alone and never OnMappingPropertyChanged. Any code
        /// that listens only to the mapping event will not see key assignments.
        /// </summary>
        [ColumnMapping(Name="TransportFormMstID",AutoIncrement=true)]
        public System.Nullable<long> TransportFormMstID {
            get { return _transportFormMstID; }
            set
            {
                // The previous value has to be captured before the assignment on the next line,
                // because that assignment destroys it and both values are handed to the event.
                System.Nullable<long> oldValue = _transportFormMstID;
                _transportFormMstID = value;
                // Notifies when the new value is null or unequal to the old one. Example: old 7,
                // new 7 boxes oldValue as 7, Equals returns true, and nothing is raised. With old
                // null and new 7, 7 is compared with null, gets false, and the event is raised.
                // Assigning null raises it every time, even if the field was already null.
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }

        /// <summary>
        /// Guid equality is by value, so assigning a Guid whose bytes match the stored one raises
        /// nothing. A null assignment always raises both events, as in every nullable setter here.
        /// </summary>
        [ColumnMapping(Name="TransportFormMstGuid")]
        public System.Nullable<System.Guid> TransportFormMstGuid {
            get { return _transportFormMstGuid; }
            set
            {
                System.Nullable<System.Guid> oldValue = _transportFormMstGuid;
                _transportFormMstGuid = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);
					// From this property on, every mapped setter raises the second event right
					// after the first, in that order, with the same name string and the same old
					// and stored values.
					OnMappingPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);
                }
            }
        }

        /// <summary>
        /// Stored exactly as given, with no SubStr step. String.Equals is ordinal and
        /// case-sensitive, so "Ab" replacing "ab" raises both events, while an identical string
        /// raises none.
        /// </summary>
        [ColumnMapping(Name="TransportFormName")]
        public string TransportFormName {
            get { return _transportFormName; }
            set
            {
                string oldValue = _transportFormName;
                _transportFormName = value;
                // A null assignment short-circuits to true and always notifies. A non-null value
                // is compared with oldValue, which may itself be null, and String.Equals with a
                // null argument returns false, so the first non-null value always notifies.
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TransportFormName", oldValue, _transportFormName);
						OnMappingPropertyChanged("TransportFormName", oldValue, _transportFormName);
                }
            }
        }

        /// <summary>
        /// Nullable int column. The setter follows the same store-then-compare order as the key:
        /// equal integers raise nothing, and any change or null raises both events.
        /// </summary>
        [ColumnMapping(Name="OrderForm")]
        public System.Nullable<int> OrderForm {
            get { return _orderForm; }
            set
            {
                System.Nullable<int> oldValue = _orderForm;
                _orderForm = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OrderForm", oldValue, _orderForm);
					OnMappingPropertyChanged("OrderForm", oldValue, _orderForm);
                }
            }
        }

        /// <summary>
        /// Same nullable int pattern. For example, WarehouseID going from 3 to 4 raises both events
        /// with old 3 and new 4, and going from 4 to 4 raises none.
        /// </summary>
        [ColumnMapping(Name="WarehouseID")]
        public System.Nullable<int> WarehouseID {
            get { return _warehouseID; }
            set
            {
                System.Nullable<int> oldValue = _warehouseID;
                _warehouseID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
					OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard store-then-compare setter. Its string counterparts
        /// OSDeliveryShortCode, OSDeliveryCode and OSDeliveryCodeEx follow, each with its own
        /// SubStr limit.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryID")]
        public System.Nullable<int> OSDeliveryID {
            get { return _oSDeliveryID; }
            set
            {
                System.Nullable<int> oldValue = _oSDeliveryID;
                _oSDeliveryID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OSDeliveryID", oldValue, _oSDeliveryID);
					OnMappingPropertyChanged("OSDeliveryID", oldValue, _oSDeliveryID);
                }
            }
        }

        /// <summary>
        /// The first setter that routes the incoming value through SubStr before storing it, here
        /// with 10. The getter therefore returns what SubStr produced, which need not be exactly
        /// what the caller assigned.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryShortCode")]
        public string OSDeliveryShortCode {
            get { return _oSDeliveryShortCode; }
            set
            {
                string oldValue = _oSDeliveryShortCode;
				// SubStr is the extension imported from Hqew.DMSFrame.Utils.Extensions, and it is
				// called on value even when value is null. The limits vary per column: 10 here, 40
				// for OSDeliveryCode, 150 for ProductIDS, and 500 for Remarks.
				_oSDeliveryShortCode = value.SubStr(10);
                // The test compares the raw incoming value with oldValue, which holds the earlier
                // SubStr result. The events, however, carry oldValue and the newly stored field,
                // so handlers see the SubStr output rather than the string the caller passed.
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OSDeliveryShortCode", oldValue, _oSDeliveryShortCode);
						OnMappingPropertyChanged("OSDeliveryShortCode", oldValue, _oSDeliveryShortCode);
                }
            }
        }

        /// <summary>
        /// String column passed through SubStr(40) before storage. The change test and event order
        /// are the same as for OSDeliveryShortCode.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryCode")]
        public string OSDeliveryCode {
            get { return _oSDeliveryCode; }
            set
            {
                string oldValue = _oSDeliveryCode;
				// Limit 40, the same as OSDeliveryCodeEx and ExpressCompanyCode, but smaller than
				// the 50 used for OSDeliveryCodePackage further down.
				_oSDeliveryCode = value.SubStr(40);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
						OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                }
            }
        }

        /// <summary>
        /// Also SubStr(40). It shares that limit with OSDeliveryCode, so values moved between the
        /// two columns go through the same length handling.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryCodeEx")]
        public string OSDeliveryCodeEx {
            get { return _oSDeliveryCodeEx; }
            set
            {
                string oldValue = _oSDeliveryCodeEx;
				_oSDeliveryCodeEx = value.SubStr(40);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OSDeliveryCodeEx", oldValue, _oSDeliveryCodeEx);
						OnMappingPropertyChanged("OSDeliveryCodeEx", oldValue, _oSDeliveryCodeEx);
                }
            }
        }

        /// <summary>
        /// Typed long like the primary key, not int. Code that copies this value into an int field
        /// elsewhere has to allow for the wider range.
        /// </summary>
        [ColumnMapping(Name="TradeOrderID")]
        public System.Nullable<long> TradeOrderID {
            get { return _tradeOrderID; }
            set
            {
                System.Nullable<long> oldValue = _tradeOrderID;
                _tradeOrderID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
					OnMappingPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                }
            }
        }

        /// <summary>
        /// String column passed through SubStr(50) before storage. Null still triggers both events
        /// through the ternary's true branch.
        /// </summary>
        [ColumnMapping(Name="TaobaoLogisticsID")]
        public string TaobaoLogisticsID {
            get { return _taobaoLogisticsID; }
            set
            {
                string oldValue = _taobaoLogisticsID;
				_taobaoLogisticsID = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TaobaoLogisticsID", oldValue, _taobaoLogisticsID);
						OnMappingPropertyChanged("TaobaoLogisticsID", oldValue, _taobaoLogisticsID);
                }
            }
        }

        /// <summary>
        /// ProductIDS is the only column here limited to 150 by SubStr. A longer value is stored as
        /// SubStr returns it, and the getter returns that result.
        /// </summary>
        [ColumnMapping(Name="ProductIDS")]
        public string ProductIDS {
            get { return _productIDS; }
            set
            {
                string oldValue = _productIDS;
				_productIDS = value.SubStr(150);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ProductIDS", oldValue, _productIDS);
						OnMappingPropertyChanged("ProductIDS", oldValue, _productIDS);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column. Reassigning the same string leaves the stored value untouched in
        /// content and raises nothing.
        /// </summary>
        [ColumnMapping(Name="UserCode")]
        public string UserCode {
            get { return _userCode; }
            set
            {
                string oldValue = _userCode;
				_userCode = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("UserCode", oldValue, _userCode);
						OnMappingPropertyChanged("UserCode", oldValue, _userCode);
                }
            }
        }

        /// <summary>
        /// SubStr(200) column, the same limit as SellerInfoEx, AttachParam and ReceiptItemPicture.
        /// </summary>
        [ColumnMapping(Name="UserRemark")]
        public string UserRemark {
            get { return _userRemark; }
            set
            {
                string oldValue = _userRemark;
				_userRemark = value.SubStr(200);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("UserRemark", oldValue, _userRemark);
						OnMappingPropertyChanged("UserRemark", oldValue, _userRemark);
                }
            }
        }

        /// <summary>
        /// Decimal equality is numeric, so replacing 2.5 with 2.50 counts as equal and raises
        /// nothing. The field is still overwritten, so the stored scale becomes that of the new
        /// value.
        /// </summary>
        [ColumnMapping(Name="Weight")]
        public System.Nullable<decimal> Weight {
            get { return _weight; }
            set
            {
                System.Nullable<decimal> oldValue = _weight;
                _weight = value;
                // Nullable decimal Equals boxes oldValue. For old 1.0 and new 1.00 the comparison
                // is true and no event fires; for old null and new 0 it is false, so setting zero
                // on an unset weight notifies.
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("Weight", oldValue, _weight);
					OnMappingPropertyChanged("Weight", oldValue, _weight);
                }
            }
        }

        /// <summary>
        /// Long column with the standard nullable setter, distinct from the string
        /// TransportOrderCode that follows.
        /// </summary>
        [ColumnMapping(Name="TransportOrderID")]
        public System.Nullable<long> TransportOrderID {
            get { return _transportOrderID; }
            set
            {
                System.Nullable<long> oldValue = _transportOrderID;
                _transportOrderID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
					OnMappingPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
                }
            }
        }

        /// <summary>
        /// String column passed through SubStr(50). It is kept independently of TransportOrderID;
        /// neither setter touches the other.
        /// </summary>
        [ColumnMapping(Name="TransportOrderCode")]
        public string TransportOrderCode {
            get { return _transportOrderCode; }
            set
            {
                string oldValue = _transportOrderCode;
				_transportOrderCode = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
						OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }

        /// <summary>
        /// DateTime.Equals compares ticks only. A value with the same ticks but a different Kind
        /// counts as unchanged and raises nothing, although the field now holds the new Kind.
        /// </summary>
        [ColumnMapping(Name="ForeignWarehouseInTime")]
        public System.Nullable<System.DateTime> ForeignWarehouseInTime {
            get { return _foreignWarehouseInTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _foreignWarehouseInTime;
                _foreignWarehouseInTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignWarehouseInTime", oldValue, _foreignWarehouseInTime);
					OnMappingPropertyChanged("ForeignWarehouseInTime", oldValue, _foreignWarehouseInTime);
                }
            }
        }

        /// <summary>
        /// Nullable int column paired with ForeignWarehouseInTime above. The two setters are
        /// independent, so setting one does not set or notify for the other.
        /// </summary>
        [ColumnMapping(Name="ForeignWarehouseInUser")]
        public System.Nullable<int> ForeignWarehouseInUser {
            get { return _foreignWarehouseInUser; }
            set
            {
                System.Nullable<int> oldValue = _foreignWarehouseInUser;
                _foreignWarehouseInUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignWarehouseInUser", oldValue, _foreignWarehouseInUser);
					OnMappingPropertyChanged("ForeignWarehouseInUser", oldValue, _foreignWarehouseInUser);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column. The Ex variant below uses the same limit and the same change test.
        /// </summary>
        [ColumnMapping(Name="ForeignStoreCode")]
        public string ForeignStoreCode {
            get { return _foreignStoreCode; }
            set
            {
                string oldValue = _foreignStoreCode;
				_foreignStoreCode = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignStoreCode", oldValue, _foreignStoreCode);
						OnMappingPropertyChanged("ForeignStoreCode", oldValue, _foreignStoreCode);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column. Its events report the stored SubStr result, not the raw argument.
        /// </summary>
        [ColumnMapping(Name="ForeignStoreCodeEx")]
        public string ForeignStoreCodeEx {
            get { return _foreignStoreCodeEx; }
            set
            {
                string oldValue = _foreignStoreCodeEx;
				_foreignStoreCodeEx = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignStoreCodeEx", oldValue, _foreignStoreCodeEx);
						OnMappingPropertyChanged("ForeignStoreCodeEx", oldValue, _foreignStoreCodeEx);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="ForeignShelvesUser")]
        public System.Nullable<int> ForeignShelvesUser {
            get { return _foreignShelvesUser; }
            set
            {
                System.Nullable<int> oldValue = _foreignShelvesUser;
                _foreignShelvesUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignShelvesUser", oldValue, _foreignShelvesUser);
					OnMappingPropertyChanged("ForeignShelvesUser", oldValue, _foreignShelvesUser);
                }
            }
        }

        /// <summary>
        /// Nullable int column. Its notifications are independent of ForeignCheckTime below.
        /// </summary>
        [ColumnMapping(Name="ForeignCheckUser")]
        public System.Nullable<int> ForeignCheckUser {
            get { return _foreignCheckUser; }
            set
            {
                System.Nullable<int> oldValue = _foreignCheckUser;
                _foreignCheckUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignCheckUser", oldValue, _foreignCheckUser);
					OnMappingPropertyChanged("ForeignCheckUser", oldValue, _foreignCheckUser);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column. The tick-only comparison applies, so re-assigning the same
        /// instant raises nothing.
        /// </summary>
        [ColumnMapping(Name="ForeignCheckTime")]
        public System.Nullable<System.DateTime> ForeignCheckTime {
            get { return _foreignCheckTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _foreignCheckTime;
                _foreignCheckTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignCheckTime", oldValue, _foreignCheckTime);
					OnMappingPropertyChanged("ForeignCheckTime", oldValue, _foreignCheckTime);
                }
            }
        }

        /// <summary>
        /// Typed int, unlike the long TransportOrderID and TradeOrderID columns. The same int
        /// typing applies to LogisticsTransferDtlID below.
        /// </summary>
        [ColumnMapping(Name="LogisticsTransferMstID")]
        public System.Nullable<int> LogisticsTransferMstID {
            get { return _logisticsTransferMstID; }
            set
            {
                System.Nullable<int> oldValue = _logisticsTransferMstID;
                _logisticsTransferMstID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
					OnMappingPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard store-then-compare setter.
        /// </summary>
        [ColumnMapping(Name="LogisticsTransferDtlID")]
        public System.Nullable<int> LogisticsTransferDtlID {
            get { return _logisticsTransferDtlID; }
            set
            {
                System.Nullable<int> oldValue = _logisticsTransferDtlID;
                _logisticsTransferDtlID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
					OnMappingPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column. Null always notifies, even if the field already held null.
        /// </summary>
        [ColumnMapping(Name="DomesticClearanceTime")]
        public System.Nullable<System.DateTime> DomesticClearanceTime {
            get { return _domesticClearanceTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _domesticClearanceTime;
                _domesticClearanceTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("DomesticClearanceTime", oldValue, _domesticClearanceTime);
					OnMappingPropertyChanged("DomesticClearanceTime", oldValue, _domesticClearanceTime);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column with the same comparison rules as DomesticClearanceTime.
        /// </summary>
        [ColumnMapping(Name="ForeignClearanceTime")]
        public System.Nullable<System.DateTime> ForeignClearanceTime {
            get { return _foreignClearanceTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _foreignClearanceTime;
                _foreignClearanceTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignClearanceTime", oldValue, _foreignClearanceTime);
					OnMappingPropertyChanged("ForeignClearanceTime", oldValue, _foreignClearanceTime);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column for a free string. Case differences count as changes because
        /// String.Equals is ordinal.
        /// </summary>
        [ColumnMapping(Name="Country")]
        public string Country {
            get { return _country; }
            set
            {
                string oldValue = _country;
				_country = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("Country", oldValue, _country);
						OnMappingPropertyChanged("Country", oldValue, _country);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column. The seller counterpart below has the same limit.
        /// </summary>
        [ColumnMapping(Name="WangWangID")]
        public string WangWangID {
            get { return _wangWangID; }
            set
            {
                string oldValue = _wangWangID;
				_wangWangID = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("WangWangID", oldValue, _wangWangID);
						OnMappingPropertyChanged("WangWangID", oldValue, _wangWangID);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column with the standard string change test.
        /// </summary>
        [ColumnMapping(Name="SellerWangWangID")]
        public string SellerWangWangID {
            get { return _sellerWangWangID; }
            set
            {
                string oldValue = _sellerWangWangID;
				_sellerWangWangID = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SellerWangWangID", oldValue, _sellerWangWangID);
						OnMappingPropertyChanged("SellerWangWangID", oldValue, _sellerWangWangID);
                }
            }
        }

        /// <summary>
        /// SubStr(200) column. Its change test uses the raw argument against the previously stored
        /// SubStr result.
        /// </summary>
        [ColumnMapping(Name="SellerInfoEx")]
        public string SellerInfoEx {
            get { return _sellerInfoEx; }
            set
            {
                string oldValue = _sellerInfoEx;
				_sellerInfoEx = value.SubStr(200);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SellerInfoEx", oldValue, _sellerInfoEx);
						OnMappingPropertyChanged("SellerInfoEx", oldValue, _sellerInfoEx);
                }
            }
        }

        /// <summary>
        /// Remarks shares the 500 limit with DiscountDescription, the largest SubStr limit in this
        /// class.
        /// </summary>
        [ColumnMapping(Name="Remarks")]
        public string Remarks {
            get { return _remarks; }
            set
            {
                string oldValue = _remarks;
				_remarks = value.SubStr(500);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("Remarks", oldValue, _remarks);
						OnMappingPropertyChanged("Remarks", oldValue, _remarks);
                }
            }
        }

        /// <summary>
        /// Nullable short column whose setter uses a different-looking but equivalent presence
        /// test, described below.
        /// </summary>
        [ColumnMapping(Name="PayFlag")]
        public System.Nullable<short> PayFlag {
            get { return _payFlag; }
            set
            {
                System.Nullable<short> oldValue = _payFlag;
                _payFlag = value;
                // The short is widened to int? only to ask HasValue, which gives the same answer
                // as value.HasValue. For example, 3 becomes int? 3 and goes on to the equality
                // test, while null becomes int? null and notifies. The equality check still
                // compares the original short values.
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("PayFlag", oldValue, _payFlag);
					OnMappingPropertyChanged("PayFlag", oldValue, _payFlag);
                }
            }
        }

        /// <summary>
        /// Nullable short column with the same widened presence test as PayFlag. For example,
        /// StatusFlag 1 replaced by 1 raises nothing, and 1 replaced by 2 raises both events.
        /// </summary>
        [ColumnMapping(Name="StatusFlag")]
        public System.Nullable<short> StatusFlag {
            get { return _statusFlag; }
            set
            {
                System.Nullable<short> oldValue = _statusFlag;
                _statusFlag = value;
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public System.Nullable<int> CreateUser {
            get { return _createUser; }
            set
            {
                System.Nullable<int> oldValue = _createUser;
                _createUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        /// <summary>
        /// Nullable int column. Assigning null notifies every time, so clearing an already-null
        /// value still raises both events.
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public System.Nullable<int> DeleteUser {
            get { return _deleteUser; }
            set
            {
                System.Nullable<int> oldValue = _deleteUser;
                _deleteUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        /// <summary>
        /// SubStr(20) column, the same limit as OtherChannel and IVRCode.
        /// </summary>
        [ColumnMapping(Name="ExternalCode")]
        public string ExternalCode {
            get { return _externalCode; }
            set
            {
                string oldValue = _externalCode;
				_externalCode = value.SubStr(20);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ExternalCode", oldValue, _externalCode);
						OnMappingPropertyChanged("ExternalCode", oldValue, _externalCode);
                }
            }
        }

        /// <summary>
        /// A nullable bool has three states. Re-assigning the same true or false raises nothing,
        /// any switch between true and false notifies, and null notifies every time.
        /// </summary>
        [ColumnMapping(Name="FinishKey")]
        public System.Nullable<bool> FinishKey {
            get { return _finishKey; }
            set
            {
                System.Nullable<bool> oldValue = _finishKey;
                _finishKey = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("FinishKey", oldValue, _finishKey);
					OnMappingPropertyChanged("FinishKey", oldValue, _finishKey);
                }
            }
        }

        /// <summary>
        /// Nullable short column using the widened int? presence test; the outcome matches
        /// value.HasValue.
        /// </summary>
        [ColumnMapping(Name="IndemnityFlag")]
        public System.Nullable<short> IndemnityFlag {
            get { return _indemnityFlag; }
            set
            {
                System.Nullable<short> oldValue = _indemnityFlag;
                _indemnityFlag = value;
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IndemnityFlag", oldValue, _indemnityFlag);
					OnMappingPropertyChanged("IndemnityFlag", oldValue, _indemnityFlag);
                }
            }
        }

        /// <summary>
        /// Decimal column. Numeric equality means 10 and 10.00 count as the same amount and raise
        /// no event.
        /// </summary>
        [ColumnMapping(Name="IndemnityMoney")]
        public System.Nullable<decimal> IndemnityMoney {
            get { return _indemnityMoney; }
            set
            {
                System.Nullable<decimal> oldValue = _indemnityMoney;
                _indemnityMoney = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IndemnityMoney", oldValue, _indemnityMoney);
					OnMappingPropertyChanged("IndemnityMoney", oldValue, _indemnityMoney);
                }
            }
        }

        /// <summary>
        /// Nullable short column with the same widened presence test as the other flag columns.
        /// </summary>
        [ColumnMapping(Name="ReturnFlag")]
        public System.Nullable<short> ReturnFlag {
            get { return _returnFlag; }
            set
            {
                System.Nullable<short> oldValue = _returnFlag;
                _returnFlag = value;
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ReturnFlag", oldValue, _returnFlag);
					OnMappingPropertyChanged("ReturnFlag", oldValue, _returnFlag);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column. Comparison is by ticks, so only a different instant or null
        /// triggers the events.
        /// </summary>
        [ColumnMapping(Name="EventTime")]
        public System.Nullable<System.DateTime> EventTime {
            get { return _eventTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _eventTime;
                _eventTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("EventTime", oldValue, _eventTime);
					OnMappingPropertyChanged("EventTime", oldValue, _eventTime);
                }
            }
        }

        /// <summary>
        /// Stored without any SubStr step, like ProductNameEXR, LogisticsCompanyFrom and
        /// LogisticsCompanyName. A string of any length is kept as given.
        /// </summary>
        [ColumnMapping(Name="CatalogNameEXR")]
        public string CatalogNameEXR {
            get { return _catalogNameEXR; }
            set
            {
                string oldValue = _catalogNameEXR;
                _catalogNameEXR = value;
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CatalogNameEXR", oldValue, _catalogNameEXR);
						OnMappingPropertyChanged("CatalogNameEXR", oldValue, _catalogNameEXR);
                }
            }
        }

        /// <summary>
        /// No SubStr call, so the getter returns exactly the assigned string, and the events report
        /// that same string.
        /// </summary>
        [ColumnMapping(Name="ProductNameEXR")]
        public string ProductNameEXR {
            get { return _productNameEXR; }
            set
            {
                string oldValue = _productNameEXR;
                _productNameEXR = value;
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ProductNameEXR", oldValue, _productNameEXR);
						OnMappingPropertyChanged("ProductNameEXR", oldValue, _productNameEXR);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="ProductNumEXR")]
        public System.Nullable<int> ProductNumEXR {
            get { return _productNumEXR; }
            set
            {
                System.Nullable<int> oldValue = _productNumEXR;
                _productNumEXR = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ProductNumEXR", oldValue, _productNumEXR);
					OnMappingPropertyChanged("ProductNumEXR", oldValue, _productNumEXR);
                }
            }
        }

        /// <summary>
        /// Decimal column. The numeric-equality note on Weight applies here too.
        /// </summary>
        [ColumnMapping(Name="ProductPriceEXR")]
        public System.Nullable<decimal> ProductPriceEXR {
            get { return _productPriceEXR; }
            set
            {
                System.Nullable<decimal> oldValue = _productPriceEXR;
                _productPriceEXR = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ProductPriceEXR", oldValue, _productPriceEXR);
					OnMappingPropertyChanged("ProductPriceEXR", oldValue, _productPriceEXR);
                }
            }
        }

        /// <summary>
        /// Nullable short column using the widened int? presence test.
        /// </summary>
        [ColumnMapping(Name="FeeType")]
        public System.Nullable<short> FeeType {
            get { return _feeType; }
            set
            {
                System.Nullable<short> oldValue = _feeType;
                _feeType = value;
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("FeeType", oldValue, _feeType);
					OnMappingPropertyChanged("FeeType", oldValue, _feeType);
                }
            }
        }

        /// <summary>
        /// Nullable short column. Its presence test widens to int? like PayFlag and gives the same
        /// result as HasValue.
        /// </summary>
        [ColumnMapping(Name="SendTBFlag")]
        public System.Nullable<short> SendTBFlag {
            get { return _sendTBFlag; }
            set
            {
                System.Nullable<short> oldValue = _sendTBFlag;
                _sendTBFlag = value;
                if ((value==null? (int?)null:(int)value.GetValueOrDefault()).HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SendTBFlag", oldValue, _sendTBFlag);
					OnMappingPropertyChanged("SendTBFlag", oldValue, _sendTBFlag);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column with tick-based comparison.
        /// </summary>
        [ColumnMapping(Name="SendTBTimes")]
        public System.Nullable<System.DateTime> SendTBTimes {
            get { return _sendTBTimes; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _sendTBTimes;
                _sendTBTimes = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SendTBTimes", oldValue, _sendTBTimes);
					OnMappingPropertyChanged("SendTBTimes", oldValue, _sendTBTimes);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="CanvassOrderID")]
        public System.Nullable<int> CanvassOrderID {
            get { return _canvassOrderID; }
            set
            {
                System.Nullable<int> oldValue = _canvassOrderID;
                _canvassOrderID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CanvassOrderID", oldValue, _canvassOrderID);
					OnMappingPropertyChanged("CanvassOrderID", oldValue, _canvassOrderID);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column. Null re-assignment still raises both events.
        /// </summary>
        [ColumnMapping(Name="CanvassTime")]
        public System.Nullable<System.DateTime> CanvassTime {
            get { return _canvassTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _canvassTime;
                _canvassTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CanvassTime", oldValue, _canvassTime);
					OnMappingPropertyChanged("CanvassTime", oldValue, _canvassTime);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with three-state change rules as in FinishKey.
        /// </summary>
        [ColumnMapping(Name="OneBagMoreOrder")]
        public System.Nullable<bool> OneBagMoreOrder {
            get { return _oneBagMoreOrder; }
            set
            {
                System.Nullable<bool> oldValue = _oneBagMoreOrder;
                _oneBagMoreOrder = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OneBagMoreOrder", oldValue, _oneBagMoreOrder);
					OnMappingPropertyChanged("OneBagMoreOrder", oldValue, _oneBagMoreOrder);
                }
            }
        }

        /// <summary>
        /// Nullable bool column. The same true or false assigned twice raises events only the first
        /// time.
        /// </summary>
        [ColumnMapping(Name="HasBatteryOper")]
        public System.Nullable<bool> HasBatteryOper {
            get { return _hasBatteryOper; }
            set
            {
                System.Nullable<bool> oldValue = _hasBatteryOper;
                _hasBatteryOper = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("HasBatteryOper", oldValue, _hasBatteryOper);
					OnMappingPropertyChanged("HasBatteryOper", oldValue, _hasBatteryOper);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="FirstReturn")]
        public System.Nullable<bool> FirstReturn {
            get { return _firstReturn; }
            set
            {
                System.Nullable<bool> oldValue = _firstReturn;
                _firstReturn = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("FirstReturn", oldValue, _firstReturn);
					OnMappingPropertyChanged("FirstReturn", oldValue, _firstReturn);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="ServerUserID")]
        public System.Nullable<int> ServerUserID {
            get { return _serverUserID; }
            set
            {
                System.Nullable<int> oldValue = _serverUserID;
                _serverUserID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ServerUserID", oldValue, _serverUserID);
					OnMappingPropertyChanged("ServerUserID", oldValue, _serverUserID);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column, set independently of OffReadUserID below.
        /// </summary>
        [ColumnMapping(Name="OffReadTime")]
        public System.Nullable<System.DateTime> OffReadTime {
            get { return _offReadTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _offReadTime;
                _offReadTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OffReadTime", oldValue, _offReadTime);
					OnMappingPropertyChanged("OffReadTime", oldValue, _offReadTime);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="OffReadUserID")]
        public System.Nullable<int> OffReadUserID {
            get { return _offReadUserID; }
            set
            {
                System.Nullable<int> oldValue = _offReadUserID;
                _offReadUserID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OffReadUserID", oldValue, _offReadUserID);
					OnMappingPropertyChanged("OffReadUserID", oldValue, _offReadUserID);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="AgentCompanyID")]
        public System.Nullable<int> AgentCompanyID {
            get { return _agentCompanyID; }
            set
            {
                System.Nullable<int> oldValue = _agentCompanyID;
                _agentCompanyID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("AgentCompanyID", oldValue, _agentCompanyID);
					OnMappingPropertyChanged("AgentCompanyID", oldValue, _agentCompanyID);
                }
            }
        }

        /// <summary>
        /// Nullable int column, separate from WarehouseID; each has its own field and events.
        /// </summary>
        [ColumnMapping(Name="ForeignWarehouseID")]
        public System.Nullable<int> ForeignWarehouseID {
            get { return _foreignWarehouseID; }
            set
            {
                System.Nullable<int> oldValue = _foreignWarehouseID;
                _foreignWarehouseID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ForeignWarehouseID", oldValue, _foreignWarehouseID);
					OnMappingPropertyChanged("ForeignWarehouseID", oldValue, _foreignWarehouseID);
                }
            }
        }

        /// <summary>
        /// SubStr(10) column. FinishedAddedServices below uses the same limit.
        /// </summary>
        [ColumnMapping(Name="AddedServices")]
        public string AddedServices {
            get { return _addedServices; }
            set
            {
                string oldValue = _addedServices;
				_addedServices = value.SubStr(10);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("AddedServices", oldValue, _addedServices);
						OnMappingPropertyChanged("AddedServices", oldValue, _addedServices);
                }
            }
        }

        /// <summary>
        /// SubStr(10) column. The events carry the SubStr result as the new value.
        /// </summary>
        [ColumnMapping(Name="ChannelCode")]
        public string ChannelCode {
            get { return _channelCode; }
            set
            {
                string oldValue = _channelCode;
				_channelCode = value.SubStr(10);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ChannelCode", oldValue, _channelCode);
						OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column with tick-based comparison.
        /// </summary>
        [ColumnMapping(Name="HKWarehouseInTime")]
        public System.Nullable<System.DateTime> HKWarehouseInTime {
            get { return _hKWarehouseInTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _hKWarehouseInTime;
                _hKWarehouseInTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("HKWarehouseInTime", oldValue, _hKWarehouseInTime);
					OnMappingPropertyChanged("HKWarehouseInTime", oldValue, _hKWarehouseInTime);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="HKWarehouseInUser")]
        public System.Nullable<int> HKWarehouseInUser {
            get { return _hKWarehouseInUser; }
            set
            {
                System.Nullable<int> oldValue = _hKWarehouseInUser;
                _hKWarehouseInUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("HKWarehouseInUser", oldValue, _hKWarehouseInUser);
					OnMappingPropertyChanged("HKWarehouseInUser", oldValue, _hKWarehouseInUser);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with three-state change rules.
        /// </summary>
        [ColumnMapping(Name="IsMerger")]
        public System.Nullable<bool> IsMerger {
            get { return _isMerger; }
            set
            {
                System.Nullable<bool> oldValue = _isMerger;
                _isMerger = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IsMerger", oldValue, _isMerger);
					OnMappingPropertyChanged("IsMerger", oldValue, _isMerger);
                }
            }
        }

        /// <summary>
        /// SubStr(20) column with the standard string change test.
        /// </summary>
        [ColumnMapping(Name="OtherChannel")]
        public string OtherChannel {
            get { return _otherChannel; }
            set
            {
                string oldValue = _otherChannel;
				_otherChannel = value.SubStr(20);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OtherChannel", oldValue, _otherChannel);
						OnMappingPropertyChanged("OtherChannel", oldValue, _otherChannel);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column. Nothing in this class fills it automatically, so it stays null
        /// until assigned.
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public System.Nullable<System.DateTime> CreateTime {
            get { return _createTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _createTime;
                _createTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// The property and column name both begin with a lowercase letter, and the name string
        /// passed to both events is "bllPass" in that exact casing.
        /// </summary>
        [ColumnMapping(Name="bllPass")]
        public System.Nullable<int> bllPass {
            get { return _bllPass; }
            set
            {
                System.Nullable<int> oldValue = _bllPass;
                _bllPass = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("bllPass", oldValue, _bllPass);
					OnMappingPropertyChanged("bllPass", oldValue, _bllPass);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column with tick-based comparison.
        /// </summary>
        [ColumnMapping(Name="OffChelfTime")]
        public System.Nullable<System.DateTime> OffChelfTime {
            get { return _offChelfTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _offChelfTime;
                _offChelfTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OffChelfTime", oldValue, _offChelfTime);
					OnMappingPropertyChanged("OffChelfTime", oldValue, _offChelfTime);
                }
            }
        }

        /// <summary>
        /// SubStr(10) column, the same limit as AddedServices.
        /// </summary>
        [ColumnMapping(Name="FinishedAddedServices")]
        public string FinishedAddedServices {
            get { return _finishedAddedServices; }
            set
            {
                string oldValue = _finishedAddedServices;
				_finishedAddedServices = value.SubStr(10);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("FinishedAddedServices", oldValue, _finishedAddedServices);
						OnMappingPropertyChanged("FinishedAddedServices", oldValue, _finishedAddedServices);
                }
            }
        }

        /// <summary>
        /// Nullable bool column, independent of IsQuickTurn further down.
        /// </summary>
        [ColumnMapping(Name="IsQuick")]
        public System.Nullable<bool> IsQuick {
            get { return _isQuick; }
            set
            {
                System.Nullable<bool> oldValue = _isQuick;
                _isQuick = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IsQuick", oldValue, _isQuick);
					OnMappingPropertyChanged("IsQuick", oldValue, _isQuick);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="ProductChannelID")]
        public System.Nullable<int> ProductChannelID {
            get { return _productChannelID; }
            set
            {
                System.Nullable<int> oldValue = _productChannelID;
                _productChannelID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ProductChannelID", oldValue, _productChannelID);
					OnMappingPropertyChanged("ProductChannelID", oldValue, _productChannelID);
                }
            }
        }
        
        /// <summary>
        /// SubStr(50) column with the standard string change test.
        /// </summary>
        [ColumnMapping(Name="ShipperOrderNo")]
        public string ShipperOrderNo {
            get { return _shipperOrderNo; }
            set
            {
                string oldValue = _shipperOrderNo;
				_shipperOrderNo = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ShipperOrderNo", oldValue, _shipperOrderNo);
						OnMappingPropertyChanged("ShipperOrderNo", oldValue, _shipperOrderNo);
                }
            }
        }
		
		/// <summary>
		/// SubStr(3) gives this column the smallest limit in the class. The change test still
		/// compares the full raw argument with the stored earlier result.
		/// </summary>
		[ColumnMapping(Name="WarehouseOperateMode")]
        public string WarehouseOperateMode {
            get { return _warehouseOperateMode; }
            set
            {
                string oldValue = _warehouseOperateMode;
				_warehouseOperateMode = value.SubStr(3);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("WarehouseOperateMode", oldValue, _warehouseOperateMode);
						OnMappingPropertyChanged("WarehouseOperateMode", oldValue, _warehouseOperateMode);
                }
            }
        }

        /// <summary>
        /// SubStr(200) column.
        /// </summary>
        [ColumnMapping(Name="AttachParam")]
        public string AttachParam {
            get { return _attachParam; }
            set
            {
                string oldValue = _attachParam;
				_attachParam = value.SubStr(200);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("AttachParam", oldValue, _attachParam);
						OnMappingPropertyChanged("AttachParam", oldValue, _attachParam);
                }
            }
        }

        /// <summary>
        /// SubStr(200) column with the same handling as AttachParam.
        /// </summary>
        [ColumnMapping(Name="ReceiptItemPicture")]
        public string ReceiptItemPicture {
            get { return _receiptItemPicture; }
            set
            {
                string oldValue = _receiptItemPicture;
				_receiptItemPicture = value.SubStr(200);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ReceiptItemPicture", oldValue, _receiptItemPicture);
						OnMappingPropertyChanged("ReceiptItemPicture", oldValue, _receiptItemPicture);
                }
            }
        }

        /// <summary>
        /// Typed long like the primary key TransportFormMstID, but it is an ordinary column: not
        /// auto-increment, and it raises both events.
        /// </summary>
        [ColumnMapping(Name="SourceTransportFromMstID")]
        public System.Nullable<long> SourceTransportFromMstID {
            get { return _sourceTransportFromMstID; }
            set
            {
                System.Nullable<long> oldValue = _sourceTransportFromMstID;
                _sourceTransportFromMstID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SourceTransportFromMstID", oldValue, _sourceTransportFromMstID);
					OnMappingPropertyChanged("SourceTransportFromMstID", oldValue, _sourceTransportFromMstID);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="PlatformID")]
        public System.Nullable<int> PlatformID {
            get { return _platformID; }
            set
            {
                System.Nullable<int> oldValue = _platformID;
                _platformID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("PlatformID", oldValue, _platformID);
					OnMappingPropertyChanged("PlatformID", oldValue, _platformID);
                }
            }
        }

        /// <summary>
        /// Nullable int column, set independently of OpenBoxTime below.
        /// </summary>
        [ColumnMapping(Name="OpenBoxUser")]
        public System.Nullable<int> OpenBoxUser {
            get { return _openBoxUser; }
            set
            {
                System.Nullable<int> oldValue = _openBoxUser;
                _openBoxUser = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OpenBoxUser", oldValue, _openBoxUser);
					OnMappingPropertyChanged("OpenBoxUser", oldValue, _openBoxUser);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column with tick-based comparison.
        /// </summary>
        [ColumnMapping(Name="OpenBoxTime")]
        public System.Nullable<System.DateTime> OpenBoxTime {
            get { return _openBoxTime; }
            set
            {
                System.Nullable<System.DateTime> oldValue = _openBoxTime;
                _openBoxTime = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OpenBoxTime", oldValue, _openBoxTime);
					OnMappingPropertyChanged("OpenBoxTime", oldValue, _openBoxTime);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with three-state change rules.
        /// </summary>
        [ColumnMapping(Name="IsQuickTurn")]
        public System.Nullable<bool> IsQuickTurn {
            get { return _isQuickTurn; }
            set
            {
                System.Nullable<bool> oldValue = _isQuickTurn;
                _isQuickTurn = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
					OnMappingPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
                }
            }
        }

        /// <summary>
        /// SubStr(20) column.
        /// </summary>
        [ColumnMapping(Name="IVRCode")]
        public string IVRCode {
            get { return _iVRCode; }
            set
            {
                string oldValue = _iVRCode;
				_iVRCode = value.SubStr(20);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IVRCode", oldValue, _iVRCode);
						OnMappingPropertyChanged("IVRCode", oldValue, _iVRCode);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="CarryPort")]
        public System.Nullable<int> CarryPort {
            get { return _carryPort; }
            set
            {
                System.Nullable<int> oldValue = _carryPort;
                _carryPort = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("CarryPort", oldValue, _carryPort);
					OnMappingPropertyChanged("CarryPort", oldValue, _carryPort);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="IsFreePostage")]
        public System.Nullable<bool> IsFreePostage {
            get { return _isFreePostage; }
            set
            {
                System.Nullable<bool> oldValue = _isFreePostage;
                _isFreePostage = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IsFreePostage", oldValue, _isFreePostage);
					OnMappingPropertyChanged("IsFreePostage", oldValue, _isFreePostage);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="SalesStaff")]
        public System.Nullable<int> SalesStaff {
            get { return _salesStaff; }
            set
            {
                System.Nullable<int> oldValue = _salesStaff;
                _salesStaff = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("SalesStaff", oldValue, _salesStaff);
					OnMappingPropertyChanged("SalesStaff", oldValue, _salesStaff);
                }
            }
        }

        /// <summary>
        /// Decimal column. 5 and 5.0 compare equal, so no event fires, but the stored scale follows
        /// the latest assignment.
        /// </summary>
        [ColumnMapping(Name="DiscountValue")]
        public System.Nullable<decimal> DiscountValue {
            get { return _discountValue; }
            set
            {
                System.Nullable<decimal> oldValue = _discountValue;
                _discountValue = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("DiscountValue", oldValue, _discountValue);
					OnMappingPropertyChanged("DiscountValue", oldValue, _discountValue);
                }
            }
        }

        /// <summary>
        /// SubStr(500) column, the same limit as Remarks.
        /// </summary>
        [ColumnMapping(Name="DiscountDescription")]
        public string DiscountDescription {
            get { return _discountDescription; }
            set
            {
                string oldValue = _discountDescription;
				_discountDescription = value.SubStr(500);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("DiscountDescription", oldValue, _discountDescription);
						OnMappingPropertyChanged("DiscountDescription", oldValue, _discountDescription);
                }
            }
        }

        /// <summary>
        /// SubStr(10) column.
        /// </summary>
        [ColumnMapping(Name="TaxMode")]
        public string TaxMode {
            get { return _taxMode; }
            set
            {
                string oldValue = _taxMode;
				_taxMode = value.SubStr(10);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("TaxMode", oldValue, _taxMode);
						OnMappingPropertyChanged("TaxMode", oldValue, _taxMode);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with three-state change rules.
        /// </summary>
        [ColumnMapping(Name="GoodLocking")]
        public System.Nullable<bool> GoodLocking {
            get { return _goodLocking; }
            set
            {
                System.Nullable<bool> oldValue = _goodLocking;
                _goodLocking = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("GoodLocking", oldValue, _goodLocking);
					OnMappingPropertyChanged("GoodLocking", oldValue, _goodLocking);
                }
            }
        }

        /// <summary>
        /// SubStr(50) column, a larger limit than the 40 used for OSDeliveryCode and
        /// OSDeliveryCodeEx.
        /// </summary>
        [ColumnMapping(Name="OSDeliveryCodePackage")]
        public string OSDeliveryCodePackage {
            get { return _oSDeliveryCodePackage; }
            set
            {
                string oldValue = _oSDeliveryCodePackage;
				_oSDeliveryCodePackage = value.SubStr(50);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("OSDeliveryCodePackage", oldValue, _oSDeliveryCodePackage);
						OnMappingPropertyChanged("OSDeliveryCodePackage", oldValue, _oSDeliveryCodePackage);
                }
            }
        }

        /// <summary>
        /// Nullable int column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="DesignationDiscountID")]
        public System.Nullable<int> DesignationDiscountID {
            get { return _designationDiscountID; }
            set
            {
                System.Nullable<int> oldValue = _designationDiscountID;
                _designationDiscountID = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("DesignationDiscountID", oldValue, _designationDiscountID);
					OnMappingPropertyChanged("DesignationDiscountID", oldValue, _designationDiscountID);
                }
            }
        }

        /// <summary>
        /// SubStr(40) column.
        /// </summary>
        [ColumnMapping(Name="ExpressCompanyCode")]
        public string ExpressCompanyCode {
            get { return _expressCompanyCode; }
            set
            {
                string oldValue = _expressCompanyCode;
				_expressCompanyCode = value.SubStr(40);
                if (value != null ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
						OnMappingPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                }
            }
        }

        /// <summary>
        /// Nullable bool column with the standard setter.
        /// </summary>
        [ColumnMapping(Name="IsClaimRush")]
        public System.Nullable<bool> IsClaimRush {
            get { return _isClaimRush; }
            set
            {
                System.Nullable<bool> oldValue = _isClaimRush;
                _isClaimRush = value;
                if (value.HasValue ? !value.Equals(oldValue) : true) {
                    OnPropertyChanged("IsClaimRush", oldValue, _isClaimRush);
					OnMappingPropertyChanged("IsClaimRush", oldValue, _isClaimRush);
                }
            }
        }
        /// <summary>
        /// Last property in the older layout, with the same nullable bool setter as IsClaimRush.
        /// </summary>
        [ColumnMapping(Name="ClaimStatus")]
        public System.Nullable<bool> ClaimStatus
        {
            get { return _claimStatus; }
            set
            {
                System.Nullable<bool> oldValue = _claimStatus;
                _claimStatus = value;
                if (value.HasValue ? !value.Equals(oldValue) : true)
                {
                    OnPropertyChanged("ClaimStatus", oldValue, _claimStatus);
                    OnMappingPropertyChanged("ClaimStatus", oldValue, _claimStatus);
                }
            }
        }
        /// <summary>
        /// From here on, the backing fields are declared next to their properties rather than in
        /// the Private members region. They start as null like the rest.
        /// </summary>
        private DateTime? _foreignShelvesTime;
        /// <summary>
        /// 字段说明：国外仓上架时间
        /// 对应数据库字段名:ForeignShelvesTime
        /// </summary>
        [ColumnMapping(Name = "ForeignShelvesTime")]
        public DateTime? ForeignShelvesTime
        {
            get { return _foreignShelvesTime; }
            set
            {
                var oldValue = _foreignShelvesTime;
                _foreignShelvesTime = value;
                // Written as value == null || !value.Equals(oldValue). This is the same rule as
                // the older ternary form: null always notifies, and otherwise an unequal value
                // notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignShelvesTime", oldValue, _foreignShelvesTime);
                    OnMappingPropertyChanged("ForeignShelvesTime", oldValue, _foreignShelvesTime);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column in the newer layout with tick-based comparison.
        /// </summary>
        private DateTime? _foreignCustomerOutTime;
        /// <summary>
        /// 字段说明：客户自提出库时间
        /// 对应数据库字段名:ForeignCustomerOutTime
        /// </summary>
        [ColumnMapping(Name = "ForeignCustomerOutTime")]
        public DateTime? ForeignCustomerOutTime
        {
            get { return _foreignCustomerOutTime; }
            set
            {
                var oldValue = _foreignCustomerOutTime;
                _foreignCustomerOutTime = value;
                // Because of short-circuit evaluation, Equals is never called when value is null.
                // With old and new both holding the same instant, the condition is false and no
                // event fires.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignCustomerOutTime", oldValue, _foreignCustomerOutTime);
                    OnMappingPropertyChanged("ForeignCustomerOutTime", oldValue, _foreignCustomerOutTime);
                }
            }
        }

        /// <summary>
        /// Nullable int column in the newer layout. For example, 12 replaced by 12 raises nothing,
        /// and 12 replaced by null raises both events.
        /// </summary>
        private int? _foreignCustomerOutUser;
        /// <summary>
        /// 字段说明：客户自提出库操作人
        /// 对应数据库字段名:ForeignCustomerOutUser
        /// </summary>
        [ColumnMapping(Name = "ForeignCustomerOutUser")]
        public int? ForeignCustomerOutUser
        {
            get { return _foreignCustomerOutUser; }
            set
            {
                var oldValue = _foreignCustomerOutUser;
                _foreignCustomerOutUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignCustomerOutUser", oldValue, _foreignCustomerOutUser);
                    OnMappingPropertyChanged("ForeignCustomerOutUser", oldValue, _foreignCustomerOutUser);
                }
            }
        }

        /// <summary>
        /// Nullable int column. The summary links it to a code table, but the setter performs no
        /// range or membership check, so any int is stored.
        /// </summary>
        private int? _settlementMode;
        /// <summary>
        /// 字段说明：结算模式(JC_SettlementMode)
        /// 对应数据库字段名:SettlementMode
        /// </summary>
        [ColumnMapping(Name = "SettlementMode")]
        public int? SettlementMode
        {
            get { return _settlementMode; }
            set
            {
                var oldValue = _settlementMode;
                _settlementMode = value;
                // Same null-or-unequal rule. For example, old 2 and new 3 fails Equals and raises
                // both events with 2 and 3.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SettlementMode", oldValue, _settlementMode);
                    OnMappingPropertyChanged("SettlementMode", oldValue, _settlementMode);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime column in the newer layout.
        /// </summary>
        private DateTime? _logisticOrderCreateTime;
        /// <summary>
        /// 字段说明：向物流下单日期
        /// 对应数据库字段名:LogisticOrderCreateTime
        /// </summary>
        [ColumnMapping(Name = "LogisticOrderCreateTime")]
        public DateTime? LogisticOrderCreateTime
        {
            get { return _logisticOrderCreateTime; }
            set
            {
                var oldValue = _logisticOrderCreateTime;
                _logisticOrderCreateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticOrderCreateTime", oldValue, _logisticOrderCreateTime);
                    OnMappingPropertyChanged("LogisticOrderCreateTime", oldValue, _logisticOrderCreateTime);
                }
            }
        }

        /// <summary>
        /// Nullable int column with no validation in the setter; the stored value is whatever the
        /// caller passes.
        /// </summary>
        private int? _packageState;
        /// <summary>
        /// 字段说明：物流下单状态(Logistics_PackageState)
        /// 对应数据库字段名:PackageState
        /// </summary>
        [ColumnMapping(Name = "PackageState")]
        public int? PackageState
        {
            get { return _packageState; }
            set
            {
                var oldValue = _packageState;
                _packageState = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PackageState", oldValue, _packageState);
                    OnMappingPropertyChanged("PackageState", oldValue, _packageState);
                }
            }
        }

        /// <summary>
        /// String column with no SubStr step, unlike most older string columns. Its length is
        /// whatever the caller supplies.
        /// </summary>
        private string _logisticsCompanyFrom;
        /// <summary>
        /// 字段说明：下单物流公司(WLLogisticsCompany)
        /// 对应数据库字段名:LogisticsCompanyFrom
        /// </summary>
        [ColumnMapping(Name = "LogisticsCompanyFrom")]
        public string LogisticsCompanyFrom
        {
            get { return _logisticsCompanyFrom; }
            set
            {
                var oldValue = _logisticsCompanyFrom;
                _logisticsCompanyFrom = value;
                // For strings, Equals is ordinal, so case or whitespace differences count as
                // changes and notify.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsCompanyFrom", oldValue, _logisticsCompanyFrom);
                    OnMappingPropertyChanged("LogisticsCompanyFrom", oldValue, _logisticsCompanyFrom);
                }
            }
        }

        /// <summary>
        /// String column stored without SubStr, with the same change rules as LogisticsCompanyFrom.
        /// </summary>
        private string _logisticsCompanyName;
        /// <summary>
        /// 字段说明：下单物流公司名称
        /// 对应数据库字段名:LogisticsCompanyName
        /// </summary>
        [ColumnMapping(Name = "LogisticsCompanyName")]
        public string LogisticsCompanyName
        {
            get { return _logisticsCompanyName; }
            set
            {
                var oldValue = _logisticsCompanyName;
                _logisticsCompanyName = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsCompanyName", oldValue, _logisticsCompanyName);
                    OnMappingPropertyChanged("LogisticsCompanyName", oldValue, _logisticsCompanyName);
                }
            }
        }

        /// <summary>
        /// Nullable int column, the last mapped property. After it comes transortOrderMsts, which
        /// has no ColumnMapping and no change events.
        /// </summary>
        private int? _shippingTypeFlag;
        /// <summary>
        /// 字段说明：分箱包裹的发货类型
        /// 对应数据库字段名:ShippingTypeFlag
        /// </summary>
        [ColumnMapping(Name = "ShippingTypeFlag")]
        public int? ShippingTypeFlag
        {
            get { return _shippingTypeFlag; }
            set
            {
                var oldValue = _shippingTypeFlag;
                _shippingTypeFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ShippingTypeFlag", oldValue, _shippingTypeFlag);
                    OnMappingPropertyChanged("ShippingTypeFlag", oldValue, _shippingTypeFlag);
                }
            }
        }

        /// <summary>
        /// 该预报所属的转运单(非字段，调用方按需填入)
        /// </summary>
        public System.Collections.Generic.List<TR_TransportOrderMst> transortOrderMsts { get; set; }

		#endregion
	}
}
#endregion
