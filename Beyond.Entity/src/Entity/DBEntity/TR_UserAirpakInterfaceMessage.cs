/*
 * Maps one TR_UserAirpakInterfaceMessage row: a command whose kind is CmdType and whose arguments
 * are in Parameter, tied to an order by OrderId, OrderCode and TrackingNo, with an adapter code,
 * an API address, a status and a creation time. Every property uses the same setter: remember the
 * old value, store the new, and raise notifications when the value is null or not Equal to the old
 * one. Id is the auto-increment key and raises only OnPropertyChanged; the other ten properties
 * raise OnMappingPropertyChanged as well. Nothing here checks CmdType or Status against a set of
 * allowed values, so any int is accepted.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 用户 Airpak 打印接口消息：客户端按 CmdType 取出 Parameter 执行(如打印面单)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_UserAirpakInterfaceMessage", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class TR_UserAirpakInterfaceMessage : BaseEntity
    {
        /// <summary>
        /// OrderId is long? while the other numeric fields are int?, so order ids above
        /// int.MaxValue (2,147,483,647) can be held. Every field starts null until it is set
        /// through its property.
        /// </summary>
        private int? _id;
        private long? _orderId;
        private int? _userId;
        private string _trackingNo;
        private string _orderCode;
        private int? _cmdType;
        private string _parameter;
        private string _adapterCode;
        private string _apiUrl;
        private int? _status;
        private DateTime? _createTime;

        /// <summary>
        /// Id
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                var oldValue = _id;
                _id = value;
                // Assigning null raises the notification every time, even if Id was already null.
                // As the generated key, Id is reported only through OnPropertyChanged, never
                // through OnMappingPropertyChanged.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 订单ID
        /// </summary>
        [ColumnMapping(Name = "OrderId")]
        public long? OrderId
        {
            get { return _orderId; }
            set
            {
                var oldValue = _orderId;
                _orderId = value;
                // long? equality is by value: assigning 1001 after 1001 is silent, while assigning
                // 1001 after null notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderId", oldValue, _orderId);
                    OnMappingPropertyChanged("OrderId", oldValue, _orderId);
                }
            }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        [ColumnMapping(Name = "UserId")]
        public int? UserId
        {
            get { return _userId; }
            set
            {
                var oldValue = _userId;
                _userId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UserId", oldValue, _userId);
                    OnMappingPropertyChanged("UserId", oldValue, _userId);
                }
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        [ColumnMapping(Name = "TrackingNo")]
        public string TrackingNo
        {
            get { return _trackingNo; }
            set
            {
                var oldValue = _trackingNo;
                _trackingNo = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrackingNo", oldValue, _trackingNo);
                    OnMappingPropertyChanged("TrackingNo", oldValue, _trackingNo);
                }
            }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        [ColumnMapping(Name = "OrderCode")]
        public string OrderCode
        {
            get { return _orderCode; }
            set
            {
                var oldValue = _orderCode;
                _orderCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderCode", oldValue, _orderCode);
                    OnMappingPropertyChanged("OrderCode", oldValue, _orderCode);
                }
            }
        }

        /// <summary>
        /// 指令类型(EnumCmdType)
        /// </summary>
        [ColumnMapping(Name = "CmdType")]
        public int? CmdType
        {
            get { return _cmdType; }
            set
            {
                var oldValue = _cmdType;
                _cmdType = value;
                // Any int is stored as given. No check ties it to a known command type.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CmdType", oldValue, _cmdType);
                    OnMappingPropertyChanged("CmdType", oldValue, _cmdType);
                }
            }
        }

        /// <summary>
        /// 指令参数(查询串)
        /// </summary>
        [ColumnMapping(Name = "Parameter")]
        public string Parameter
        {
            get { return _parameter; }
            set
            {
                var oldValue = _parameter;
                _parameter = value;
                // The query-string text is compared with ordinal, case-sensitive Equals, so a
                // difference only in letter case or in parameter order counts as a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Parameter", oldValue, _parameter);
                    OnMappingPropertyChanged("Parameter", oldValue, _parameter);
                }
            }
        }

        /// <summary>
        /// 适配器编码
        /// </summary>
        [ColumnMapping(Name = "AdapterCode")]
        public string AdapterCode
        {
            get { return _adapterCode; }
            set
            {
                var oldValue = _adapterCode;
                _adapterCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AdapterCode", oldValue, _adapterCode);
                    OnMappingPropertyChanged("AdapterCode", oldValue, _adapterCode);
                }
            }
        }

        /// <summary>
        /// 接口地址
        /// </summary>
        [ColumnMapping(Name = "ApiUrl")]
        public string ApiUrl
        {
            get { return _apiUrl; }
            set
            {
                var oldValue = _apiUrl;
                // Stored verbatim with no URL validation or normalisation, so an added trailing
                // slash or a case change is seen as a new value.
                _apiUrl = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ApiUrl", oldValue, _apiUrl);
                    OnMappingPropertyChanged("ApiUrl", oldValue, _apiUrl);
                }
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [ColumnMapping(Name = "Status")]
        public int? Status
        {
            get { return _status; }
            set
            {
                var oldValue = _status;
                _status = value;
                // Status is a bare int? with no meaning enforced here. Because null always
                // notifies, clearing it twice raises two notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Status", oldValue, _status);
                    OnMappingPropertyChanged("Status", oldValue, _status);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // Not filled automatically; it stays null unless set. DateTime equality ignores
                // Kind, so a local value and a UTC value with equal ticks count as the same.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
    }
}
