/*
 * Maps one TR_LableTable row to an entity whose setters store each column value and report changes
 * to the base-class hooks. Each setter keeps the previous value and assigns the new one. It then
 * calls OnPropertyChanged with the old and new value whenever the new value is null or differs
 * from the old, and for every column but Id it also calls OnMappingPropertyChanged. OrderCode,
 * OrderCodeNew and Sign store the result of SubStr rather than the raw value.
 */
using System;
using MariaDbSqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    [Serializable]
    [TableMapping(Name = "TR_LableTable", PrimaryKey = "Id",DefaultOrderBy = " Id Desc")]
    public class TR_LableTable : BaseEntity
    {
        /// <summary>
        /// Nullable, so a new instance starts with Id null rather than 0.
        /// </summary>
        private int? _id;
        private string _orderCode;
        private string _orderCodeNew;
        private string _sign;
        private string _requestContent;
        private string _responseContent;
        private DateTime? _createTime;

        [ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
			get {   return _id;   }   
			set
			{   
				var oldValue = _id;   
				_id = value;   
				// A null assignment always raises the notification, even when Id was already null;
				// non-null values notify only when they differ from the previous one.
				if( value == null || !value.Equals( oldValue))   
				{      
					// Id changes go only to OnPropertyChanged and never to
					// OnMappingPropertyChanged.
					OnPropertyChanged( "Id", oldValue, _id );   
				}
			}
		}

        [ColumnMapping(Name = "OrderCode")]
        public string OrderCode
        {
            get { return _orderCode; }
            set
            {
                var oldValue = _orderCode;
				// The field gets the SubStr(50) result, while the check below compares the raw
				// value with the old stored value, so the stored and compared values are not
				// always the same string.
				_orderCode = value.SubStr( 50 );
                // String Equals is ordinal and case-sensitive, so changing "ab12" to "AB12" counts
                // as a change and notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderCode", oldValue, _orderCode);
                    OnMappingPropertyChanged("OrderCode", oldValue, _orderCode);
                }
            }
        }

        [ColumnMapping(Name = "OrderCodeNew")]
        public string OrderCodeNew
        {
            get { return _orderCodeNew; }
            set
            {
                var oldValue = _orderCodeNew;
				_orderCodeNew = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderCodeNew", oldValue, _orderCodeNew);
                    OnMappingPropertyChanged("OrderCodeNew", oldValue, _orderCodeNew);
                }
            }
        }

        [ColumnMapping(Name = "Sign")]
        public string Sign
        {
            get { return _sign; }
            set
            {
                var oldValue = _sign;
				// Sign is passed through SubStr with 100 instead of the 50 used by both order-code
				// columns.
				_sign = value.SubStr( 100 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Sign", oldValue, _sign);
                    OnMappingPropertyChanged("Sign", oldValue, _sign);
                }
            }
        }

        [ColumnMapping(Name = "RequestContent")]
        public string RequestContent
        {
            get { return _requestContent; }
            set
            {
                var oldValue = _requestContent;
                // The content is stored as given, with no SubStr step, so its length is not
                // handled here.
                _requestContent = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RequestContent", oldValue, _requestContent);
                    OnMappingPropertyChanged("RequestContent", oldValue, _requestContent);
                }
            }
        }

        [ColumnMapping(Name = "ResponseContent")]
        public string ResponseContent
        {
            get { return _responseContent; }
            set
            {
                var oldValue = _responseContent;
                _responseContent = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ResponseContent", oldValue, _responseContent);
                    OnMappingPropertyChanged("ResponseContent", oldValue, _responseContent);
                }
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime? Equals compares only ticks, so the same clock value with a different
                // DateTimeKind counts as unchanged and raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
    }
}
