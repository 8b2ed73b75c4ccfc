/*
 * Plain data classes that FPXChannelAPI and FPXBLL serialize into FPX request bodies, or fill from
 * FPX replies and pushed status messages. Property names follow the lowercase and snake_case
 * spelling of the message fields, so renaming one changes the JSON key it maps to. Every value is
 * carried as a string, apart from the token lifetime and the nested lists and arrays.
 */
using System.Collections.Generic;

namespace Beyond.Business.FPX
{
    /// <summary>
    /// One package status from a pushed message. GetTracking reads it either directly from a single
    /// message or as an item of a batch, and uses status and dataTime.
    /// </summary>
    public class FPXPackageStatus
    {
        private string _issueFlag;
        public string issueFlag
        {
            get { return _issueFlag; }
            set { _issueFlag = value; }
        }

        private string _packageCode;
        public string packageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }

        private string _shippingNo;
        public string shippingNo
        {
            get { return _shippingNo; }
            set { _shippingNo = value; }
        }

        private string _msg_type;
        public string msg_type
        {
            get { return _msg_type; }
            set { _msg_type = value; }
        }

        private string _status;
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        private string _dataTime;
        public string dataTime
        {
            get { return _dataTime; }
            set { _dataTime = value; }
        }

    }

    /// <summary>
    /// Batch form of a pushed message. GetTracking copies its dataTime onto every item in pkgList.
    /// </summary>
    public class FPXBatchPackageStatus
    {
        private string _msg_type;

        public string msg_type
        {
            get { return _msg_type; }
            set { _msg_type = value; }
        }


        private List<FPXPackageStatus> _pkgList;
        public List<FPXPackageStatus> pkgList
        {
            get { return _pkgList; }
            set { _pkgList = value; }
        }

        private string _dataTime;
        public string dataTime
        {
            get { return _dataTime; }
            set { _dataTime = value; }
        }
    }

    /// <summary>
    /// One entry of a package update request. FPXBLL fills it with WH_ENTRY as packageStatus, the
    /// current time as putawayTime and an empty remark.
    /// </summary>
    public class FPXUpdateStatusParam
    {
        private string _packageCode;
        public string packageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }

        private string _shippingNo;
        public string shippingNo
        {
            get { return _shippingNo; }
            set { _shippingNo = value; }
        }

        private string _packageStatus;
        public string packageStatus
        {
            get { return _packageStatus; }
            set { _packageStatus = value; }
        }

        private string _putawayTime;
        public string putawayTime
        {
            get { return _putawayTime; }
            set { _putawayTime = value; }
        }

        private string _remark;
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
    }

    /// <summary>
    /// Body of the fpx.dps.package.update call. FPXBLL puts at most 20 entries in pkgList per
    /// request.
    /// </summary>
    public class FPXUpdateStatus
    {
        private List<FPXUpdateStatusParam> _pkgList;
        public List<FPXUpdateStatusParam> pkgList
        {
            get { return _pkgList; }
            set { _pkgList = value; }
        }
    }

    /// <summary>
    /// Body of the fpx.dps.package.submit call. CreateForecast puts exactly one package in it, and
    /// DeliveryResult.dataMap uses the same shape.
    /// </summary>
    public class DeliverySubmit
    {
        private List<DeliveryParam> _pkgList;
        public List<DeliveryParam> pkgList
        {
            get { return _pkgList; }
            set
            {
                _pkgList = value;
            }
        }
    }

    /// <summary>
    /// One package for submission. Times are strings that callers format as "yyyy-MM-dd HH:mm:ss",
    /// and the fee is also a string. FPXBLL serializes this class on its own into a queued job.
    /// </summary>
    public class DeliveryParam
    {
        private string _packageCode;
        public string packageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }

        private string _shippingNo;
        public string shippingNo
        {
            get { return _shippingNo; }
            set { _shippingNo = value; }
        }

        private string _consignee;
        public string consignee
        {
            get { return _consignee; }
            set { _consignee = value; }
        }

        private string _deliveryDistrict;
        public string deliveryDistrict
        {
            get { return _deliveryDistrict; }
            set { _deliveryDistrict = value; }
        }

        private string _address;
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        private string _consigneePhone;
        public string consigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        private string _deliveryFee;
        public string deliveryFee
        {
            get { return _deliveryFee; }
            set { _deliveryFee = value; }
        }

        /// <summary>
        /// The explicit null initializers from here on give the same starting value as the
        /// uninitialized fields above.
        /// </summary>
        private string _deliveryType = null;
        public string deliveryType
        {
            get { return _deliveryType; }
            set { _deliveryType = value; }
        }

        private string _currencyType = null;
        public string currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }

        private string _consigneeTel = null;
        public string consigneeTel
        {
            get { return _consigneeTel; }
            set { _consigneeTel = value; }
        }

        private string _outboundTime = null;
        public string outboundTime
        {
            get { return _outboundTime; }
            set { _outboundTime = value; }
        }

        private string _putawayTime = null;
        public string putawayTime
        {
            get { return _putawayTime; }
            set { _putawayTime = value; }
        }

        /// <summary>
        /// FPXBLL sets longitude and latitude to empty strings. CreateForecast copies whatever
        /// createParam holds.
        /// </summary>
        private string _longitude = null;
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }

        private string _latitude = null;
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
    }

    /// <summary>
    /// One error entry from an FPX reply. The code in FPXChannelAPI does not read it.
    /// </summary>
    public class DeliveryErrorParam
    {
        private string _errorCode;
        public string errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private string _errorMessage;
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
    }

    /// <summary>
    /// FPX reply to a submit or update call. Callers compare flag with "success". CreateForecast
    /// also forwards code and message.
    /// </summary>
    public class DeliveryResult
    {
        private string _flag;
        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        private string _code;
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _message;
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        private DeliveryErrorParam[] _errors;
        public DeliveryErrorParam[] errors
        {
            get { return _errors; }
            set { _errors = value; }
        }

        private DeliverySubmit _dataMap;
        public DeliverySubmit dataMap
        {
            get { return _dataMap; }
            set { _dataMap = value; }
        }
    }

    /// <summary>
    /// 获取第三方验证码
    /// </summary>
    public class AccessTokenResult
    {
        /// <summary>
        /// Only access_token is read by GetAccessToken. This lifetime and refresh_token are filled
        /// by deserialization but not used.
        /// </summary>
        private int _expires_in;
        public int expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }

        private string _refresh_token;
        public string refresh_token
        {
            get { return _refresh_token; }
            set { _refresh_token = value; }
        }

        private string _access_token;
        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
    }
}
