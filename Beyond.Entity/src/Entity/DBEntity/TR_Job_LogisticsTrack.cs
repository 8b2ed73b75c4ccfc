/*
 * Maps one row of the TR_Job_LogisticsTrack table to a serializable entity derived from
 * BaseEntity, with LogisticsTrackID as the auto-increment primary key and rows ordered by that key
 * descending by default. Every property follows one pattern. The setter saves the previous field
 * value and stores the new one. When the new value is null or differs from the old one, it calls
 * OnPropertyChanged and, for every column except the key, OnMappingPropertyChanged, passing the
 * name, the old value and the stored value. Getters only return their field, so all change
 * tracking happens in the setters.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 任务_物流信息跟踪(TR_Job_LogisticsTrack)数据实体
    /// </summary>
    [global::System.Serializable, Hqew.DMSFrame.Entity.Attributes.TableMapping(Name = "TR_Job_LogisticsTrack", PrimaryKey = "LogisticsTrackID", DefaultOrderBy = " LogisticsTrackID Desc")]
    public class TR_Job_LogisticsTrack : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Property

        /// <summary>
        /// The key is the only property in this class whose setter calls OnPropertyChanged alone,
        /// so key assignments never reach OnMappingPropertyChanged.
        /// </summary>
        private long? _logisticsTrackID;
        /// <summary>
        /// 物流跟踪ID(LogisticsTrackID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "LogisticsTrackID", AutoIncrement = true)]
        public long? LogisticsTrackID
        {
            get { return _logisticsTrackID; }
            set
            {
                // The previous value is captured before the field is overwritten so that both
                // values can be passed on. By the time the notification runs, the getter already
                // returns the new value.
                var oldvalue = _logisticsTrackID;
                _logisticsTrackID = value;
                // For example, assigning 7 over 5 notifies with (5, 7), and assigning 5 over 5
                // notifies nothing. Assigning null always notifies, even over null, because the
                // HasValue test short-circuits before Equals is reached.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("LogisticsTrackID", oldvalue, _logisticsTrackID);
                }
            }
        }

        private DateTime? _createTime;
        /// <summary>
        /// 创建日期(CreateTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
                _createTime = value;
                // DateTime equality compares ticks only and ignores Kind. Assigning the same tick
                // count with a different Kind therefore raises no notification, even though the
                // stored value, including its Kind, is replaced.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    // Both notifications fire in this order, and each receives the old value and
                    // the value now stored in the field.
                    this.OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        private int? _createUser;
        /// <summary>
        /// 创建人(CreateUser)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldvalue = _createUser;
                _createUser = value;
                // The creator id is an int. Setting it to 0 is an ordinary value and notifies only
                // when the previous value was not 0.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("CreateUser", oldvalue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldvalue, _createUser);
                }
            }
        }

        private int? _actionType;
        /// <summary>
        /// 动作类型(ActionType)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ActionType")]
        public int? ActionType
        {
            get { return _actionType; }
            set
            {
                var oldvalue = _actionType;
                _actionType = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ActionType", oldvalue, _actionType);
                    this.OnMappingPropertyChanged("ActionType", oldvalue, _actionType);
                }
            }
        }

        private long? _relateID;
        /// <summary>
        /// 关联表ID(RelateID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "RelateID")]
        public long? RelateID
        {
            get { return _relateID; }
            set
            {
                var oldvalue = _relateID;
                _relateID = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("RelateID", oldvalue, _relateID);
                    this.OnMappingPropertyChanged("RelateID", oldvalue, _relateID);
                }
            }
        }

        private string _relateObject;
        /// <summary>
        /// 关联表(RelateObject)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "RelateObject")]
        public string RelateObject
        {
            get { return _relateObject; }
            set
            {
                var oldvalue = _relateObject;
                _relateObject = value;
                // For strings the null test comes first because calling Equals on a null reference
                // would throw. An empty string is not null and is compared normally, so assigning
                // "" over "" notifies nothing.
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("RelateObject", oldvalue, _relateObject);
                    this.OnMappingPropertyChanged("RelateObject", oldvalue, _relateObject);
                }
            }
        }

        private short? _sendFlag;
        /// <summary>
        /// 发送标志(SendFlag)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "SendFlag")]
        public short? SendFlag
        {
            get { return _sendFlag; }
            set
            {
                var oldvalue = _sendFlag;
                _sendFlag = value;
                // SendFlag is a short. For example, assigning 1 over null notifies with (null, 1),
                // while a second assignment of 1 is silent.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("SendFlag", oldvalue, _sendFlag);
                    this.OnMappingPropertyChanged("SendFlag", oldvalue, _sendFlag);
                }
            }
        }

        private int? _failureTimes;
        /// <summary>
        /// 失败次数(FailureTimes)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "FailureTimes")]
        public int? FailureTimes
        {
            get { return _failureTimes; }
            set
            {
                var oldvalue = _failureTimes;
                _failureTimes = value;
                // FailureTimes is stored exactly as given, with no incrementing or range check, so
                // any counting is done by the caller, e.g. reading 2 and assigning 3.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("FailureTimes", oldvalue, _failureTimes);
                    this.OnMappingPropertyChanged("FailureTimes", oldvalue, _failureTimes);
                }
            }
        }

        private DateTime? _failureTime;
        /// <summary>
        /// 失败时间(FailureTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "FailureTime")]
        public DateTime? FailureTime
        {
            get { return _failureTime; }
            set
            {
                var oldvalue = _failureTime;
                _failureTime = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("FailureTime", oldvalue, _failureTime);
                    this.OnMappingPropertyChanged("FailureTime", oldvalue, _failureTime);
                }
            }
        }

        private long? _tradeOrderID;
        /// <summary>
        /// 订单编号(TradeOrderID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "TradeOrderID")]
        public long? TradeOrderID
        {
            get { return _tradeOrderID; }
            set
            {
                var oldvalue = _tradeOrderID;
                _tradeOrderID = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("TradeOrderID", oldvalue, _tradeOrderID);
                    this.OnMappingPropertyChanged("TradeOrderID", oldvalue, _tradeOrderID);
                }
            }
        }

        private string _taobaoLogisticsID;
        /// <summary>
        /// 订单物流信息(TaobaoLogisticsID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "TaobaoLogisticsID")]
        public string TaobaoLogisticsID
        {
            get { return _taobaoLogisticsID; }
            set
            {
                var oldvalue = _taobaoLogisticsID;
                // Unlike RelateObject, this string is passed through SubStr with a limit of 50
                // before it is stored. The notification carries that stored result rather than the
                // raw input.
                _taobaoLogisticsID = value.SubStr(50);
                // The change test compares the raw incoming string, not the SubStr result, with
                // the previously stored value.
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("TaobaoLogisticsID", oldvalue, _taobaoLogisticsID);
                    this.OnMappingPropertyChanged("TaobaoLogisticsID", oldvalue, _taobaoLogisticsID);
                }
            }
        }

        private DateTime? _planTime;
        /// <summary>
        /// 任务时间(PlanTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "PlanTime")]
        public DateTime? PlanTime
        {
            get { return _planTime; }
            set
            {
                var oldvalue = _planTime;
                _planTime = value;
                // PlanTime uses the same tick-only DateTime comparison as CreateTime, so only a
                // different tick count counts as a change.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("PlanTime", oldvalue, _planTime);
                    this.OnMappingPropertyChanged("PlanTime", oldvalue, _planTime);
                }
            }
        }

        private short? _orderFrom;
        /// <summary>
        /// 订单来源(OrderFrom)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "OrderFrom")]
        public short? OrderFrom
        {
            get { return _orderFrom; }
            set
            {
                var oldvalue = _orderFrom;
                _orderFrom = value;
                // OrderFrom is a short like SendFlag. The setter accepts any value in its range
                // and checks nothing beyond equality with the previous value.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("OrderFrom", oldvalue, _orderFrom);
                    this.OnMappingPropertyChanged("OrderFrom", oldvalue, _orderFrom);
                }
            }
        }

        #endregion
    }
}
