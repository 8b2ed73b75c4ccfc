/*
 * Holds one row of the RebateDelta table. The row carries a difference amount tied to an order
 * serial number and a delivery code, along with currency id and name, a rate, and request fields:
 * key, requester, state, error code and text, response XML and date. Values live in private
 * nullable fields. Each setter writes its field and then, unless the new value is non-null and
 * equal to the old one, raises OnPropertyChanged and, for every column except DeltaId,
 * OnMappingPropertyChanged. Most string columns go through SubStr with a per-column limit before
 * storing; ResponseXml does not.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity.Rebate
{
	/// <summary>
	/// 饿汇订单差额表
	/// </summary>
	[Serializable]
	[TableMapping(Name = "RebateDelta", PrimaryKey = "DeltaId", DefaultOrderBy = " DeltaId Desc")]
	public class RebateDelta:BaseEntity
	{
		#region Public Members

        /// <summary>
		/// 差额表自增Id
        /// </summary>
		[ColumnMapping(Name = "DeltaId", AutoIncrement = true)]
	    public int? DeltaId
		{
            get
            {
			    return _deltaId;
            }
            set
            {
                // temp keeps the pre-assignment key boxed, so the old value can still be handed to
                // OnPropertyChanged after the field is overwritten.
                object temp = _deltaId;
                _deltaId = value;
                // Setting DeltaId to null always fires, even from null. Setting 12 when it is
                // already 12 is silent, because Nullable<int>.Equals(object) unwraps to an int
                // comparison with the boxed old value.
                if (!(value != null && value.Equals(temp)))
                {
                    // DeltaId is the only property in this class that raises the property
                    // notification without the mapping notification.
                    OnPropertyChanged("DeltaId", temp, _deltaId);
                }
            }
        }
		/// <summary>
        /// 用户邮箱
        /// </summary>
		[ColumnMapping(Name = "UserEmail")]
	    public string UserEmail
		{
            get
            {
			    return _userEmail;
            }
            set
            {
                object temp = _userEmail;
                // UserEmail stores value.SubStr(200), and the handlers get that stored result as
                // the new value.
                _userEmail = value.SubStr(200);
                // temp holds the previously stored text while value is the raw input before
                // SubStr. The test therefore compares the input itself, not what will be stored,
                // against the old field.
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("UserEmail", temp, _userEmail);

                    OnMappingPropertyChanged("UserEmail", temp, _userEmail);
                }
            }
        }
		/// <summary>
        /// 订单流水号
        /// </summary>
		[ColumnMapping(Name = "SeralNo")]
	    public string SeralNo
		{
            get
            {
			    return _seralNo;
            }
            set
            {
                object temp = _seralNo;
                _seralNo = value.SubStr(200);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("SeralNo", temp, _seralNo);

                    OnMappingPropertyChanged("SeralNo", temp, _seralNo);
                }
            }
        }
		/// <summary>
        /// 派件订单号
        /// </summary>
		[ColumnMapping(Name = "DeliveryCode")]
	    public string DeliveryCode
		{
            get
            {
			    return _deliveryCode;
            }
            set
            {
                object temp = _deliveryCode;
                // DeliveryCode uses the same 200 limit as UserEmail, SeralNo and Requester.
                _deliveryCode = value.SubStr(200);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("DeliveryCode", temp, _deliveryCode);

                    OnMappingPropertyChanged("DeliveryCode", temp, _deliveryCode);
                }
            }
        }
		/// <summary>
        /// 差额金额
        /// </summary>
		[ColumnMapping(Name = "Amount")]
	    public decimal? Amount
		{
            get
            {
			    return _amount;
            }
            set
            {
                object temp = _amount;
                // Amount is compared by decimal value, so 3.50 replacing 3.5 counts as equal: no
                // notification fires, though the stored scale becomes 3.50. No sign or range check
                // is made, so zero and negative differences are stored as given.
                _amount = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Amount", temp, _amount);

                    OnMappingPropertyChanged("Amount", temp, _amount);
                }
            }
        }
		/// <summary>
        /// 币种编码
        /// </summary>
		[ColumnMapping(Name = "CurrencyId")]
	    public int? CurrencyId
		{
            get
            {
			    return _currencyId;
            }
            // CurrencyId and CurrencyName have separate setters, and nothing here checks that the
            // name matches the id. Callers must set both to keep them consistent.
            set
            {
                object temp = _currencyId;
                _currencyId = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("CurrencyId", temp, _currencyId);

                    OnMappingPropertyChanged("CurrencyId", temp, _currencyId);
                }
            }
        }
		/// <summary>
        /// 币种名称
        /// </summary>
		[ColumnMapping(Name = "CurrencyName")]
	    public string CurrencyName
		{
            get
            {
			    return _currencyName;
            }
            set
            {
                object temp = _currencyName;
                // CurrencyName has a limit of 50, the smallest among this class's SubStr calls.
                _currencyName = value.SubStr(50);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("CurrencyName", temp, _currencyName);

                    OnMappingPropertyChanged("CurrencyName", temp, _currencyName);
                }
            }
        }
		/// <summary>
        /// 比率
        /// </summary>
		[ColumnMapping(Name = "DeltaRate")]
	    public decimal? DeltaRate
		{
            get
            {
			    return _deltaRate;
            }
            set
            {
                object temp = _deltaRate;
                // The same decimal rule as Amount applies: 0.1 set over 0.10 is silent. No bounds
                // are enforced on the rate.
                _deltaRate = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("DeltaRate", temp, _deltaRate);

                    OnMappingPropertyChanged("DeltaRate", temp, _deltaRate);
                }
            }
        }
		/// <summary>
        /// 请求号
        /// </summary>
		[ColumnMapping(Name = "RequestKey")]
	    public string RequestKey
		{
            get
            {
			    return _requestKey;
            }
            set
            {
                object temp = _requestKey;
                // RequestKey has a 500 limit, second only to ErrorDesc's 2000 in this class.
                _requestKey = value.SubStr(500);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("RequestKey", temp, _requestKey);

                    OnMappingPropertyChanged("RequestKey", temp, _requestKey);
                }
            }
        }
		/// <summary>
        /// 错误代码
        /// </summary>
		[ColumnMapping(Name = "ErrorCode")]
	    public int? ErrorCode
		{
            get
            {
			    return _errorCode;
            }
            set
            {
                object temp = _errorCode;
                // ErrorCode accepts any integer. Zero and negative codes are stored and compared
                // like any other value, and only null counts as a change every time.
                _errorCode = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("ErrorCode", temp, _errorCode);

                    OnMappingPropertyChanged("ErrorCode", temp, _errorCode);
                }
            }
        }
		/// <summary>
        /// 错误描述
        /// </summary>
		[ColumnMapping(Name = "ErrorDesc")]
	    public string ErrorDesc
		{
            get
            {
			    return _errorDesc;
            }
            set
            {
                object temp = _errorDesc;
                // ErrorDesc has the largest SubStr limit in this class, 2000; the handlers receive
                // the SubStr result as the new value.
                _errorDesc = value.SubStr(2000);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("ErrorDesc", temp, _errorDesc);

                    OnMappingPropertyChanged("ErrorDesc", temp, _errorDesc);
                }
            }
        }
		/// <summary>
        /// 请求人
        /// </summary>
		[ColumnMapping(Name = "Requester")]
	    public string Requester
		{
            get
            {
			    return _requester;
            }
            set
            {
                object temp = _requester;
                _requester = value.SubStr(200);
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("Requester", temp, _requester);

                    OnMappingPropertyChanged("Requester", temp, _requester);
                }
            }
        }
		/// <summary>
        /// 请求状态
        /// </summary>
		[ColumnMapping(Name = "RequestState")]
	    public int? RequestState
		{
            get
            {
			    return _requestState;
            }
            set
            {
                object temp = _requestState;
                // RequestState is a plain int?; no set of allowed states is enforced here, so any
                // integer is stored.
                _requestState = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("RequestState", temp, _requestState);

                    OnMappingPropertyChanged("RequestState", temp, _requestState);
                }
            }
        }
		/// <summary>
        /// 响应Xml
        /// </summary>
		[ColumnMapping(Name = "ResponseXml")]
	    public string ResponseXml
		{
            get
            {
			    return _responseXml;
            }
            set
            {
                object temp = _responseXml;
                // ResponseXml is the one string column here stored exactly as passed, with no
                // SubStr call, so this setter places no bound on its length.
                _responseXml = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("ResponseXml", temp, _responseXml);

                    OnMappingPropertyChanged("ResponseXml", temp, _responseXml);
                }
            }
        }
		/// <summary>
        /// 请求日期
        /// </summary>
		[ColumnMapping(Name = "RequestDate")]
	    public DateTime? RequestDate
		{
            get
            {
			    return _requestDate;
            }
            set
            {
                object temp = _requestDate;
                // DateTime equality compares ticks only, so the same instant with a different
                // DateTimeKind is treated as unchanged and raises nothing.
                _requestDate = value;
                if (!(value != null && value.Equals(temp)))
                {
                    OnPropertyChanged("RequestDate", temp, _requestDate);

                    OnMappingPropertyChanged("RequestDate", temp, _requestDate);
                }
            }
        }


		#endregion

		#region Private Members

        /// <summary>
        /// The names passed to OnPropertyChanged, the ColumnMapping names and the property names
        /// are the same strings throughout, so renaming a property means changing those literals by
        /// hand.
        /// </summary>
        private int? _deltaId;
        private string _userEmail;
        private string _seralNo;
        private string _deliveryCode;
        private decimal? _amount;
        private int? _currencyId;
        private string _currencyName;
        private decimal? _deltaRate;
        private string _requestKey;
        private int? _errorCode;
        private string _errorDesc;
        private string _requester;
        private int? _requestState;
        private string _responseXml;
        private DateTime? _requestDate;


		#endregion

    }
}
