/*
 * Holds one row of the RebateOrderQuery table as a BaseEntity, with TableMapping naming RecordId
 * as the key and RecordId descending as the default order. Each property's ColumnMapping ties it
 * to the column of the same name. Each setter follows one pattern: save the old field value, store
 * the new one, then raise change notifications when the incoming value is null or differs from the
 * old one. String values other than ResponseXml are stored as the result of SubStr with a
 * per-property number, so the getter returns that result, not the string that was assigned.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.Rebate
{
    [Serializable]
    [TableMapping(Name = "RebateOrderQuery", PrimaryKey = "RecordId", DefaultOrderBy = " RecordId Desc")]
    public class RebateOrderQuery : BaseEntity
    {
        #region Model

        /// <summary>
        /// Every backing field is nullable, so a column that was never assigned reads back as null
        /// rather than 0 or a default date.
        /// </summary>
        private int? _recordId;
        private string _userEmail;
        private string _serialNo;
        private string _deliveryCode;
        private string _requestKey;
        private int? _errorCode;
        private string _errorDesc;
        private string _requester;
        private DateTime? _requestDate;
        private int? _requestState;
        private string _responseXml;
        /// <summary>
        /// AutoIncrement is set on this key column alone. Its setter raises only OnPropertyChanged,
        /// while every other column in this class also raises OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "RecordId", AutoIncrement = true)]
        public int? RecordId
        {
            get { return _recordId; }
            set 
            {
                // The old value is captured before the overwrite so that both values can be handed
                // to the notification.
                var oldValue=_recordId;
                _recordId = value;
                // The test uses the incoming value. With the field at 5, setting 5 raises nothing
                // and setting 6 raises the event. Setting null raises it even when the field was
                // already null, because the null test short-circuits before Equals.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RecordId", oldValue, _recordId);
                }
            }
        }
        [ColumnMapping(Name = "UserEmail")]
        public string UserEmail
        {
            get { return _userEmail; }
            set 
            {
                var oldValue=_userEmail;
                // The field takes value.SubStr(200), but the test below compares the raw value
                // with the old field. OnPropertyChanged is raised before OnMappingPropertyChanged.
                _userEmail = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UserEmail", oldValue, _userEmail);
                    OnMappingPropertyChanged("UserEmail", oldValue, _userEmail);
                }
            }
        }
        [ColumnMapping(Name = "SerialNo")]
        public string SerialNo
        {
            get { return _serialNo; }
            set 
            {
                var oldValue=_serialNo;
                _serialNo = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SerialNo", oldValue, _serialNo);
                    OnMappingPropertyChanged("SerialNo", oldValue, _serialNo);
                }
            }
        }
        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set 
            {
                var oldValue=_deliveryCode;
                _deliveryCode = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                    OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                }
            }
        }
        [ColumnMapping(Name = "RequestKey")]
        public string RequestKey
        {
            get { return _requestKey; }
            set 
            {
                var oldValue=_requestKey;
                // RequestKey is given 500, larger than the 200 used for the other short strings
                // here.
                _requestKey = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RequestKey", oldValue, _requestKey);
                    OnMappingPropertyChanged("RequestKey", oldValue, _requestKey);
                }
            }
        }
        [ColumnMapping(Name = "ErrorCode")]
        public int? ErrorCode
        {
            get { return _errorCode; }
            set 
            {
                var oldValue=_errorCode;
                _errorCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ErrorCode", oldValue, _errorCode);
                    OnMappingPropertyChanged("ErrorCode", oldValue, _errorCode);
                }
            }
        }
        [ColumnMapping(Name = "ErrorDesc")]
        public string ErrorDesc
        {
            get { return _errorDesc; }
            set 
            {
                var oldValue=_errorDesc;
                // ErrorDesc uses 2000, the largest number passed to SubStr in this class.
                _errorDesc = value.SubStr(2000);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ErrorDesc", oldValue, _errorDesc);
                    OnMappingPropertyChanged("ErrorDesc", oldValue, _errorDesc);
                }
            }
        }
        [ColumnMapping(Name = "Requester")]
        public string Requester
        {
            get { return _requester; }
            set 
            {
                var oldValue=_requester;
                _requester = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Requester", oldValue, _requester);
                    OnMappingPropertyChanged("Requester", oldValue, _requester);
                }
            }
        }
        [ColumnMapping(Name = "RequestDate")]
        public DateTime? RequestDate
        {
            get { return _requestDate; }
            set 
            {
                var oldValue=_requestDate;
                _requestDate = value;
                // Nullable DateTime equality compares ticks, so a RequestDate that differs only by
                // a millisecond counts as a change and raises both events.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RequestDate", oldValue, _requestDate);
                    OnMappingPropertyChanged("RequestDate", oldValue, _requestDate);
                }
            }
        }
        [ColumnMapping(Name = "RequestState")]
        public int? RequestState
        {
            get { return _requestState; }
            set 
            {
                var oldValue=_requestState;
                _requestState = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RequestState", oldValue, _requestState);
                    OnMappingPropertyChanged("RequestState", oldValue, _requestState);
                }
            }
        }
        [ColumnMapping(Name = "ResponseXml")]
        public string ResponseXml
        {
            get { return _responseXml; }
            set 
            {
                var oldValue=_responseXml;
                // ResponseXml is the one string stored without SubStr, so the whole assigned value
                // is kept and returned by the getter.
                _responseXml = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ResponseXml", oldValue, _responseXml);
                    OnMappingPropertyChanged("ResponseXml", oldValue, _responseXml);
                }
            }
        }
        #endregion Model

    }
}
