/*
 * Plain event record with no base class, mapping attributes or change notifications; its
 * properties read and write their fields directly.
 */
namespace Beyond.Entity.TransportNew
{
    using System;

    public class DraneNorEvent
    {
        /// <summary>
        /// _orderType and _logisticsTransferMstID default to 0, which matches neither constant in
        /// DraneNorEventType, whose values are 1 and 2.
        /// </summary>
        private int _orderType;
        private string _logisticsId;
        private int _logisticsTransferMstID;
        private string _eventType;
        /// <summary>
        /// _eventTime and _createTime are non-nullable. An event built without them holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _eventTime;
        private string _remark;
        /// <summary>
        /// AttrJson is stored as given; nothing in this class parses or checks its contents.
        /// </summary>
        private string _attrJson;
        private DateTime _createTime;

        public string AttrJson
        {
            get => 
                this._attrJson;
            set => 
                this._attrJson = value;
        }

        public DateTime CreateTime
        {
            get => 
                this._createTime;
            set => 
                this._createTime = value;
        }

        public string EventType
        {
            get => 
                this._eventType;
            set => 
                this._eventType = value;
        }

        public DateTime EventTime
        {
            get => 
                this._eventTime;
            set => 
                this._eventTime = value;
        }

        public string LogisticsId
        {
            get => 
                this._logisticsId;
            set => 
                this._logisticsId = value;
        }

        public int LogisticsTransferMstID
        {
            get => 
                this._logisticsTransferMstID;
            set => 
                this._logisticsTransferMstID = value;
        }

        /// <summary>
        /// OrderType is an int, the same type as the constants in DraneNorEventType.
        /// </summary>
        public int OrderType
        {
            get => 
                this._orderType;
            set => 
                this._orderType = value;
        }

        public string Remark
        {
            get => 
                this._remark;
            set => 
                this._remark = value;
        }
    }
}
