/*
 * Maps one row of the Log_RabbitMQ table, keyed by the auto-increment long id and ordered by id
 * descending by default. Each row records a queue name, exchange name, sent content, two key
 * parameter strings and a creation time. Setters keep the old value, store the new one, then call
 * OnPropertyChanged and, except for id, OnMappingPropertyChanged. queueName, exchangeName,
 * keyParam and keyParamOther pass the incoming string through the SubStr extension, with a limit
 * of 80 or 1000, before storing it.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 对象名称：Log_RabbitMQ
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Log_RabbitMQ", PrimaryKey = "id", DefaultOrderBy = " id Desc")]
	public class Log_RabbitMQ:BaseEntity
	{
		#region Model
        private long? _id;

        private string _queueName;

        private string _exchangeName;

        private string _sendContent;

        private string _keyParam;

        private string _keyParamOther;

        private DateTime? _createTime;

		/// <summary>
		/// id
		/// </summary>
		[ColumnMapping(Name = "id" , AutoIncrement =true)]
		public long? id
		{
			get
			{
				return _id;
			}
			set
			{
				var objValue = _id;
				_id = value;
				// A null id always raises OnPropertyChanged, and that is the only change method
				// called for the key.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("id", objValue, this._id);
				}

			}
		}
		/// <summary>
		/// 对列名
		/// </summary>
		[ColumnMapping(Name = "queueName")]
		public string queueName
		{
			get
			{
                return  _queueName;
			}
			set
			{
                var objValue = _queueName;
                // The value is stored through SubStr(80), but the check below compares the
                // incoming string with the old stored value. Any input that SubStr alters
                // therefore never equals what was stored before, and raises both methods on every
                // assignment.
                _queueName = value.SubStr(80);
				// String Equals is an ordinal, case-sensitive match: replacing "orders" with
				// "Orders" raises both methods, replacing it with "orders" raises neither, and a
				// null value always raises them.
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("queueName", objValue, this._queueName);
                    this.OnMappingPropertyChanged("queueName", objValue, this._queueName);
				}

			}
		}
		/// <summary>
		/// 交换机
		/// </summary>
		[ColumnMapping(Name = "exchangeName")]
		public string exchangeName
		{
			get
			{
                return  _exchangeName;
			}
			set
			{
                var objValue = _exchangeName;
                _exchangeName = value.SubStr(80);
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("exchangeName", objValue, this._exchangeName);
                    this.OnMappingPropertyChanged("exchangeName", objValue, this._exchangeName);
				}

			}
		}
		/// <summary>
		/// 发送内容Json格式
		/// </summary>
		[ColumnMapping(Name = "sendContent")]
		public string sendContent
		{
			get
			{
                return  _sendContent;
			}
			set
			{
                var objValue = _sendContent;
                // sendContent is stored as given, with no SubStr limit, so content of any length
                // is kept.
                _sendContent = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("sendContent", objValue, this._sendContent);
                    this.OnMappingPropertyChanged("sendContent", objValue, this._sendContent);
				}

			}
		}
		/// <summary>
		/// OMS发送RabbitMQ时的参数值
		/// </summary>
		[ColumnMapping(Name = "keyParam")]
		public string keyParam
		{
			get
			{
                return  _keyParam;
			}
			set
			{
                var objValue = _keyParam;
                // keyParam and keyParamOther use the larger limit of 1000 in SubStr.
                _keyParam = value.SubStr(1000);
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("keyParam", objValue, this._keyParam);
                    this.OnMappingPropertyChanged("keyParam", objValue, this._keyParam);
				}

			}
		}
		[ColumnMapping(Name = "keyParamOther")]
		public string keyParamOther
		{
			get
			{
                return  _keyParamOther;
			}
			set
			{
                var objValue = _keyParamOther;
                _keyParamOther = value.SubStr(1000);
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("keyParamOther", objValue, this._keyParamOther);
                    this.OnMappingPropertyChanged("keyParamOther", objValue, this._keyParamOther);
				}

			}
		}
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
                return  _createTime;
			}
			set
			{
                var objValue = _createTime;
                _createTime = value;
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("CreateTime", objValue, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", objValue, this._createTime);
				}

			}
		}
		#endregion Model
	}
}
