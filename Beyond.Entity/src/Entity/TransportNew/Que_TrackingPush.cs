/*
 * Maps one row of the Que_TrackingPush table. It holds order, delivery, transport and subscription
 * codes, a push state with its last push time, planned send and dequeue times, and a retry count.
 * Each setter saves the old value and stores the new one, with strings passing through SubStr with
 * a per-column limit. It then raises OnPropertyChanged and OnMappingPropertyChanged with both
 * values, unless the value counts as unchanged. Id, the auto-increment key, raises only
 * OnPropertyChanged.
 */
namespace Beyond.Entity.TransportNew
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// Rows default to Id descending, and Id is the primary key named in TableMapping.
    /// </summary>
    [Serializable, TableMapping(Name="Que_TrackingPush", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class Que_TrackingPush : BaseEntity
    {
        /// <summary>
        /// No field has an initializer, so every unset column reads as null.
        /// </summary>
        private int? _id;
        private string _orderNo;
        private string _deliveryCode;
        private string _transportOrderCode;
        private int? _pushState;
        private DateTime? _lastPushTime;
        private string _userCode;
        private string _platformName;
        private DateTime? _createTime;
        private DateTime? _planSendTime;
        private DateTime? _dequeueTime;
        private int? _retryTimes;
        private string _subscriptionNo;

        [ColumnMapping(Name="Id", AutoIncrement=true)]
        public int? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                int? nullable = this._id;
                this._id = value;
                int? nullable2 = value;
                // Old 10 and new 10 is silent. Old 10 and new null raises OnPropertyChanged with
                // old 10 and new null.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("Id", nullable, this._id);
                }
            }
        }

        [ColumnMapping(Name="OrderNo")]
        public string OrderNo
        {
            get
            {
                return this._orderNo;
            }
            set
            {
                string _orderNo = this._orderNo;
                // 0x32 is 50, the same limit used for DeliveryCode and SubscriptionNo. The stored
                // value is the SubStr result, not the raw input.
                this._orderNo = value.SubStr<string>(0x32);
                // The comparison uses the raw input against the previously stored value. If SubStr
                // alters the input, assigning the same order number twice reports a change both
                // times.
                if ((value == null) || !value.Equals(_orderNo))
                {
                    base.OnPropertyChanged("OrderNo", _orderNo, this._orderNo);
                    base.OnMappingPropertyChanged("OrderNo", _orderNo, this._orderNo);
                }
            }
        }

        [ColumnMapping(Name="DeliveryCode")]
        public string DeliveryCode
        {
            get
            {
                return this._deliveryCode;
            }
            set
            {
                string _deliveryCode = this._deliveryCode;
                this._deliveryCode = value.SubStr<string>(50);
                // Equality here is ordinal string comparison, so codes that differ only in letter
                // case count as a change.
                if ((value == null) || !value.Equals(_deliveryCode))
                {
                    base.OnPropertyChanged("DeliveryCode", _deliveryCode, this._deliveryCode);
                    base.OnMappingPropertyChanged("DeliveryCode", _deliveryCode, this._deliveryCode);
                }
            }
        }

        [ColumnMapping(Name="TransportOrderCode")]
        public string TransportOrderCode
        {
            get
            {
                return this._transportOrderCode;
            }
            set
            {
                string _transportOrderCode = this._transportOrderCode;
                // TransportOrderCode has a limit of 20, smaller than the 50 used for OrderNo and
                // DeliveryCode.
                this._transportOrderCode = value.SubStr<string>(20);
                if ((value == null) || !value.Equals(_transportOrderCode))
                {
                    base.OnPropertyChanged("TransportOrderCode", _transportOrderCode, this._transportOrderCode);
                    base.OnMappingPropertyChanged("TransportOrderCode", _transportOrderCode, this._transportOrderCode);
                }
            }
        }

        [ColumnMapping(Name="PushState")]
        public int? PushState
        {
            get
            {
                return this._pushState;
            }
            set
            {
                int? nullable = this._pushState;
                this._pushState = value;
                int? nullable2 = value;
                // A PushState change is reported only when the new state is null or differs. 0 to
                // 1 notifies, while 1 to 1 stays silent.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("PushState", nullable, this._pushState);
                    // OnMappingPropertyChanged always follows OnPropertyChanged, with the same old
                    // and new values.
                    base.OnMappingPropertyChanged("PushState", nullable, this._pushState);
                }
            }
        }

        [ColumnMapping(Name="LastPushTime")]
        public DateTime? LastPushTime
        {
            get
            {
                return this._lastPushTime;
            }
            set
            {
                DateTime? nullable = this._lastPushTime;
                this._lastPushTime = value;
                DateTime? nullable2 = value;
                // LastPushTime compares through DateTime.Equals on ticks. Stamping it again with
                // an identical time raises nothing, while any different time notifies.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("LastPushTime", nullable, this._lastPushTime);
                    base.OnMappingPropertyChanged("LastPushTime", nullable, this._lastPushTime);
                }
            }
        }

        [ColumnMapping(Name="UserCode")]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                string _userCode = this._userCode;
                // UserCode has the smallest limit in this class, 10, passed to SubStr;
                // PlatformName below uses 20.
                this._userCode = value.SubStr<string>(10);
                if ((value == null) || !value.Equals(_userCode))
                {
                    base.OnPropertyChanged("UserCode", _userCode, this._userCode);
                    base.OnMappingPropertyChanged("UserCode", _userCode, this._userCode);
                }
            }
        }

        [ColumnMapping(Name="PlatformName")]
        public string PlatformName
        {
            get
            {
                return this._platformName;
            }
            set
            {
                string _platformName = this._platformName;
                this._platformName = value.SubStr<string>(20);
                if ((value == null) || !value.Equals(_platformName))
                {
                    base.OnPropertyChanged("PlatformName", _platformName, this._platformName);
                    base.OnMappingPropertyChanged("PlatformName", _platformName, this._platformName);
                }
            }
        }

        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                DateTime? nullable = this._createTime;
                // Nothing in this class fills in CreateTime, so it stays null until assigned.
                this._createTime = value;
                DateTime? nullable2 = value;
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("CreateTime", nullable, this._createTime);
                    base.OnMappingPropertyChanged("CreateTime", nullable, this._createTime);
                }
            }
        }

        [ColumnMapping(Name="PlanSendTime")]
        public DateTime? PlanSendTime
        {
            get
            {
                return this._planSendTime;
            }
            set
            {
                DateTime? nullable = this._planSendTime;
                this._planSendTime = value;
                DateTime? nullable2 = value;
                // Setting PlanSendTime to null notifies every time, even when it was already null,
                // because a null new value never passes the unchanged test.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("PlanSendTime", nullable, this._planSendTime);
                    base.OnMappingPropertyChanged("PlanSendTime", nullable, this._planSendTime);
                }
            }
        }

        [ColumnMapping(Name="DequeueTime")]
        public DateTime? DequeueTime
        {
            get
            {
                return this._dequeueTime;
            }
            set
            {
                DateTime? nullable = this._dequeueTime;
                this._dequeueTime = value;
                DateTime? nullable2 = value;
                // The field is assigned before the events, so a handler reading DequeueTime during
                // either event already sees the new value.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("DequeueTime", nullable, this._dequeueTime);
                    base.OnMappingPropertyChanged("DequeueTime", nullable, this._dequeueTime);
                }
            }
        }

        [ColumnMapping(Name="RetryTimes")]
        public int? RetryTimes
        {
            get
            {
                return this._retryTimes;
            }
            set
            {
                int? nullable = this._retryTimes;
                this._retryTimes = value;
                int? nullable2 = value;
                // RetryTimes has no bound or increment logic here. Raising it from 2 to 3 simply
                // stores 3 and notifies with old 2 and new 3.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("RetryTimes", nullable, this._retryTimes);
                    base.OnMappingPropertyChanged("RetryTimes", nullable, this._retryTimes);
                }
            }
        }

        [ColumnMapping(Name="SubscriptionNo")]
        public string SubscriptionNo
        {
            get
            {
                return this._subscriptionNo;
            }
            set
            {
                string _subscriptionNo = this._subscriptionNo;
                // SubscriptionNo is limited to 50, like OrderNo. A null input is still passed to
                // SubStr and always raises both events.
                this._subscriptionNo = value.SubStr<string>(50);
                if ((value == null) || !value.Equals(_subscriptionNo))
                {
                    base.OnPropertyChanged("SubscriptionNo", _subscriptionNo, this._subscriptionNo);
                    base.OnMappingPropertyChanged("SubscriptionNo", _subscriptionNo, this._subscriptionNo);
                }
            }
        }
    }
}
