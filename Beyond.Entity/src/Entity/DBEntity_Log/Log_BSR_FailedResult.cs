/*
 * Holds one row of the Log_BSR_FailedResult table, recording a failed freight estimate with its
 * exception message and the waybill, customer order and transfer order numbers. TableMapping and
 * ColumnMapping tie the class and each property to the table, with ID as primary key and rows
 * ordered by ID descending. Every setter stores the new value first and only then calls
 * BaseEntity's change methods, so those calls see the new value already in place.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity_Log
{
    /// <summary>
    /// 渠道预估运费失败日志：异常信息及相关的运单号、客户订单号、转运单号
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Log_BSR_FailedResult", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Log_BSR_FailedResult : BaseEntity
    {
        private int? _iD;
        private string _anyCode;
        private string _oSDeliveryCode;
        private string _orderCode;
        private string _message;

        /// <summary>
        /// ID is marked AutoIncrement, so it is normally left null on a new row. Its setter calls
        /// only OnPropertyChanged, while the other four setters also call OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                var oldValue = _iD;
                _iD = value;
                if (value == null || !value.Equals(oldValue)) OnPropertyChanged("ID", oldValue, _iD);
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        [ColumnMapping(Name = "AnyCode")]
        public string AnyCode
        {
            get { return _anyCode; }
            set
            {
                var oldValue = _anyCode;
                _anyCode = value;
                // A change is reported when the new value is null or differs from the old one. For
                // example, "A" to "A" raises nothing, and "A" to "B" raises both calls. Null to
                // null still raises both, because a null new value skips the comparison. The three
                // setters below follow the same rule.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AnyCode", oldValue, _anyCode);
                    OnMappingPropertyChanged("AnyCode", oldValue, _anyCode);
                }
            }
        }

        /// <summary>
        /// 客户订单号
        /// </summary>
        [ColumnMapping(Name = "OSDeliveryCode")]
        public string OSDeliveryCode
        {
            get { return _oSDeliveryCode; }
            set
            {
                var oldValue = _oSDeliveryCode;
                _oSDeliveryCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                    OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
                }
            }
        }

        /// <summary>
        /// 转运单号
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
        /// 异常信息
        /// </summary>
        [ColumnMapping(Name = "Message")]
        public string Message
        {
            get { return _message; }
            set
            {
                var oldValue = _message;
                _message = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Message", oldValue, _message);
                    OnMappingPropertyChanged("Message", oldValue, _message);
                }
            }
        }
    }
}
