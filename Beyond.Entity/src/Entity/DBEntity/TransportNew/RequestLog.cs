using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    [Serializable]
    [TableMappingAttribute(Name = "RequestLog", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public partial class RequestLog : BaseEntity
    {
		#region Private Fields
        /// <summary>
        /// Each record maps to the RequestLog table. The key is a long, so it can grow past int
        /// range, and the default order is newest first.
        /// </summary>
        private long? _id;
        private string _eventType;
        private string _logType;
        private string _requestContent;
        private string _responseContent;
        private DateTime? _requestTime;
        private DateTime? _responseTime;
        private string _remark;
		#endregion
		
        #region Public Properties
		[ColumnMapping(Name="Id", AutoIncrement=true)]
        public long? Id 
		{
			get{return _id;}
			set
			{
                // The key is auto-increment and its setter raises only OnPropertyChanged. Setting
                // null always raises a change.
                object old = _id; _id = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Id", old, _id);
			}
		}

		[ColumnMapping(Name="EventType")]
        public string EventType 
		{
			get{return _eventType;}
			set
			{
                // EventType and LogType both go through SubStr(50).
                object old = _eventType; _eventType = value.SubStr(50);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("EventType", old, _eventType);
                OnMappingPropertyChanged("EventType", old, _eventType);
			}
		}

		[ColumnMapping(Name="LogType")]
        public string LogType 
		{
			get{return _logType;}
			set
			{
                object old = _logType; _logType = value.SubStr(50);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("LogType", old, _logType);
                OnMappingPropertyChanged("LogType", old, _logType);
			}
		}

		[ColumnMapping(Name="RequestContent")]
        public string RequestContent 
		{
			get{return _requestContent;}
			set
			{
                // SubStr(int.MaxValue) can never be shorter than the string, so any length is
                // kept. This still routes the value through the same extension as the other text
                // columns.
                object old = _requestContent; _requestContent = value.SubStr(int.MaxValue);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("RequestContent", old, _requestContent);
                OnMappingPropertyChanged("RequestContent", old, _requestContent);
			}
		}

		[ColumnMapping(Name="ResponseContent")]
        public string ResponseContent 
		{
			get{return _responseContent;}
			set
			{
                object old = _responseContent; _responseContent = value.SubStr(int.MaxValue);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ResponseContent", old, _responseContent);
                OnMappingPropertyChanged("ResponseContent", old, _responseContent);
			}
		}

		[ColumnMapping(Name="RequestTime")]
        public DateTime? RequestTime 
		{
			get{return _requestTime;}
			set
			{
                // Request and response times are separate columns, so a row can be written before
                // the response arrives.
                object old = _requestTime; _requestTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("RequestTime", old, _requestTime);
                OnMappingPropertyChanged("RequestTime", old, _requestTime);
			}
		}

		[ColumnMapping(Name="ResponseTime")]
        public DateTime? ResponseTime 
		{
			get{return _responseTime;}
			set
			{
                object old = _responseTime; _responseTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("ResponseTime", old, _responseTime);
                OnMappingPropertyChanged("ResponseTime", old, _responseTime);
			}
		}

		[ColumnMapping(Name="Remark")]
        public string Remark 
		{
			get{return _remark;}
			set
			{
                // Remark is stored as given, with no SubStr limit.
                object old = _remark; _remark = value;
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("Remark", old, _remark);
                OnMappingPropertyChanged("Remark", old, _remark);
			}
		}
		#endregion
    }
}
