/*
 * Holds one flat record of identifiers, codes, user ids, timestamps, flags and amounts for a
 * single transport-from entry, so callers can pass all of them around as one object. Each private
 * field has a public property whose getter and setter pass the value straight through, with no
 * validation, derived values or rules linking fields. There is no constructor, so a new instance
 * has every field null. Each value-type field is wrapped in Nullable, so a value that was never
 * set stays distinct from zero, false or a default date.
 */
using System;
namespace Beyond.Entity.Transport
{
    public class TransportFromAll
    {
        /// <summary>
        /// Backs the property transportFormMstID: the field is spelled From and the property Form,
        /// so searching for either spelling alone misses the other.
        /// </summary>
        private Nullable<long> _transportFromMstID;
        /// <summary>
        /// Null means no Guid was assigned, which is a different state from Guid.Empty.
        /// </summary>
        private Nullable<System.Guid> _transportFromMstGuid;
        /// <summary>
        /// The field and its property both use the Form spelling, unlike the two fields above.
        /// </summary>
        private string _transportFormName;
        private Nullable<int> _orderForm;
        private Nullable<int> _warehouseID;
        /// <summary>
        /// Nullable int, so a record without this id reads as null rather than 0.
        /// </summary>
        private Nullable<int> _oSDeliveryID;
        /// <summary>
        /// The three delivery code strings are stored independently, and nothing here keeps the
        /// short code, the code and the Ex variant consistent with one another.
        /// </summary>
        private string _oSDeliveryShortCode;
        private string _oSDeliveryCode;
        private string _oSDeliveryCodeEx;
        /// <summary>
        /// Order ids here are long while most other ids are int, so copying this value into an int
        /// needs an explicit cast, and that cast overflows above 2147483647.
        /// </summary>
        private Nullable<long> _tradeOrderID;
        private string _taobaoLogisticsID;
        /// <summary>
        /// A single string: nothing here splits or checks it, so any list format inside it depends
        /// entirely on the code that fills it.
        /// </summary>
        private string _productIDS;
        private string _userCode;
        private string _userRemark;
        /// <summary>
        /// Decimal holds weights exactly; zero and negative values are stored as given, and null
        /// means no weight was recorded.
        /// </summary>
        private Nullable<decimal> _weight;
        private Nullable<long> _transportOrderID;
        private string _transportOrderCode;
        /// <summary>
        /// Each time and user pair, such as this one with the next field, is set separately, so a
        /// record can carry a time with no user or a user with no time.
        /// </summary>
        private Nullable<System.DateTime> _domesticWarehouseInTime;
        private Nullable<int> _domesticWarehouseInUser;
        private string _domesticStoreCode;
        private string _domesticStoreCodeEx;
        private Nullable<int> _domesticShelvesUser;
        private Nullable<int> _domesticCheckUser;
        private Nullable<System.DateTime> _domesticCheckTime;
        /// <summary>
        /// Kept as int, unlike the long transportOrderID, so values from the two kinds of id are
        /// not directly interchangeable without a cast.
        /// </summary>
        private Nullable<int> _logisticsTransferMstID;
        private Nullable<int> _logisticsTransferDtlID;
        private Nullable<System.DateTime> _domesticClearanceTime;
        private Nullable<System.DateTime> _foreignClearanceTime;
        private string _country;
        private string _wangWangID;
        private string _sellerWangWangID;
        private string _sellerInfoEx;
        private string _remarks;
        /// <summary>
        /// Both short flags accept any value from -32768 to 32767; this class gives none of them a
        /// meaning.
        /// </summary>
        private Nullable<short> _payFlag;
        private Nullable<short> _statusFlag;
        private Nullable<int> _createUser;
        private Nullable<int> _deleteUser;
        private string _externalCode;
        /// <summary>
        /// A Nullable bool has three states, and a test like finishKey == true is false for null,
        /// so unset reads the same as false in such checks.
        /// </summary>
        private Nullable<bool> _finishKey;
        private Nullable<short> _indemnityFlag;
        /// <summary>
        /// Decimal avoids binary rounding, so 0.1m + 0.2m is exactly 0.3m, which double arithmetic
        /// would not give.
        /// </summary>
        private Nullable<decimal> _indemnityMoney;
        private Nullable<short> _returnFlag;
        private Nullable<System.DateTime> _eventTime;
        /// <summary>
        /// The four EXR fields are separate values with no link between name, count and price, so a
        /// caller must keep them consistent itself.
        /// </summary>
        private string _catalogNameEXR;
        private string _productNameEXR;
        private Nullable<int> _productNumEXR;
        /// <summary>
        /// There is no check that the price is non-negative, and price times productNumEXR is never
        /// computed here.
        /// </summary>
        private Nullable<decimal> _productPriceEXR;
        private Nullable<short> _feeType;
        private Nullable<short> _sendTBFlag;
        /// <summary>
        /// Despite the plural name, this holds one nullable DateTime, not a collection of times.
        /// </summary>
        private Nullable<System.DateTime> _sendTBTimes;
        private Nullable<int> _canvassOrderID;
        private Nullable<System.DateTime> _canvassTime;
        /// <summary>
        /// These three Nullable bool flags default to null rather than false on a new instance.
        /// </summary>
        private Nullable<bool> _oneBagMoreOrder;
        private Nullable<bool> _hasBatteryOper;
        private Nullable<bool> _firstReturn;
        private Nullable<int> _serverUserID;
        private Nullable<System.DateTime> _offReadTime;
        private Nullable<int> _offReadUserID;
        private Nullable<int> _agentCompanyID;
        private Nullable<int> _foreignWarehouseID;
        private string _addedServices;
        private string _channelCode;
        /// <summary>
        /// Another time and user pair set independently, like the domestic warehouse-in pair above.
        /// </summary>
        private Nullable<System.DateTime> _hKWarehouseInTime;
        private Nullable<int> _hKWarehouseInUser;
        private Nullable<bool> _isMerger;
        /// <summary>
        /// Strings default to null, not to an empty string, so readers must allow for null.
        /// </summary>
        private string _otherChannel;

        /// <summary>
        /// The property name uses Form while its field uses From; the value passes through
        /// unchanged.
        /// </summary>
        public Nullable<long> transportFormMstID
        {
            get { return _transportFromMstID; }
            set { _transportFromMstID = value; }
        }

        public Nullable<System.Guid> transportFormMstGuid
        {
            get { return _transportFromMstGuid; }
            set { _transportFromMstGuid = value; }
        }

        public string transportFormName
        {
            get { return _transportFormName; }
            set { _transportFormName = value; }
        }

        public Nullable<int> orderForm
        {
            get { return _orderForm; }
            set { _orderForm = value; }
        }

        public Nullable<int> warehouseID
        {
            get { return _warehouseID; }
            set { _warehouseID = value; }
        }

        public Nullable<int> oSDeliveryID
        {
            get { return _oSDeliveryID; }
            set { _oSDeliveryID = value; }
        }

        public string oSDeliveryShortCode
        {
            get { return _oSDeliveryShortCode; }
            set { _oSDeliveryShortCode = value; }
        }

        public string oSDeliveryCode
        {
            get { return _oSDeliveryCode; }
            set { _oSDeliveryCode = value; }
        }

        public string oSDeliveryCodeEx
        {
            get { return _oSDeliveryCodeEx; }
            set { _oSDeliveryCodeEx = value; }
        }

        public Nullable<long> tradeOrderID
        {
            get { return _tradeOrderID; }
            set { _tradeOrderID = value; }
        }

        public string taobaoLogisticsID
        {
            get { return _taobaoLogisticsID; }
            set { _taobaoLogisticsID = value; }
        }

        public string productIDS
        {
            get { return _productIDS; }
            set { _productIDS = value; }
        }

        public string userCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        public string userRemark
        {
            get { return _userRemark; }
            set { _userRemark = value; }
        }

        /// <summary>
        /// Assigning null clears a weight that was recorded earlier; no unit conversion or rounding
        /// is applied.
        /// </summary>
        public Nullable<decimal> weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public Nullable<long> transportOrderID
        {
            get { return _transportOrderID; }
            set { _transportOrderID = value; }
        }

        public string transportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }

        public Nullable<System.DateTime> domesticWarehouseInTime
        {
            get { return _domesticWarehouseInTime; }
            set { _domesticWarehouseInTime = value; }
        }

        public Nullable<int> domesticWarehouseInUser
        {
            get { return _domesticWarehouseInUser; }
            set { _domesticWarehouseInUser = value; }
        }

        public string domesticStoreCode
        {
            get { return _domesticStoreCode; }
            set { _domesticStoreCode = value; }
        }

        public string domesticStoreCodeEx
        {
            get { return _domesticStoreCodeEx; }
            set { _domesticStoreCodeEx = value; }
        }

        public Nullable<int> domesticShelvesUser
        {
            get { return _domesticShelvesUser; }
            set { _domesticShelvesUser = value; }
        }

        public Nullable<int> domesticCheckUser
        {
            get { return _domesticCheckUser; }
            set { _domesticCheckUser = value; }
        }

        public Nullable<System.DateTime> domesticCheckTime
        {
            get { return _domesticCheckTime; }
            set { _domesticCheckTime = value; }
        }

        public Nullable<int> logisticsTransferMstID
        {
            get { return _logisticsTransferMstID; }
            set { _logisticsTransferMstID = value; }
        }

        public Nullable<int> logisticsTransferDtlID
        {
            get { return _logisticsTransferDtlID; }
            set { _logisticsTransferDtlID = value; }
        }

        public Nullable<System.DateTime> domesticClearanceTime
        {
            get { return _domesticClearanceTime; }
            set { _domesticClearanceTime = value; }
        }

        public Nullable<System.DateTime> foreignClearanceTime
        {
            get { return _foreignClearanceTime; }
            set { _foreignClearanceTime = value; }
        }

        public string country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string wangWangID
        {
            get { return _wangWangID; }
            set { _wangWangID = value; }
        }

        public string sellerWangWangID
        {
            get { return _sellerWangWangID; }
            set { _sellerWangWangID = value; }
        }

        public string sellerInfoEx
        {
            get { return _sellerInfoEx; }
            set { _sellerInfoEx = value; }
        }

        public string remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        public Nullable<short> payFlag
        {
            get { return _payFlag; }
            set { _payFlag = value; }
        }

        public Nullable<short> statusFlag
        {
            get { return _statusFlag; }
            set { _statusFlag = value; }
        }

        public Nullable<int> createUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }

        public Nullable<int> deleteUser
        {
            get { return _deleteUser; }
            set { _deleteUser = value; }
        }

        public string externalCode
        {
            get { return _externalCode; }
            set { _externalCode = value; }
        }

        /// <summary>
        /// Returns the stored three-state value, so a null still reaches callers as null.
        /// </summary>
        public Nullable<bool> finishKey
        {
            get { return _finishKey; }
            set { _finishKey = value; }
        }

        public Nullable<short> indemnityFlag
        {
            get { return _indemnityFlag; }
            set { _indemnityFlag = value; }
        }

        /// <summary>
        /// Passes amounts through with no scale or rounding, so a value keeps whatever precision
        /// the caller supplied.
        /// </summary>
        public Nullable<decimal> indemnityMoney
        {
            get { return _indemnityMoney; }
            set { _indemnityMoney = value; }
        }

        public Nullable<short> returnFlag
        {
            get { return _returnFlag; }
            set { _returnFlag = value; }
        }

        public Nullable<System.DateTime> eventTime
        {
            get { return _eventTime; }
            set { _eventTime = value; }
        }

        public string catalogNameEXR
        {
            get { return _catalogNameEXR; }
            set { _catalogNameEXR = value; }
        }

        public string productNameEXR
        {
            get { return _productNameEXR; }
            set { _productNameEXR = value; }
        }

        public Nullable<int> productNumEXR
        {
            get { return _productNumEXR; }
            set { _productNumEXR = value; }
        }

        public Nullable<decimal> productPriceEXR
        {
            get { return _productPriceEXR; }
            set { _productPriceEXR = value; }
        }

        public Nullable<short> feeType
        {
            get { return _feeType; }
            set { _feeType = value; }
        }

        public Nullable<short> sendTBFlag
        {
            get { return _sendTBFlag; }
            set { _sendTBFlag = value; }
        }

        public Nullable<System.DateTime> sendTBTimes
        {
            get { return _sendTBTimes; }
            set { _sendTBTimes = value; }
        }

        public Nullable<int> canvassOrderID
        {
            get { return _canvassOrderID; }
            set { _canvassOrderID = value; }
        }

        public Nullable<System.DateTime> canvassTime
        {
            get { return _canvassTime; }
            set { _canvassTime = value; }
        }

        public Nullable<bool> oneBagMoreOrder
        {
            get { return _oneBagMoreOrder; }
            set { _oneBagMoreOrder = value; }
        }

        public Nullable<bool> hasBatteryOper
        {
            get { return _hasBatteryOper; }
            set { _hasBatteryOper = value; }
        }

        public Nullable<bool> firstReturn
        {
            get { return _firstReturn; }
            set { _firstReturn = value; }
        }

        public Nullable<int> serverUserID
        {
            get { return _serverUserID; }
            set { _serverUserID = value; }
        }

        public Nullable<System.DateTime> offReadTime
        {
            get { return _offReadTime; }
            set { _offReadTime = value; }
        }

        public Nullable<int> offReadUserID
        {
            get { return _offReadUserID; }
            set { _offReadUserID = value; }
        }

        public Nullable<int> agentCompanyID
        {
            get { return _agentCompanyID; }
            set { _agentCompanyID = value; }
        }

        public Nullable<int> foreignWarehouseID
        {
            get { return _foreignWarehouseID; }
            set { _foreignWarehouseID = value; }
        }

        public string addedServices
        {
            get { return _addedServices; }
            set { _addedServices = value; }
        }

        public string channelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        /// <summary>
        /// Setting this time does not touch hKWarehouseInUser; the two must be assigned separately.
        /// </summary>
        public Nullable<System.DateTime> hKWarehouseInTime
        {
            get { return _hKWarehouseInTime; }
            set { _hKWarehouseInTime = value; }
        }

        public Nullable<int> hKWarehouseInUser
        {
            get { return _hKWarehouseInUser; }
            set { _hKWarehouseInUser = value; }
        }

        public Nullable<bool> isMerger
        {
            get { return _isMerger; }
            set { _isMerger = value; }
        }

        /// <summary>
        /// Like every property in this class, the setter replaces the field outright, and assigning
        /// null clears it.
        /// </summary>
        public string otherChannel
        {
            get { return _otherChannel; }
            set { _otherChannel = value; }
        }

    }
}
