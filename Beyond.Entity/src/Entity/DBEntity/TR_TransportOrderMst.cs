/*
 * Holds one row of the TR_TransportOrderMst table as a mutable object that the Hqew.DMSFrame
 * mapping layer reads and writes through the TableMapping and ColumnMapping attributes. Each
 * column is a private nullable backing field behind a public property, so a fresh instance carries
 * no values until the caller or the mapping layer assigns them. String setters first pass the
 * input through SubStr with the column's varchar width. Every setter then compares the input with
 * the previous value and, if they differ or the input is null, reports the old and stored values
 * to the BaseEntity change hooks. The key setter reports only through OnPropertyChanged, while
 * every other setter also calls OnMappingPropertyChanged. No setter reads or changes any other
 * field, so properties can be assigned in any order.
 */
using System;
using System.Security.Cryptography;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    #region 承运单（TR_TransportOrderMst）实体
    /// <summary>
    /// 实体类：TR_TransportOrderMst
    /// 表名:TR_TransportOrderMst，表描述：承运单
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_TransportOrderMst", PrimaryKey = "TransportOrderID", DefaultOrderBy = " TransportOrderID Desc")]
    public class TR_TransportOrderMst : BaseEntity
    {
        #region 构造函数

        /// <summary>
        /// Initialises nothing, so every backing field starts as null; code that reads a property
        /// before it has been assigned, including flags such as PayFlag or IsFinish, must be ready
        /// for null rather than zero or false.
        /// </summary>
        public TR_TransportOrderMst() 
        { 
        }
        #endregion

        #region 属性

        /// <summary>
        /// Nullable so an unsaved instance can carry no key at all; the mapping flags the column
        /// AutoIncrement, and TableMapping names it as both the primary key and the descending
        /// default sort column.
        /// </summary>
        private long? _transportOrderID;
        /// <summary>
        /// 字段说明：系统ID(主键，唯一)
        /// 字段类型：bigint
        /// 对应数据库字段名:TransportOrderID
        /// </summary>
        [ColumnMapping(Name = "TransportOrderID", AutoIncrement = true)]
        public long? TransportOrderID
        {
            get { return _transportOrderID; }
            set
            { 
                // The previous value is captured before the assignment because the field is
                // overwritten on the next line, and both the equality test and the notification
                // need the old value.
                var oldValue = _transportOrderID;
                _transportOrderID = value;
                // Unlike every other setter in this class, only OnPropertyChanged fires here,
                // never OnMappingPropertyChanged, so handlers of the mapping hook never see key
                // changes. Assigning null always notifies, even over null; assigning 7 over 7 is
                // silent.
                if (value == null || !value.Equals(oldValue))
                    OnPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
            }
        }

        /// <summary>
        /// Backing store for the user-visible order code; its mapping is one of only two in the
        /// class that spell out the column Type, here varchar(14).
        /// </summary>
        private string _transportOrderCode;
        /// <summary>
        /// 字段说明：运单ID（唯一，用户可见）
        /// 字段类型：varchar(14)
        /// 对应数据库字段名:TransportOrderCode
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode", Type = "varchar(14)")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            { 
                var oldValue = _transportOrderCode;
                // The width given to SubStr, 14, is the same as the Type declared in the mapping
                // attribute, so anything stored here is cut to fit that column before any
                // notification runs.
                _transportOrderCode = value.SubStr( 14 );
                // The test uses the incoming value, not the result of SubStr. If the stored code
                // equals the first 14 characters of a 20-character input, the input still differs
                // from it, so both hooks fire even though old and new stored values are equal.
                if (value == null || !value.Equals(oldValue))
                {
                    // Both hooks get the same arguments: a name literal spelled exactly like the
                    // ColumnMapping Name, the value held before this call, and the value now held
                    // after SubStr. Renaming the property without updating the literal would leave
                    // listeners keyed to the old name.
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }

        /// <summary>
        /// Plain nullable long with no transformation in the setter; whatever number the caller
        /// supplies is stored and reported as is.
        /// </summary>
        private long? _tradeOrderID;
        /// <summary>
        /// 字段说明：交易订单号
        /// 字段类型：bigint
        /// 对应数据库字段名:TradeOrderID
        /// </summary>
        [ColumnMapping(Name = "TradeOrderID")]
        public long? TradeOrderID
        {
            get { return _tradeOrderID; }
            set
            { 
                var oldValue = _tradeOrderID;
                _tradeOrderID = value;
                // For a nullable long, value.Equals(oldValue) is true only when both hold the same
                // number. So 100 over null notifies, null over anything notifies through the first
                // test, and 100 over 100 is silent.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                    OnMappingPropertyChanged("TradeOrderID", oldValue, _tradeOrderID);
                }
            }
        }

        /// <summary>
        /// Text column with width 50; its mapping attribute gives only the Name, unlike
        /// TransportOrderCode and SellerCode, so any type information comes from the framework's
        /// own defaults.
        /// </summary>
        private string _taobaoLogisticsID;
        /// <summary>
        /// 字段说明：淘宝物流单号
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:TaobaoLogisticsID
        /// </summary>
        [ColumnMapping(Name = "TaobaoLogisticsID")]
        public string TaobaoLogisticsID
        {
            get { return _taobaoLogisticsID; }
            set
            { 
                var oldValue = _taobaoLogisticsID;
                // The stored text goes through SubStr with 50, matching the varchar(50) noted in
                // the property's doc comment; listeners receive this processed text as the new
                // value.
                _taobaoLogisticsID = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TaobaoLogisticsID", oldValue, _taobaoLogisticsID);
                    OnMappingPropertyChanged("TaobaoLogisticsID", oldValue, _taobaoLogisticsID);
                }
            }
        }

        /// <summary>
        /// Nullable int warehouse reference. Nothing here checks that the number refers to an
        /// existing warehouse; validation, if any, lies outside this entity.
        /// </summary>
        private int? _warehouseID;
        /// <summary>
        /// 字段说明：仓库ID
        /// 字段类型：int
        /// 对应数据库字段名:WarehouseID
        /// </summary>
        [ColumnMapping(Name = "WarehouseID")]
        public int? WarehouseID
        {
            get { return _warehouseID; }
            set
            { 
                var oldValue = _warehouseID;
                _warehouseID = value;
                // The null test comes first and short-circuits, so value.Equals is never called on
                // a null input; a null assignment always reaches both hooks, even when the field
                // was already null.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                    OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
                }
            }
        }

        /// <summary>
        /// Nullable DateTime. DateTime equality compares ticks and ignores Kind, so assigning a Utc
        /// value with the same ticks as a stored Local value counts as unchanged: the field takes
        /// the new Kind, but no hook fires.
        /// </summary>
        private DateTime? _warehouseOutTime;
        /// <summary>
        /// 字段说明：出仓时间
        /// 字段类型：datetime
        /// 对应数据库字段名:WarehouseOutTime
        /// </summary>
        [ColumnMapping(Name = "WarehouseOutTime")]
        public DateTime? WarehouseOutTime
        {
            get { return _warehouseOutTime; }
            set
            { 
                // Holding the old value in a local lets the hooks report the before and after
                // state even though the field is overwritten before they run.
                var oldValue = _warehouseOutTime;
                _warehouseOutTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseOutTime", oldValue, _warehouseOutTime);
                    OnMappingPropertyChanged("WarehouseOutTime", oldValue, _warehouseOutTime);
                }
            }
        }

        /// <summary>
        /// Operator reference stored as a nullable int. This class does not join it to any user
        /// table, so the number is kept exactly as assigned.
        /// </summary>
        private int? _warehouseOutUser;
        /// <summary>
        /// 字段说明：出仓负责人
        /// 字段类型：int
        /// 对应数据库字段名:WarehouseOutUser
        /// </summary>
        [ColumnMapping(Name = "WarehouseOutUser")]
        public int? WarehouseOutUser
        {
            get { return _warehouseOutUser; }
            set
            { 
                var oldValue = _warehouseOutUser;
                _warehouseOutUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseOutUser", oldValue, _warehouseOutUser);
                    OnMappingPropertyChanged("WarehouseOutUser", oldValue, _warehouseOutUser);
                }
            }
        }

        /// <summary>
        /// Courier tracking text with width 40, a different width from the 50 used for most other
        /// code columns here, so text that fits elsewhere can still be shortened here.
        /// </summary>
        private string _domesticDeliveryCode;
        /// <summary>
        /// 字段说明：国内快递单号
        /// 字段类型：varchar(40)
        /// 对应数据库字段名:DomesticDeliveryCode
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryCode")]
        public string DomesticDeliveryCode
        {
            get { return _domesticDeliveryCode; }
            set
            { 
                var oldValue = _domesticDeliveryCode;
                // SubStr receives 40 here. Callers that compare this property with their own input
                // afterwards should compare against the stored value, since it may differ from
                // what they assigned.
                _domesticDeliveryCode = value.SubStr( 40 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
                    OnMappingPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
                }
            }
        }

        /// <summary>
        /// Nullable int courier reference, independent of DomesticDeliveryCode; setting one never
        /// clears or checks the other.
        /// </summary>
        private int? _domesticDeliveryID;
        /// <summary>
        /// 字段说明：国内快递公司ID
        /// 字段类型：int
        /// 对应数据库字段名:DomesticDeliveryID
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryID")]
        public int? DomesticDeliveryID
        {
            get { return _domesticDeliveryID; }
            set
            { 
                var oldValue = _domesticDeliveryID;
                _domesticDeliveryID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticDeliveryID", oldValue, _domesticDeliveryID);
                    OnMappingPropertyChanged("DomesticDeliveryID", oldValue, _domesticDeliveryID);
                }
            }
        }

        /// <summary>
        /// Timestamp with the same tick-only equality as the other DateTime properties. Assigning
        /// DateTime.Now twice in a row normally notifies both times, because the tick counts
        /// differ.
        /// </summary>
        private DateTime? _changeOrderTime;
        /// <summary>
        /// 字段说明：配单时间
        /// 字段类型：datetime
        /// 对应数据库字段名:ChangeOrderTime
        /// </summary>
        [ColumnMapping(Name = "ChangeOrderTime")]
        public DateTime? ChangeOrderTime
        {
            get { return _changeOrderTime; }
            set
            { 
                var oldValue = _changeOrderTime;
                _changeOrderTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ChangeOrderTime", oldValue, _changeOrderTime);
                    OnMappingPropertyChanged("ChangeOrderTime", oldValue, _changeOrderTime);
                }
            }
        }

        /// <summary>
        /// Nullable int operator reference; 0 and null are distinct states, and moving between them
        /// always notifies in either direction.
        /// </summary>
        private int? _changeOrderUser;
        /// <summary>
        /// 字段说明：配单员
        /// 字段类型：int
        /// 对应数据库字段名:ChangeOrderUser
        /// </summary>
        [ColumnMapping(Name = "ChangeOrderUser")]
        public int? ChangeOrderUser
        {
            get { return _changeOrderUser; }
            set
            { 
                var oldValue = _changeOrderUser;
                _changeOrderUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ChangeOrderUser", oldValue, _changeOrderUser);
                    OnMappingPropertyChanged("ChangeOrderUser", oldValue, _changeOrderUser);
                }
            }
        }

        /// <summary>
        /// Cobox timestamp stored exactly as given; there is no rounding to the precision of the
        /// datetime column, so a value read back after saving may compare unequal to the one
        /// assigned.
        /// </summary>
        private DateTime? _coboxTime;
        /// <summary>
        /// 字段说明：装箱时间
        /// 字段类型：datetime
        /// 对应数据库字段名:CoboxTime
        /// </summary>
        [ColumnMapping(Name = "CoboxTime")]
        public DateTime? CoboxTime
        {
            get { return _coboxTime; }
            set
            { 
                var oldValue = _coboxTime;
                _coboxTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CoboxTime", oldValue, _coboxTime);
                    OnMappingPropertyChanged("CoboxTime", oldValue, _coboxTime);
                }
            }
        }

        /// <summary>
        /// Stored as a nullable int; the paired text form lives in CoboxUserCode, and the two are
        /// never synchronised by this class.
        /// </summary>
        private int? _coboxUser;
        /// <summary>
        /// 字段说明：装箱人(淘宝唯一标识码)
        /// 字段类型：int
        /// 对应数据库字段名:CoboxUser
        /// </summary>
        [ColumnMapping(Name = "CoboxUser")]
        public int? CoboxUser
        {
            get { return _coboxUser; }
            set
            { 
                var oldValue = _coboxUser;
                _coboxUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CoboxUser", oldValue, _coboxUser);
                    OnMappingPropertyChanged("CoboxUser", oldValue, _coboxUser);
                }
            }
        }

        /// <summary>
        /// Text form of the Cobox user, width 50. Nothing keeps it consistent with the CoboxUser
        /// number, so callers must set both if both are used.
        /// </summary>
        private string _coboxUserCode;
        /// <summary>
        /// 字段说明：装箱人(明文）
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:CoboxUserCode
        /// </summary>
        [ColumnMapping(Name = "CoboxUserCode")]
        public string CoboxUserCode
        {
            get { return _coboxUserCode; }
            set
            { 
                var oldValue = _coboxUserCode;
                // SubStr runs with 50 before the change test, so both hooks see only the processed
                // text as the new value.
                _coboxUserCode = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CoboxUserCode", oldValue, _coboxUserCode);
                    OnMappingPropertyChanged("CoboxUserCode", oldValue, _coboxUserCode);
                }
            }
        }

        /// <summary>
        /// Domestic clearance time, independent of ForeignClearanceTime and CustomsClearanceTime;
        /// no ordering between these timestamps is enforced when they are assigned.
        /// </summary>
        private DateTime? _domesticClearanceTime;
        /// <summary>
        /// 字段说明：国内清关时间
        /// 字段类型：datetime
        /// 对应数据库字段名:DomesticClearanceTime
        /// </summary>
        [ColumnMapping(Name = "DomesticClearanceTime")]
        public DateTime? DomesticClearanceTime
        {
            get { return _domesticClearanceTime; }
            set
            { 
                var oldValue = _domesticClearanceTime;
                _domesticClearanceTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticClearanceTime", oldValue, _domesticClearanceTime);
                    OnMappingPropertyChanged("DomesticClearanceTime", oldValue, _domesticClearanceTime);
                }
            }
        }

        /// <summary>
        /// Foreign clearance timestamp. Assigning an earlier time than DomesticClearanceTime is
        /// accepted without complaint, since setters never read other fields.
        /// </summary>
        private DateTime? _foreignClearanceTime;
        /// <summary>
        /// 字段说明：国外清关时间
        /// 字段类型：datetime
        /// 对应数据库字段名:ForeignClearanceTime
        /// </summary>
        [ColumnMapping(Name = "ForeignClearanceTime")]
        public DateTime? ForeignClearanceTime
        {
            get { return _foreignClearanceTime; }
            set
            { 
                var oldValue = _foreignClearanceTime;
                _foreignClearanceTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ForeignClearanceTime", oldValue, _foreignClearanceTime);
                    OnMappingPropertyChanged("ForeignClearanceTime", oldValue, _foreignClearanceTime);
                }
            }
        }

        /// <summary>
        /// Nullable int counterpart of DomesticDeliveryUserCode; as with the Cobox pair, the
        /// numeric and text forms are stored separately.
        /// </summary>
        private int? _domesticDeliveryUser;
        /// <summary>
        /// 字段说明：国内快递负责人（淘宝唯一标识码）
        /// 字段类型：int
        /// 对应数据库字段名:DomesticDeliveryUser
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryUser")]
        public int? DomesticDeliveryUser
        {
            get { return _domesticDeliveryUser; }
            set
            { 
                var oldValue = _domesticDeliveryUser;
                _domesticDeliveryUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticDeliveryUser", oldValue, _domesticDeliveryUser);
                    OnMappingPropertyChanged("DomesticDeliveryUser", oldValue, _domesticDeliveryUser);
                }
            }
        }

        /// <summary>
        /// Text form of the domestic delivery user, width 50, processed by SubStr before storing.
        /// </summary>
        private string _domesticDeliveryUserCode;
        /// <summary>
        /// 字段说明：国内快递负责人（明文）
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:DomesticDeliveryUserCode
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryUserCode")]
        public string DomesticDeliveryUserCode
        {
            get { return _domesticDeliveryUserCode; }
            set
            { 
                var oldValue = _domesticDeliveryUserCode;
                // String comparison through Equals is ordinal and case-sensitive, so changing
                // "abc" to "ABC" notifies both hooks, while assigning an identical string again is
                // silent.
                _domesticDeliveryUserCode = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticDeliveryUserCode", oldValue, _domesticDeliveryUserCode);
                    OnMappingPropertyChanged("DomesticDeliveryUserCode", oldValue, _domesticDeliveryUserCode);
                }
            }
        }

        /// <summary>
        /// Domestic delivery date held as a full DateTime, so any time-of-day part supplied by the
        /// caller is kept rather than cut to a date.
        /// </summary>
        private DateTime? _domesticDeliveryTime;
        /// <summary>
        /// 字段说明：国内快递日期
        /// 字段类型：datetime
        /// 对应数据库字段名:DomesticDeliveryTime
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryTime")]
        public DateTime? DomesticDeliveryTime
        {
            get { return _domesticDeliveryTime; }
            set
            { 
                var oldValue = _domesticDeliveryTime;
                _domesticDeliveryTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticDeliveryTime", oldValue, _domesticDeliveryTime);
                    OnMappingPropertyChanged("DomesticDeliveryTime", oldValue, _domesticDeliveryTime);
                }
            }
        }

        /// <summary>
        /// Nullable int reference for the domestic signer; no paired text column exists for it in
        /// this class.
        /// </summary>
        private int? _domesticReceivedUser;
        /// <summary>
        /// 字段说明：国内签收人
        /// 字段类型：int
        /// 对应数据库字段名:DomesticReceivedUser
        /// </summary>
        [ColumnMapping(Name = "DomesticReceivedUser")]
        public int? DomesticReceivedUser
        {
            get { return _domesticReceivedUser; }
            set
            { 
                var oldValue = _domesticReceivedUser;
                _domesticReceivedUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticReceivedUser", oldValue, _domesticReceivedUser);
                    OnMappingPropertyChanged("DomesticReceivedUser", oldValue, _domesticReceivedUser);
                }
            }
        }

        /// <summary>
        /// Signing time within the country; stored and compared like the other timestamps, by ticks
        /// only.
        /// </summary>
        private DateTime? _domesticReceivedTime;
        /// <summary>
        /// 字段说明：国内签收时间
        /// 字段类型：datetime
        /// 对应数据库字段名:DomesticReceivedTime
        /// </summary>
        [ColumnMapping(Name = "DomesticReceivedTime")]
        public DateTime? DomesticReceivedTime
        {
            get { return _domesticReceivedTime; }
            set
            { 
                var oldValue = _domesticReceivedTime;
                _domesticReceivedTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DomesticReceivedTime", oldValue, _domesticReceivedTime);
                    OnMappingPropertyChanged("DomesticReceivedTime", oldValue, _domesticReceivedTime);
                }
            }
        }

        /// <summary>
        /// Despite the short name, this column holds the foreign signing time according to its doc
        /// comment; it has no domestic counterpart besides DomesticReceivedTime.
        /// </summary>
        private DateTime? _receivedTime;
        /// <summary>
        /// 字段说明：国外签收时间
        /// 字段类型：datetime
        /// 对应数据库字段名:ReceivedTime
        /// </summary>
        [ColumnMapping(Name = "ReceivedTime")]
        public DateTime? ReceivedTime
        {
            get { return _receivedTime; }
            set
            { 
                var oldValue = _receivedTime;
                _receivedTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ReceivedTime", oldValue, _receivedTime);
                    OnMappingPropertyChanged("ReceivedTime", oldValue, _receivedTime);
                }
            }
        }

        /// <summary>
        /// Nullable decimal. Decimal equality compares numeric value and ignores scale, so
        /// assigning 1.00m over 1.0m stores the new scale yet raises no notification.
        /// </summary>
        private decimal? _countWeight;
        /// <summary>
        /// 字段说明：预计重量
        /// 字段类型：decimal
        /// 对应数据库字段名:CountWeight
        /// </summary>
        [ColumnMapping(Name = "CountWeight")]
        public decimal? CountWeight
        {
            get { return _countWeight; }
            set
            { 
                // oldValue keeps the previous decimal with its own scale, which is what listeners
                // receive as the old value when a real change does occur.
                var oldValue = _countWeight;
                _countWeight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CountWeight", oldValue, _countWeight);
                    OnMappingPropertyChanged("CountWeight", oldValue, _countWeight);
                }
            }
        }

        /// <summary>
        /// Actual weight, kept apart from CountWeight; nothing here derives one from the other or
        /// checks that either is positive, so 0 or a negative value is stored as given.
        /// </summary>
        private decimal? _weight;
        /// <summary>
        /// 字段说明：实际重量
        /// 字段类型：decimal
        /// 对应数据库字段名:Weight
        /// </summary>
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get { return _weight; }
            set
            { 
                var oldValue = _weight;
                _weight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Weight", oldValue, _weight);
                    OnMappingPropertyChanged("Weight", oldValue, _weight);
                }
            }
        }

        /// <summary>
        /// Free-text dimensions, width 30; the doc comment's form 10X10X20 is not parsed or
        /// validated here, so any text up to the SubStr width is accepted.
        /// </summary>
        private string _volume;
        /// <summary>
        /// 字段说明：体容（10X10X20）
        /// 字段类型：varchar(30)
        /// 对应数据库字段名:Volume
        /// </summary>
        [ColumnMapping(Name = "Volume")]
        public string Volume
        {
            get { return _volume; }
            set
            { 
                var oldValue = _volume;
                // SubStr receives 30. A dimension string of, say, 35 characters is processed
                // before storing, and listeners see only the processed text.
                _volume = value.SubStr( 30 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Volume", oldValue, _volume);
                    OnMappingPropertyChanged("Volume", oldValue, _volume);
                }
            }
        }

        /// <summary>
        /// First of three billing-weight columns. No setter here computes PayWeight from
        /// TotalWeight or TotalWeightX; each is stored exactly as assigned, so any rule that picks
        /// the final weight lives elsewhere.
        /// </summary>
        private decimal? _totalWeight;
        /// <summary>
        /// 字段说明：计费重（原始声明重）
        /// 字段类型：decimal
        /// 对应数据库字段名:TotalWeight
        /// </summary>
        [ColumnMapping(Name = "TotalWeight")]
        public decimal? TotalWeight
        {
            get { return _totalWeight; }
            set
            { 
                var oldValue = _totalWeight;
                _totalWeight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TotalWeight", oldValue, _totalWeight);
                    OnMappingPropertyChanged("TotalWeight", oldValue, _totalWeight);
                }
            }
        }

        /// <summary>
        /// Second billing weight; setting it does not touch TotalWeight or PayWeight, and assigning
        /// the same number again with a different scale, such as 2.50m over 2.5m, is silent.
        /// </summary>
        private decimal? _totalWeightX;
        /// <summary>
        /// 字段说明：计费重（实际反算重）
        /// 字段类型：decimal
        /// 对应数据库字段名:TotalWeightX
        /// </summary>
        [ColumnMapping(Name = "TotalWeightX")]
        public decimal? TotalWeightX
        {
            get { return _totalWeightX; }
            set
            { 
                var oldValue = _totalWeightX;
                _totalWeightX = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TotalWeightX", oldValue, _totalWeightX);
                    OnMappingPropertyChanged("TotalWeightX", oldValue, _totalWeightX);
                }
            }
        }

        /// <summary>
        /// Final billing weight. Because the three weight setters are independent, code that
        /// changes TotalWeight or TotalWeightX must also set this one if it is meant to follow.
        /// </summary>
        private decimal? _payWeight;
        /// <summary>
        /// 字段说明：计费重（最终）
        /// 字段类型：decimal
        /// 对应数据库字段名:PayWeight
        /// </summary>
        [ColumnMapping(Name = "PayWeight")]
        public decimal? PayWeight
        {
            get { return _payWeight; }
            set
            { 
                var oldValue = _payWeight;
                _payWeight = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayWeight", oldValue, _payWeight);
                    OnMappingPropertyChanged("PayWeight", oldValue, _payWeight);
                }
            }
        }

        /// <summary>
        /// Freight amount as a nullable decimal; no currency is attached here, and CurrencyEnum and
        /// ExchangeRate are separate columns that the setter never reads.
        /// </summary>
        private decimal? _payTotal;
        /// <summary>
        /// 字段说明：运送费用
        /// 字段类型：decimal
        /// 对应数据库字段名:PayTotal
        /// </summary>
        [ColumnMapping(Name = "PayTotal")]
        public decimal? PayTotal
        {
            get { return _payTotal; }
            set
            { 
                var oldValue = _payTotal;
                _payTotal = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayTotal", oldValue, _payTotal);
                    OnMappingPropertyChanged("PayTotal", oldValue, _payTotal);
                }
            }
        }

        /// <summary>
        /// Nullable int unit code. No list of allowed codes is enforced, so any int, including
        /// negatives, is stored and reported.
        /// </summary>
        private int? _lengthUnit;
        /// <summary>
        /// 字段说明：长度单位
        /// 字段类型：int
        /// 对应数据库字段名:LengthUnit
        /// </summary>
        [ColumnMapping(Name = "LengthUnit")]
        public int? LengthUnit
        {
            get { return _lengthUnit; }
            set
            { 
                var oldValue = _lengthUnit;
                _lengthUnit = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LengthUnit", oldValue, _lengthUnit);
                    OnMappingPropertyChanged("LengthUnit", oldValue, _lengthUnit);
                }
            }
        }

        /// <summary>
        /// The doc comment lists the codes 10 and 11, but the setter accepts any int; 12 would be
        /// stored and notified like any other value.
        /// </summary>
        private int? _weightUnit;
        /// <summary>
        /// 字段说明：重量单位 10q/11b
        /// 字段类型：int
        /// 对应数据库字段名:WeightUnit
        /// </summary>
        [ColumnMapping(Name = "WeightUnit")]
        public int? WeightUnit
        {
            get { return _weightUnit; }
            set
            { 
                var oldValue = _weightUnit;
                _weightUnit = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WeightUnit", oldValue, _weightUnit);
                    OnMappingPropertyChanged("WeightUnit", oldValue, _weightUnit);
                }
            }
        }

        /// <summary>
        /// Nullable int link to a logistics master record; the setter does not look it up, so a
        /// number with no matching row is kept unchanged.
        /// </summary>
        private int? _logisticsTransferMstID;
        /// <summary>
        /// 字段说明：物流标识ID
        /// 字段类型：int
        /// 对应数据库字段名:LogisticsTransferMstID
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferMstID")]
        public int? LogisticsTransferMstID
        {
            get { return _logisticsTransferMstID; }
            set
            { 
                var oldValue = _logisticsTransferMstID;
                _logisticsTransferMstID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
                    OnMappingPropertyChanged("LogisticsTransferMstID", oldValue, _logisticsTransferMstID);
                }
            }
        }

        /// <summary>
        /// Detail-level counterpart of LogisticsTransferMstID; the two IDs are set independently
        /// and nothing checks that the detail belongs to the master.
        /// </summary>
        private int? _logisticsTransferDtlID;
        /// <summary>
        /// 字段说明：物流细分ID
        /// 字段类型：int
        /// 对应数据库字段名:LogisticsTransferDtlID
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferDtlID")]
        public int? LogisticsTransferDtlID
        {
            get { return _logisticsTransferDtlID; }
            set
            { 
                var oldValue = _logisticsTransferDtlID;
                _logisticsTransferDtlID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
                    OnMappingPropertyChanged("LogisticsTransferDtlID", oldValue, _logisticsTransferDtlID);
                }
            }
        }

        /// <summary>
        /// Insurance amount; like the other money columns it is a nullable decimal, so null means
        /// unset while 0 is a distinct value, and switching between them always notifies.
        /// </summary>
        private decimal? _insuranceCosts;
        /// <summary>
        /// 字段说明：保险费用
        /// 字段类型：decimal
        /// 对应数据库字段名:InsuranceCosts
        /// </summary>
        [ColumnMapping(Name = "InsuranceCosts")]
        public decimal? InsuranceCosts
        {
            get { return _insuranceCosts; }
            set
            { 
                var oldValue = _insuranceCosts;
                _insuranceCosts = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("InsuranceCosts", oldValue, _insuranceCosts);
                    OnMappingPropertyChanged("InsuranceCosts", oldValue, _insuranceCosts);
                }
            }
        }

        /// <summary>
        /// Item list encoded as one string in the format shown in the doc comment, but only 50
        /// characters wide, so a long list cannot fit whole.
        /// </summary>
        private string _itemsIncluded;
        /// <summary>
        /// 字段说明：包裹品名列表（1x商品标题A|商品编号1;5x商品标题B|商品编号2……）
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:ItemsIncluded
        /// </summary>
        [ColumnMapping(Name = "ItemsIncluded")]
        public string ItemsIncluded
        {
            get { return _itemsIncluded; }
            set
            { 
                var oldValue = _itemsIncluded;
                // SubStr is applied to the whole encoded list, not per item. With the 1x...;5x...
                // format a long list can be cut in the middle of an entry, so parsers reading this
                // column must cope with a partial last item.
                _itemsIncluded = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ItemsIncluded", oldValue, _itemsIncluded);
                    OnMappingPropertyChanged("ItemsIncluded", oldValue, _itemsIncluded);
                }
            }
        }

        /// <summary>
        /// List of order IDs held as a single string of width 150; splitting or joining the list is
        /// left to callers.
        /// </summary>
        private string _tradeIdsIncluded;
        /// <summary>
        /// 字段说明：包含的淘宝订单(ID列表)
        /// 字段类型：varchar(150)
        /// 对应数据库字段名:TradeIdsIncluded
        /// </summary>
        [ColumnMapping(Name = "TradeIdsIncluded")]
        public string TradeIdsIncluded
        {
            get { return _tradeIdsIncluded; }
            set
            { 
                var oldValue = _tradeIdsIncluded;
                // SubStr with 150 may cut off trailing IDs; an ID can end up partly stored when
                // the cut falls inside it.
                _tradeIdsIncluded = value.SubStr( 150 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TradeIdsIncluded", oldValue, _tradeIdsIncluded);
                    OnMappingPropertyChanged("TradeIdsIncluded", oldValue, _tradeIdsIncluded);
                }
            }
        }

        /// <summary>
        /// Recipient name, width 128, processed by SubStr before storing.
        /// </summary>
        private string _trueName;
        /// <summary>
        /// 字段说明：收件人姓名
        /// 字段类型：varchar(128)
        /// 对应数据库字段名:TrueName
        /// </summary>
        [ColumnMapping(Name = "TrueName")]
        public string TrueName
        {
            get { return _trueName; }
            set
            { 
                var oldValue = _trueName;
                _trueName = value.SubStr( 128 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TrueName", oldValue, _trueName);
                    OnMappingPropertyChanged("TrueName", oldValue, _trueName);
                }
            }
        }

        /// <summary>
        /// Recipient address text, width 100. Multi-part addresses are stored as one string;
        /// nothing here splits province, city or street.
        /// </summary>
        private string _areaName;
        /// <summary>
        /// 字段说明：收件人地址
        /// 字段类型：varchar(100)
        /// 对应数据库字段名:AreaName
        /// </summary>
        [ColumnMapping(Name = "AreaName")]
        public string AreaName
        {
            get { return _areaName; }
            set
            { 
                var oldValue = _areaName;
                // SubStr receives 100 here. Long addresses reach listeners already processed, and
                // the untouched original is not kept anywhere in the entity.
                _areaName = value.SubStr( 100 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AreaName", oldValue, _areaName);
                    OnMappingPropertyChanged("AreaName", oldValue, _areaName);
                }
            }
        }

        /// <summary>
        /// Country name as text, width 50; separate from CountryOfDestination, Destcode and
        /// Origincode, none of which are kept in step with it.
        /// </summary>
        private string _country;
        /// <summary>
        /// 字段说明：国家
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:Country
        /// </summary>
        [ColumnMapping(Name = "Country")]
        public string Country
        {
            get { return _country; }
            set
            { 
                var oldValue = _country;
                _country = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Country", oldValue, _country);
                    OnMappingPropertyChanged("Country", oldValue, _country);
                }
            }
        }

        /// <summary>
        /// Recipient mobile number as text, width 20; no format check is made, so letters or spaces
        /// are stored as given.
        /// </summary>
        private string _mobile;
        /// <summary>
        /// 字段说明：收件人手机
        /// 字段类型：varchar(20)
        /// 对应数据库字段名:Mobile
        /// </summary>
        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
            get { return _mobile; }
            set
            { 
                var oldValue = _mobile;
                _mobile = value.SubStr( 20 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Mobile", oldValue, _mobile);
                    OnMappingPropertyChanged("Mobile", oldValue, _mobile);
                }
            }
        }

        /// <summary>
        /// Tri-state flag: null, false and true are all distinct. Assigning false over null
        /// notifies; true over true is silent. This setter never sets it automatically when
        /// TrueName, AreaName or Mobile change.
        /// </summary>
        private bool? _addressModifyFlag;
        /// <summary>
        /// 字段说明：是否修改了收件人信息（不限于电话和地址）
        /// 字段类型：bit
        /// 对应数据库字段名:AddressModifyFlag
        /// </summary>
        [ColumnMapping(Name = "AddressModifyFlag")]
        public bool? AddressModifyFlag
        {
            get { return _addressModifyFlag; }
            set
            { 
                var oldValue = _addressModifyFlag;
                _addressModifyFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AddressModifyFlag", oldValue, _addressModifyFlag);
                    OnMappingPropertyChanged("AddressModifyFlag", oldValue, _addressModifyFlag);
                }
            }
        }

        /// <summary>
        /// Account ID text, width 50, stored after SubStr.
        /// </summary>
        private string _wangWangID;
        /// <summary>
        /// 字段说明：旺旺号
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:WangWangID
        /// </summary>
        [ColumnMapping(Name = "WangWangID")]
        public string WangWangID
        {
            get { return _wangWangID; }
            set
            { 
                var oldValue = _wangWangID;
                _wangWangID = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WangWangID", oldValue, _wangWangID);
                    OnMappingPropertyChanged("WangWangID", oldValue, _wangWangID);
                }
            }
        }

        /// <summary>
        /// Original remark as text of width 200, kept apart from the Remarks log.
        /// </summary>
        private string _userRemark;
        /// <summary>
        /// 字段说明：原始备注
        /// 字段类型：varchar(200)
        /// 对应数据库字段名:UserRemark
        /// </summary>
        [ColumnMapping(Name = "UserRemark")]
        public string UserRemark
        {
            get { return _userRemark; }
            set
            { 
                var oldValue = _userRemark;
                // Assignment replaces the previous remark; there is no appending, so callers that
                // want to keep history must read and combine it themselves.
                _userRemark = value.SubStr( 200 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UserRemark", oldValue, _userRemark);
                    OnMappingPropertyChanged("UserRemark", oldValue, _userRemark);
                }
            }
        }

        /// <summary>
        /// Log text of width 4000, the widest string column here.
        /// </summary>
        private string _remarks;
        /// <summary>
        /// 字段说明：备注日志
        /// 字段类型：varchar(4000)
        /// 对应数据库字段名:Remarks
        /// </summary>
        [ColumnMapping(Name = "Remarks")]
        public string Remarks
        {
            get { return _remarks; }
            set
            { 
                var oldValue = _remarks;
                // Each assignment replaces the whole log. A caller that appends a new line to
                // Remarks and assigns it back has the combined text passed through SubStr with
                // 4000, so a long log loses whatever SubStr drops, not the new line in particular.
                _remarks = value.SubStr( 4000 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Remarks", oldValue, _remarks);
                    OnMappingPropertyChanged("Remarks", oldValue, _remarks);
                }
            }
        }

        /// <summary>
        /// Member code text of width 64, processed by SubStr.
        /// </summary>
        private string _tBUserCode;
        /// <summary>
        /// 字段说明：会员号
        /// 字段类型：varchar(64)
        /// 对应数据库字段名:TBUserCode
        /// </summary>
        [ColumnMapping(Name = "TBUserCode")]
        public string TBUserCode
        {
            get { return _tBUserCode; }
            set
            { 
                var oldValue = _tBUserCode;
                _tBUserCode = value.SubStr( 64 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TBUserCode", oldValue, _tBUserCode);
                    OnMappingPropertyChanged("TBUserCode", oldValue, _tBUserCode);
                }
            }
        }

        /// <summary>
        /// Nullable Guid link to an order-pay record. Guid equality compares all 16 bytes, so two
        /// Guids parsed from the same text in different letter case are equal and do not notify.
        /// </summary>
        private Guid? _orderPayGuID;
        /// <summary>
        /// 字段说明：TR_OrderPayMst的唯一关键字(GUID)
        /// 字段类型：uniqueidentifier
        /// 对应数据库字段名:OrderPayGuID
        /// </summary>
        [ColumnMapping(Name = "OrderPayGuID")]
        public Guid? OrderPayGuID
        {
            get { return _orderPayGuID; }
            set
            { 
                var oldValue = _orderPayGuID;
                _orderPayGuID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderPayGuID", oldValue, _orderPayGuID);
                    OnMappingPropertyChanged("OrderPayGuID", oldValue, _orderPayGuID);
                }
            }
        }

        /// <summary>
        /// Total fee copied from the pay record per its doc comment; nothing here recomputes it
        /// from PayTotal, InsuranceCosts, TransportCosts or PhotographCosts.
        /// </summary>
        private decimal? _totalShippingFee;
        /// <summary>
        /// 字段说明：运单总费用（TR_OrderPayMst交易总额）
        /// 字段类型：decimal
        /// 对应数据库字段名:TotalShippingFee
        /// </summary>
        [ColumnMapping(Name = "TotalShippingFee")]
        public decimal? TotalShippingFee
        {
            get { return _totalShippingFee; }
            set
            { 
                var oldValue = _totalShippingFee;
                _totalShippingFee = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TotalShippingFee", oldValue, _totalShippingFee);
                    OnMappingPropertyChanged("TotalShippingFee", oldValue, _totalShippingFee);
                }
            }
        }

        /// <summary>
        /// Nullable short payment flag. The doc comment names 1 and 0, but any short is accepted,
        /// so 2 would be stored and reported like the documented values.
        /// </summary>
        private short? _payFlag;
        /// <summary>
        /// 字段说明：支付标记 1已支付 0 未支付
        /// 字段类型：short
        /// 对应数据库字段名:PayFlag
        /// </summary>
        [ColumnMapping(Name = "PayFlag")]
        public short? PayFlag
        {
            get { return _payFlag; }
            set
            { 
                var oldValue = _payFlag;
                _payFlag = value;
                // For nullable short the Equals test compares numbers, so assigning 1 over 1 is
                // silent and 0 over null notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayFlag", oldValue, _payFlag);
                    OnMappingPropertyChanged("PayFlag", oldValue, _payFlag);
                }
            }
        }

        /// <summary>
        /// Payment method text, width 20; the documented values alipay and bankpay are not checked,
        /// so any text is stored.
        /// </summary>
        private string _payName;
        /// <summary>
        /// 字段说明：支付方式 alipay 支付宝 bankpay网银
        /// 字段类型：varchar(20)
        /// 对应数据库字段名:PayName
        /// </summary>
        [ColumnMapping(Name = "PayName")]
        public string PayName
        {
            get { return _payName; }
            set
            { 
                var oldValue = _payName;
                _payName = value.SubStr( 20 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayName", oldValue, _payName);
                    OnMappingPropertyChanged("PayName", oldValue, _payName);
                }
            }
        }

        /// <summary>
        /// Payment time; setting it does not change PayFlag and setting PayFlag does not fill it,
        /// so both must be assigned when a payment is recorded.
        /// </summary>
        private DateTime? _payTime;
        /// <summary>
        /// 字段说明：支付时间
        /// 字段类型：datetime
        /// 对应数据库字段名:PayTime
        /// </summary>
        [ColumnMapping(Name = "PayTime")]
        public DateTime? PayTime
        {
            get { return _payTime; }
            set
            { 
                var oldValue = _payTime;
                _payTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PayTime", oldValue, _payTime);
                    OnMappingPropertyChanged("PayTime", oldValue, _payTime);
                }
            }
        }

        /// <summary>
        /// Count of customs detail lines stored as a nullable int; it is not computed from any
        /// collection in this class.
        /// </summary>
        private int? _fromMstCount;
        /// <summary>
        /// 字段说明：报关明细笔数
        /// 字段类型：int
        /// 对应数据库字段名:FromMstCount
        /// </summary>
        [ColumnMapping(Name = "FromMstCount")]
        public int? FromMstCount
        {
            get { return _fromMstCount; }
            set
            { 
                var oldValue = _fromMstCount;
                _fromMstCount = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("FromMstCount", oldValue, _fromMstCount);
                    OnMappingPropertyChanged("FromMstCount", oldValue, _fromMstCount);
                }
            }
        }

        /// <summary>
        /// Nullable short receipt flag with 1 documented as received; other values pass through
        /// unchecked.
        /// </summary>
        private short? _statusFlag;
        /// <summary>
        /// 字段说明：此包裹是否已经接收 1已接收
        /// 字段类型：short
        /// 对应数据库字段名:StatusFlag
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            { 
                var oldValue = _statusFlag;
                _statusFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        /// <summary>
        /// Nullable short problem flag; independent of ExceptionFlag and IsDetain, with no rule
        /// linking them in this class.
        /// </summary>
        private short? _problemFlag;
        /// <summary>
        /// 字段说明：是否此包裹有问题 1问题
        /// 字段类型：short
        /// 对应数据库字段名:ProblemFlag
        /// </summary>
        [ColumnMapping(Name = "ProblemFlag")]
        public short? ProblemFlag
        {
            get { return _problemFlag; }
            set
            { 
                var oldValue = _problemFlag;
                _problemFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ProblemFlag", oldValue, _problemFlag);
                    OnMappingPropertyChanged("ProblemFlag", oldValue, _problemFlag);
                }
            }
        }

        /// <summary>
        /// Stored as text of width 50 even though the doc comment describes a flag, so callers
        /// compare strings here, not numbers.
        /// </summary>
        private string _surchargeSN;
        /// <summary>
        /// 字段说明：此包裹是否有一笔附加费用 1含有附加费用
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:SurchargeSN
        /// </summary>
        [ColumnMapping(Name = "SurchargeSN")]
        public string SurchargeSN
        {
            get { return _surchargeSN; }
            set
            { 
                var oldValue = _surchargeSN;
                _surchargeSN = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SurchargeSN", oldValue, _surchargeSN);
                    OnMappingPropertyChanged("SurchargeSN", oldValue, _surchargeSN);
                }
            }
        }

        /// <summary>
        /// Nullable short pickup flag; as with the other short flags, null is a state distinct from
        /// 0.
        /// </summary>
        private short? _houseFlag;
        /// <summary>
        /// 字段说明：是否已揽件
        /// 字段类型：short
        /// 对应数据库字段名:HouseFlag
        /// </summary>
        [ColumnMapping(Name = "HouseFlag")]
        public short? HouseFlag
        {
            get { return _houseFlag; }
            set
            { 
                var oldValue = _houseFlag;
                _houseFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("HouseFlag", oldValue, _houseFlag);
                    OnMappingPropertyChanged("HouseFlag", oldValue, _houseFlag);
                }
            }
        }

        /// <summary>
        /// Departure port code as a nullable int; only code 1 is documented, and the setter accepts
        /// any int.
        /// </summary>
        private int? _carryPort;
        /// <summary>
        /// 字段说明：起运口岸　int　1上海浦东机场
        /// 字段类型：int
        /// 对应数据库字段名:CarryPort
        /// </summary>
        [ColumnMapping(Name = "CarryPort")]
        public int? CarryPort
        {
            get { return _carryPort; }
            set
            { 
                var oldValue = _carryPort;
                _carryPort = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CarryPort", oldValue, _carryPort);
                    OnMappingPropertyChanged("CarryPort", oldValue, _carryPort);
                }
            }
        }

        /// <summary>
        /// Nullable short with 0 and 1 documented; values outside those two are stored and notified
        /// all the same.
        /// </summary>
        private short? _exceptionFlag;
        /// <summary>
        /// 字段说明：是否异常 0正常 1异常
        /// 字段类型：short
        /// 对应数据库字段名:ExceptionFlag
        /// </summary>
        [ColumnMapping(Name = "ExceptionFlag")]
        public short? ExceptionFlag
        {
            get { return _exceptionFlag; }
            set
            { 
                var oldValue = _exceptionFlag;
                _exceptionFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ExceptionFlag", oldValue, _exceptionFlag);
                    OnMappingPropertyChanged("ExceptionFlag", oldValue, _exceptionFlag);
                }
            }
        }

        /// <summary>
        /// Destination port as a nullable int; not tied to Destcode or CountryOfDestination by any
        /// setter.
        /// </summary>
        private int? _destinationID;
        /// <summary>
        /// 字段说明：目的口岸
        /// 字段类型：int
        /// 对应数据库字段名:DestinationID
        /// </summary>
        [ColumnMapping(Name = "DestinationID")]
        public int? DestinationID
        {
            get { return _destinationID; }
            set
            { 
                var oldValue = _destinationID;
                _destinationID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DestinationID", oldValue, _destinationID);
                    OnMappingPropertyChanged("DestinationID", oldValue, _destinationID);
                }
            }
        }

        /// <summary>
        /// Channel service name text of width 50; the sample name in the doc comment is only an
        /// example and is not checked.
        /// </summary>
        private string _apiName;
        /// <summary>
        /// 字段说明：订单渠道的事务名称 如：NJE2OrderSystemWebService
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:ApiName
        /// </summary>
        [ColumnMapping(Name = "ApiName")]
        public string ApiName
        {
            get { return _apiName; }
            set
            { 
                var oldValue = _apiName;
                // SubStr receives 50, so a longer service name is stored processed and listeners
                // see that processed form.
                _apiName = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ApiName", oldValue, _apiName);
                    OnMappingPropertyChanged("ApiName", oldValue, _apiName);
                }
            }
        }

        /// <summary>
        /// Channel transaction ID used for callbacks; any int is accepted without validation.
        /// </summary>
        private int? _apiFlag;
        /// <summary>
        /// 字段说明：订单渠道的事务ID 为做业务请求回调使用 如：我们只记录的事务id为1 拍拍可能定为10
        /// 字段类型：int
        /// 对应数据库字段名:ApiFlag
        /// </summary>
        [ColumnMapping(Name = "ApiFlag")]
        public int? ApiFlag
        {
            get { return _apiFlag; }
            set
            { 
                var oldValue = _apiFlag;
                _apiFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ApiFlag", oldValue, _apiFlag);
                    OnMappingPropertyChanged("ApiFlag", oldValue, _apiFlag);
                }
            }
        }

        /// <summary>
        /// Order source code as a nullable int; the documented codes 10, 1 and 30 are not enforced,
        /// and an unknown code is stored like a known one.
        /// </summary>
        private int? _orderForm;
        /// <summary>
        /// 字段说明：下单渠道，当淘宝自动下单的时候为10 手工下单的时候为1 excel批量上传下单为30
        /// 字段类型：int
        /// 对应数据库字段名:OrderForm
        /// </summary>
        [ColumnMapping(Name = "OrderForm")]
        public int? OrderForm
        {
            get { return _orderForm; }
            set
            { 
                var oldValue = _orderForm;
                _orderForm = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("OrderForm", oldValue, _orderForm);
                    OnMappingPropertyChanged("OrderForm", oldValue, _orderForm);
                }
            }
        }

        /// <summary>
        /// Order status stored as a nullable short; no status transitions are checked, so a status
        /// can move to any value in a single assignment.
        /// </summary>
        private short? _feeType;
        /// <summary>
        /// 字段说明：运单状态
        /// 字段类型：short
        /// 对应数据库字段名:FeeType
        /// </summary>
        [ColumnMapping(Name = "FeeType")]
        public short? FeeType
        {
            get { return _feeType; }
            set
            { 
                var oldValue = _feeType;
                _feeType = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("FeeType", oldValue, _feeType);
                    OnMappingPropertyChanged("FeeType", oldValue, _feeType);
                }
            }
        }

        /// <summary>
        /// Agent company reference as a nullable int, stored without lookup.
        /// </summary>
        private int? _agentCompanyID;
        /// <summary>
        /// 字段说明：代理商ID
        /// 字段类型：int
        /// 对应数据库字段名:AgentCompanyID
        /// </summary>
        [ColumnMapping(Name = "AgentCompanyID")]
        public int? AgentCompanyID
        {
            get { return _agentCompanyID; }
            set
            { 
                var oldValue = _agentCompanyID;
                _agentCompanyID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("AgentCompanyID", oldValue, _agentCompanyID);
                    OnMappingPropertyChanged("AgentCompanyID", oldValue, _agentCompanyID);
                }
            }
        }

        /// <summary>
        /// Nullable int waiting flag; the name is used as it stands in both the literal and the
        /// mapping, so they must stay spelled the same way.
        /// </summary>
        private int? _waitDomesticOffShel;
        /// <summary>
        /// 字段说明：此包裹是否已经等待国内下架
        /// 字段类型：int
        /// 对应数据库字段名:WaitDomesticOffShel
        /// </summary>
        [ColumnMapping(Name = "WaitDomesticOffShel")]
        public int? WaitDomesticOffShel
        {
            get { return _waitDomesticOffShel; }
            set
            { 
                var oldValue = _waitDomesticOffShel;
                _waitDomesticOffShel = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WaitDomesticOffShel", oldValue, _waitDomesticOffShel);
                    OnMappingPropertyChanged("WaitDomesticOffShel", oldValue, _waitDomesticOffShel);
                }
            }
        }

        /// <summary>
        /// Stored as text of width 50 although the doc comment speaks of a print count; nothing
        /// here increments it, so any counting is done by callers.
        /// </summary>
        private string _printCode;
        /// <summary>
        /// 字段说明：打印次数
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:PrintCode
        /// </summary>
        [ColumnMapping(Name = "PrintCode")]
        public string PrintCode
        {
            get { return _printCode; }
            set
            { 
                var oldValue = _printCode;
                _printCode = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PrintCode", oldValue, _printCode);
                    OnMappingPropertyChanged("PrintCode", oldValue, _printCode);
                }
            }
        }

        /// <summary>
        /// External courier code text, width 50, stored independently of DomesticDeliveryCode.
        /// </summary>
        private string _externalCode;
        /// <summary>
        /// 字段说明：客户有可能是转单打印 带着其他的快递单号
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:ExternalCode
        /// </summary>
        [ColumnMapping(Name = "ExternalCode")]
        public string ExternalCode
        {
            get { return _externalCode; }
            set
            { 
                var oldValue = _externalCode;
                _externalCode = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ExternalCode", oldValue, _externalCode);
                    OnMappingPropertyChanged("ExternalCode", oldValue, _externalCode);
                }
            }
        }

        /// <summary>
        /// Last print time; it is not set automatically when PrintCode or PrintSingleUser change.
        /// </summary>
        private DateTime? _printSingleDate;
        /// <summary>
        /// 字段说明：打印时间
        /// 字段类型：datetime
        /// 对应数据库字段名:PrintSingleDate
        /// </summary>
        [ColumnMapping(Name = "PrintSingleDate")]
        public DateTime? PrintSingleDate
        {
            get { return _printSingleDate; }
            set
            { 
                var oldValue = _printSingleDate;
                _printSingleDate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PrintSingleDate", oldValue, _printSingleDate);
                    OnMappingPropertyChanged("PrintSingleDate", oldValue, _printSingleDate);
                }
            }
        }

        /// <summary>
        /// Nullable int status for ID entry; no set of allowed values is defined here.
        /// </summary>
        private int? _iDStatusFlag;
        /// <summary>
        /// 字段说明：ID录入状态
        /// 字段类型：int
        /// 对应数据库字段名:IDStatusFlag
        /// </summary>
        [ColumnMapping(Name = "IDStatusFlag")]
        public int? IDStatusFlag
        {
            get { return _iDStatusFlag; }
            set
            { 
                var oldValue = _iDStatusFlag;
                _iDStatusFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IDStatusFlag", oldValue, _iDStatusFlag);
                    OnMappingPropertyChanged("IDStatusFlag", oldValue, _iDStatusFlag);
                }
            }
        }

        /// <summary>
        /// Creator or owner reference as a nullable int; setting it is not restricted to first
        /// creation, so it can be overwritten later like any other column.
        /// </summary>
        private int? _createUser;
        /// <summary>
        /// 字段说明：订单所属操作员/ 线下客户员工
        /// 字段类型：int
        /// 对应数据库字段名:CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            { 
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        /// <summary>
        /// Cancelling user as a nullable int; assigning it does not mark the order deleted or
        /// finished by itself.
        /// </summary>
        private int? _deleteUser;
        /// <summary>
        /// 字段说明：订单所属取消/ 线下客户员工
        /// 字段类型：int
        /// 对应数据库字段名:DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            { 
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        /// <summary>
        /// Tri-state completion flag; null and false both mean not marked finished, but moving
        /// between them still raises notifications.
        /// </summary>
        private bool? _isFinish;
        /// <summary>
        /// 字段说明：是否提交完成
        /// 字段类型：bit
        /// 对应数据库字段名:IsFinish
        /// </summary>
        [ColumnMapping(Name = "IsFinish")]
        public bool? IsFinish
        {
            get { return _isFinish; }
            set
            { 
                var oldValue = _isFinish;
                _isFinish = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsFinish", oldValue, _isFinish);
                    OnMappingPropertyChanged("IsFinish", oldValue, _isFinish);
                }
            }
        }

        /// <summary>
        /// Delivery cost as a nullable decimal, independent of PayTotal and TotalShippingFee.
        /// </summary>
        private decimal? _transportCosts;
        /// <summary>
        /// 字段说明：运达费用
        /// 字段类型：decimal
        /// 对应数据库字段名:TransportCosts
        /// </summary>
        [ColumnMapping(Name = "TransportCosts")]
        public decimal? TransportCosts
        {
            get { return _transportCosts; }
            set
            { 
                var oldValue = _transportCosts;
                _transportCosts = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportCosts", oldValue, _transportCosts);
                    OnMappingPropertyChanged("TransportCosts", oldValue, _transportCosts);
                }
            }
        }

        /// <summary>
        /// Exchange rate stored as given; no amount in this class is converted with it when either
        /// the rate or an amount changes.
        /// </summary>
        private decimal? _exchangeRate;
        /// <summary>
        /// 字段说明：货币汇率
        /// 字段类型：decimal
        /// 对应数据库字段名:ExchangeRate
        /// </summary>
        [ColumnMapping(Name = "ExchangeRate")]
        public decimal? ExchangeRate
        {
            get { return _exchangeRate; }
            set
            { 
                var oldValue = _exchangeRate;
                _exchangeRate = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ExchangeRate", oldValue, _exchangeRate);
                    OnMappingPropertyChanged("ExchangeRate", oldValue, _exchangeRate);
                }
            }
        }

        /// <summary>
        /// Currency code as a nullable short; it labels amounts only through callers, since no
        /// setter reads it.
        /// </summary>
        private short? _currencyEnum;
        /// <summary>
        /// 字段说明：货币类型
        /// 字段类型：short
        /// 对应数据库字段名:CurrencyEnum
        /// </summary>
        [ColumnMapping(Name = "CurrencyEnum")]
        public short? CurrencyEnum
        {
            get { return _currencyEnum; }
            set
            { 
                var oldValue = _currencyEnum;
                _currencyEnum = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                    OnMappingPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                }
            }
        }

        /// <summary>
        /// Property, field, name literals and column all start lower case, so any rename has to
        /// change the literals and the ColumnMapping Name together or listeners and mapping would
        /// disagree.
        /// </summary>
        private DateTime? _joinToLogisticsTime;
        /// <summary>
        /// 字段说明：加入物流日期
        /// 字段类型：datetime
        /// 对应数据库字段名:joinToLogisticsTime
        /// </summary>
        [ColumnMapping(Name = "joinToLogisticsTime")]
        public DateTime? joinToLogisticsTime
        {
            get { return _joinToLogisticsTime; }
            set
            { 
                var oldValue = _joinToLogisticsTime;
                _joinToLogisticsTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // The same lower-case name is passed to both hooks, keeping them consistent
                    // with the mapping attribute above.
                    OnPropertyChanged("joinToLogisticsTime", oldValue, _joinToLogisticsTime);
                    OnMappingPropertyChanged("joinToLogisticsTime", oldValue, _joinToLogisticsTime);
                }
            }
        }

        /// <summary>
        /// Operator who added the order to logistics, stored as a nullable int with the same
        /// lower-case naming as joinToLogisticsTime.
        /// </summary>
        private int? _joinToLogisticsUser;
        /// <summary>
        /// 字段说明：加入物流的操作人
        /// 字段类型：int
        /// 对应数据库字段名:joinToLogisticsUser
        /// </summary>
        [ColumnMapping(Name = "joinToLogisticsUser")]
        public int? joinToLogisticsUser
        {
            get { return _joinToLogisticsUser; }
            set
            { 
                var oldValue = _joinToLogisticsUser;
                _joinToLogisticsUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("joinToLogisticsUser", oldValue, _joinToLogisticsUser);
                    OnMappingPropertyChanged("joinToLogisticsUser", oldValue, _joinToLogisticsUser);
                }
            }
        }

        /// <summary>
        /// Quick lookup code, width 6, the second narrowest string column here after DisposeTag.
        /// </summary>
        private string _quickQueryCode;
        /// <summary>
        /// 字段说明：快查码
        /// 字段类型：varchar(6)
        /// 对应数据库字段名:QuickQueryCode
        /// </summary>
        [ColumnMapping(Name = "QuickQueryCode")]
        public string QuickQueryCode
        {
            get { return _quickQueryCode; }
            set
            { 
                var oldValue = _quickQueryCode;
                // SubStr receives 6. Because the change test uses the raw input, assigning a
                // longer code whose start matches the stored code still notifies both hooks.
                _quickQueryCode = value.SubStr( 6 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("QuickQueryCode", oldValue, _quickQueryCode);
                    OnMappingPropertyChanged("QuickQueryCode", oldValue, _quickQueryCode);
                }
            }
        }

        /// <summary>
        /// Last printing user as a nullable int; updated only when a caller assigns it.
        /// </summary>
        private int? _printSingleUser;
        /// <summary>
        /// 字段说明：最后打印人
        /// 字段类型：int
        /// 对应数据库字段名:PrintSingleUser
        /// </summary>
        [ColumnMapping(Name = "PrintSingleUser")]
        public int? PrintSingleUser
        {
            get { return _printSingleUser; }
            set
            { 
                var oldValue = _printSingleUser;
                _printSingleUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PrintSingleUser", oldValue, _printSingleUser);
                    OnMappingPropertyChanged("PrintSingleUser", oldValue, _printSingleUser);
                }
            }
        }

        /// <summary>
        /// A second identifier besides TransportOrderID; nothing here generates it, so it stays
        /// null until assigned.
        /// </summary>
        private Guid? _transportOrderMstGuid;
        /// <summary>
        /// 字段说明：TransportOrderMstGuid
        /// 字段类型：uniqueidentifier
        /// 对应数据库字段名:TransportOrderMstGuid
        /// </summary>
        [ColumnMapping(Name = "TransportOrderMstGuid")]
        public Guid? TransportOrderMstGuid
        {
            get { return _transportOrderMstGuid; }
            set
            { 
                var oldValue = _transportOrderMstGuid;
                _transportOrderMstGuid = value;
                // Guid comparison is by value, so reassigning the same Guid is silent while any
                // other value, or null, notifies.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderMstGuid", oldValue, _transportOrderMstGuid);
                    OnMappingPropertyChanged("TransportOrderMstGuid", oldValue, _transportOrderMstGuid);
                }
            }
        }

        /// <summary>
        /// Tri-state customer flag; the setter accepts null, false and true.
        /// </summary>
        private bool? _isQuickTurn;
        /// <summary>
        /// 字段说明：是否快转客户
        /// 字段类型：bit
        /// 对应数据库字段名:IsQuickTurn
        /// </summary>
        [ColumnMapping(Name = "IsQuickTurn")]
        public bool? IsQuickTurn
        {
            get { return _isQuickTurn; }
            set
            { 
                var oldValue = _isQuickTurn;
                _isQuickTurn = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
                    OnMappingPropertyChanged("IsQuickTurn", oldValue, _isQuickTurn);
                }
            }
        }

        /// <summary>
        /// Delivery note number as text of width 50, processed by SubStr.
        /// </summary>
        private string _deliveryOrderNo;
        /// <summary>
        /// 字段说明：派送单编号
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:DeliveryOrderNo
        /// </summary>
        [ColumnMapping(Name = "DeliveryOrderNo")]
        public string DeliveryOrderNo
        {
            get { return _deliveryOrderNo; }
            set
            { 
                var oldValue = _deliveryOrderNo;
                _deliveryOrderNo = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeliveryOrderNo", oldValue, _deliveryOrderNo);
                    OnMappingPropertyChanged("DeliveryOrderNo", oldValue, _deliveryOrderNo);
                }
            }
        }

        /// <summary>
        /// Platform type as a nullable int; no mapping from number to platform is defined in this
        /// class.
        /// </summary>
        private int? _platformId;
        /// <summary>
        /// 字段说明：平台类型
        /// 字段类型：int
        /// 对应数据库字段名:PlatformId
        /// </summary>
        [ColumnMapping(Name = "PlatformId")]
        public int? PlatformId
        {
            get { return _platformId; }
            set
            { 
                var oldValue = _platformId;
                _platformId = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PlatformId", oldValue, _platformId);
                    OnMappingPropertyChanged("PlatformId", oldValue, _platformId);
                }
            }
        }

        /// <summary>
        /// Customs clearance timestamp, separate from DomesticClearanceTime and
        /// ForeignClearanceTime; all three can hold different values at once.
        /// </summary>
        private DateTime? _customsClearanceTime;
        /// <summary>
        /// 字段说明：海关清关时间
        /// 字段类型：datetime
        /// 对应数据库字段名:CustomsClearanceTime
        /// </summary>
        [ColumnMapping(Name = "CustomsClearanceTime")]
        public DateTime? CustomsClearanceTime
        {
            get { return _customsClearanceTime; }
            set
            { 
                var oldValue = _customsClearanceTime;
                _customsClearanceTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CustomsClearanceTime", oldValue, _customsClearanceTime);
                    OnMappingPropertyChanged("CustomsClearanceTime", oldValue, _customsClearanceTime);
                }
            }
        }

        /// <summary>
        /// Free-shipping flag; setting it does not zero any fee column.
        /// </summary>
        private bool? _isFreePostage;
        /// <summary>
        /// 字段说明：是否包邮
        /// 字段类型：bit
        /// 对应数据库字段名:IsFreePostage
        /// </summary>
        [ColumnMapping(Name = "IsFreePostage")]
        public bool? IsFreePostage
        {
            get { return _isFreePostage; }
            set
            { 
                var oldValue = _isFreePostage;
                _isFreePostage = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsFreePostage", oldValue, _isFreePostage);
                    OnMappingPropertyChanged("IsFreePostage", oldValue, _isFreePostage);
                }
            }
        }

        /// <summary>
        /// Link text of width 500, stored as plain text without URL parsing, so any string is
        /// accepted.
        /// </summary>
        private string _electronicFromUrl;
        /// <summary>
        /// 字段说明：海关清关的电子报关单网络地址
        /// 字段类型：varchar(500)
        /// 对应数据库字段名:ElectronicFromUrl
        /// </summary>
        [ColumnMapping(Name = "ElectronicFromUrl")]
        public string ElectronicFromUrl
        {
            get { return _electronicFromUrl; }
            set
            { 
                var oldValue = _electronicFromUrl;
                // SubStr receives 500; a longer link would be stored processed, and only the
                // processed form is kept.
                _electronicFromUrl = value.SubStr( 500 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ElectronicFromUrl", oldValue, _electronicFromUrl);
                    OnMappingPropertyChanged("ElectronicFromUrl", oldValue, _electronicFromUrl);
                }
            }
        }

        /// <summary>
        /// Registration code text, width 300, processed by SubStr.
        /// </summary>
        private string _platformCode;
        /// <summary>
        /// 字段说明：电子商务平台企业备案海关编码
        /// 字段类型：varchar(300)
        /// 对应数据库字段名:PlatformCode
        /// </summary>
        [ColumnMapping(Name = "PlatformCode")]
        public string PlatformCode
        {
            get { return _platformCode; }
            set
            { 
                var oldValue = _platformCode;
                _platformCode = value.SubStr( 300 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PlatformCode", oldValue, _platformCode);
                    OnMappingPropertyChanged("PlatformCode", oldValue, _platformCode);
                }
            }
        }

        /// <summary>
        /// Appeal flag as a nullable bool, unrelated by code to IsClaimRush or ClaimStatus.
        /// </summary>
        private bool? _objectionFlag;
        /// <summary>
        /// 字段说明：是否申诉
        /// 字段类型：bit
        /// 对应数据库字段名:ObjectionFlag
        /// </summary>
        [ColumnMapping(Name = "ObjectionFlag")]
        public bool? ObjectionFlag
        {
            get { return _objectionFlag; }
            set
            { 
                var oldValue = _objectionFlag;
                _objectionFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ObjectionFlag", oldValue, _objectionFlag);
                    OnMappingPropertyChanged("ObjectionFlag", oldValue, _objectionFlag);
                }
            }
        }

        /// <summary>
        /// Destination code, width 20; distinct from DestinationID and CountryOfDestination, with
        /// no synchronisation between them.
        /// </summary>
        private string _destcode;
        /// <summary>
        /// 字段说明：目的国际Code
        /// 字段类型：varchar(20)
        /// 对应数据库字段名:Destcode
        /// </summary>
        [ColumnMapping(Name = "Destcode")]
        public string Destcode
        {
            get { return _destcode; }
            set
            { 
                var oldValue = _destcode;
                _destcode = value.SubStr( 20 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Destcode", oldValue, _destcode);
                    OnMappingPropertyChanged("Destcode", oldValue, _destcode);
                }
            }
        }

        /// <summary>
        /// Origin code, width 20, the counterpart of Destcode, stored after SubStr.
        /// </summary>
        private string _origincode;
        /// <summary>
        /// 字段说明：发货国际Code
        /// 字段类型：varchar(20)
        /// 对应数据库字段名:Origincode
        /// </summary>
        [ColumnMapping(Name = "Origincode")]
        public string Origincode
        {
            get { return _origincode; }
            set
            { 
                var oldValue = _origincode;
                _origincode = value.SubStr( 20 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Origincode", oldValue, _origincode);
                    OnMappingPropertyChanged("Origincode", oldValue, _origincode);
                }
            }
        }

        /// <summary>
        /// Display flag for the domestic code; it does not affect what DomesticDeliveryCode holds.
        /// </summary>
        private bool? _isShowDomesticCode;
        /// <summary>
        /// 字段说明：是否显示
        /// 字段类型：bit
        /// 对应数据库字段名:IsShowDomesticCode
        /// </summary>
        [ColumnMapping(Name = "IsShowDomesticCode")]
        public bool? IsShowDomesticCode
        {
            get { return _isShowDomesticCode; }
            set
            { 
                var oldValue = _isShowDomesticCode;
                _isShowDomesticCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsShowDomesticCode", oldValue, _isShowDomesticCode);
                    OnMappingPropertyChanged("IsShowDomesticCode", oldValue, _isShowDomesticCode);
                }
            }
        }

        /// <summary>
        /// Neutral display flag as a nullable bool, stored as given.
        /// </summary>
        private bool? _neutral;
        /// <summary>
        /// 字段说明：是否显示无敌标志（中立方）
        /// 字段类型：bit
        /// 对应数据库字段名:Neutral
        /// </summary>
        [ColumnMapping(Name = "Neutral")]
        public bool? Neutral
        {
            get { return _neutral; }
            set
            { 
                var oldValue = _neutral;
                _neutral = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Neutral", oldValue, _neutral);
                    OnMappingPropertyChanged("Neutral", oldValue, _neutral);
                }
            }
        }

        /// <summary>
        /// Express point code text, width 30, stored after SubStr.
        /// </summary>
        private string _expressCompanyCode;
        /// <summary>
        /// 字段说明：快递点座机编号
        /// 字段类型：varchar(30)
        /// 对应数据库字段名:ExpressCompanyCode
        /// </summary>
        [ColumnMapping(Name = "ExpressCompanyCode")]
        public string ExpressCompanyCode
        {
            get { return _expressCompanyCode; }
            set
            { 
                var oldValue = _expressCompanyCode;
                _expressCompanyCode = value.SubStr( 30 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                    OnMappingPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                }
            }
        }

        /// <summary>
        /// Time the order joined a package area; stored independently of JoinPackageUser and
        /// PackageNumber.
        /// </summary>
        private DateTime? _joinPackageTime;
        /// <summary>
        /// 字段说明：加入包区时间
        /// 字段类型：datetime
        /// 对应数据库字段名:JoinPackageTime
        /// </summary>
        [ColumnMapping(Name = "JoinPackageTime")]
        public DateTime? JoinPackageTime
        {
            get { return _joinPackageTime; }
            set
            { 
                var oldValue = _joinPackageTime;
                _joinPackageTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("JoinPackageTime", oldValue, _joinPackageTime);
                    OnMappingPropertyChanged("JoinPackageTime", oldValue, _joinPackageTime);
                }
            }
        }

        /// <summary>
        /// User who added the order to the package area, as a nullable int.
        /// </summary>
        private int? _joinPackageUser;
        /// <summary>
        /// 字段说明：加入包区人
        /// 字段类型：int
        /// 对应数据库字段名:JoinPackageUser
        /// </summary>
        [ColumnMapping(Name = "JoinPackageUser")]
        public int? JoinPackageUser
        {
            get { return _joinPackageUser; }
            set
            { 
                var oldValue = _joinPackageUser;
                _joinPackageUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("JoinPackageUser", oldValue, _joinPackageUser);
                    OnMappingPropertyChanged("JoinPackageUser", oldValue, _joinPackageUser);
                }
            }
        }

        /// <summary>
        /// Sorting rule text, width 20; not linked to IsSortingRule, so a rule can be present while
        /// the sorted flag is false or null.
        /// </summary>
        private string _sortingRule;
        /// <summary>
        /// 字段说明：分拣规则(重量---区分轻重包区)
        /// 字段类型：varchar(20)
        /// 对应数据库字段名:SortingRule
        /// </summary>
        [ColumnMapping(Name = "SortingRule")]
        public string SortingRule
        {
            get { return _sortingRule; }
            set
            { 
                var oldValue = _sortingRule;
                _sortingRule = value.SubStr( 20 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SortingRule", oldValue, _sortingRule);
                    OnMappingPropertyChanged("SortingRule", oldValue, _sortingRule);
                }
            }
        }

        /// <summary>
        /// Package number text, width 100, processed by SubStr before storing.
        /// </summary>
        private string _packageNumber;
        /// <summary>
        /// 字段说明：包裹号
        /// 字段类型：varchar(100)
        /// 对应数据库字段名:PackageNumber
        /// </summary>
        [ColumnMapping(Name = "PackageNumber")]
        public string PackageNumber
        {
            get { return _packageNumber; }
            set
            { 
                var oldValue = _packageNumber;
                _packageNumber = value.SubStr( 100 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PackageNumber", oldValue, _packageNumber);
                    OnMappingPropertyChanged("PackageNumber", oldValue, _packageNumber);
                }
            }
        }

        /// <summary>
        /// One-character tag column; SubStr is given 1, the narrowest width in this class.
        /// </summary>
        private string _disposeTag;
        /// <summary>
        /// 字段说明：处理标志(例如第三方难查找)
        /// 字段类型：varchar(1)
        /// 对应数据库字段名:DisposeTag
        /// </summary>
        [ColumnMapping(Name = "DisposeTag")]
        public string DisposeTag
        {
            get { return _disposeTag; }
            set
            { 
                var oldValue = _disposeTag;
                // With a width of 1, assigning "AB" stores whatever SubStr yields for width 1, yet
                // the change test compares "AB" itself, so reassigning the same long input
                // notifies every time.
                _disposeTag = value.SubStr( 1 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DisposeTag", oldValue, _disposeTag);
                    OnMappingPropertyChanged("DisposeTag", oldValue, _disposeTag);
                }
            }
        }

        /// <summary>
        /// Tax payment mode text, width 10; the allowed values are not listed or checked here.
        /// </summary>
        private string _taxMode;
        /// <summary>
        /// 字段说明：税款缴纳方式
        /// 字段类型：varchar(10)
        /// 对应数据库字段名:TaxMode
        /// </summary>
        [ColumnMapping(Name = "TaxMode")]
        public string TaxMode
        {
            get { return _taxMode; }
            set
            { 
                var oldValue = _taxMode;
                _taxMode = value.SubStr( 10 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TaxMode", oldValue, _taxMode);
                    OnMappingPropertyChanged("TaxMode", oldValue, _taxMode);
                }
            }
        }

        /// <summary>
        /// Customs declaration flag, independent of TaxImport; both can be true at once.
        /// </summary>
        private bool? _customsDeclaration;
        /// <summary>
        /// 字段说明：征税标识（报关）
        /// 字段类型：bit
        /// 对应数据库字段名:CustomsDeclaration
        /// </summary>
        [ColumnMapping(Name = "CustomsDeclaration")]
        public bool? CustomsDeclaration
        {
            get { return _customsDeclaration; }
            set
            { 
                var oldValue = _customsDeclaration;
                _customsDeclaration = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CustomsDeclaration", oldValue, _customsDeclaration);
                    OnMappingPropertyChanged("CustomsDeclaration", oldValue, _customsDeclaration);
                }
            }
        }

        /// <summary>
        /// Tax certificate flag as a nullable bool.
        /// </summary>
        private bool? _taxImport;
        /// <summary>
        /// 字段说明：征税标识（完税证明）
        /// 字段类型：bit
        /// 对应数据库字段名:TaxImport
        /// </summary>
        [ColumnMapping(Name = "TaxImport")]
        public bool? TaxImport
        {
            get { return _taxImport; }
            set
            { 
                var oldValue = _taxImport;
                _taxImport = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TaxImport", oldValue, _taxImport);
                    OnMappingPropertyChanged("TaxImport", oldValue, _taxImport);
                }
            }
        }

        /// <summary>
        /// Inspection fee as a nullable decimal, not added into TotalShippingFee by any setter.
        /// </summary>
        private decimal? _photographCosts;
        /// <summary>
        /// 字段说明：验货费用
        /// 字段类型：decimal
        /// 对应数据库字段名:PhotographCosts
        /// </summary>
        [ColumnMapping(Name = "PhotographCosts")]
        public decimal? PhotographCosts
        {
            get { return _photographCosts; }
            set
            { 
                var oldValue = _photographCosts;
                _photographCosts = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("PhotographCosts", oldValue, _photographCosts);
                    OnMappingPropertyChanged("PhotographCosts", oldValue, _photographCosts);
                }
            }
        }

        /// <summary>
        /// Sorted flag; independent of SortingRule text, as noted there.
        /// </summary>
        private bool? _isSortingRule;
        /// <summary>
        /// 字段说明：是否已分拣
        /// 字段类型：bit
        /// 对应数据库字段名:IsSortingRule
        /// </summary>
        [ColumnMapping(Name = "IsSortingRule")]
        public bool? IsSortingRule
        {
            get { return _isSortingRule; }
            set
            { 
                var oldValue = _isSortingRule;
                _isSortingRule = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsSortingRule", oldValue, _isSortingRule);
                    OnMappingPropertyChanged("IsSortingRule", oldValue, _isSortingRule);
                }
            }
        }

        /// <summary>
        /// Detention flag as a nullable bool, independent of ExceptionFlag and ProblemFlag.
        /// </summary>
        private bool? _isDetain;
        /// <summary>
        /// 字段说明：是否扣件
        /// 字段类型：bit
        /// 对应数据库字段名:IsDetain
        /// </summary>
        [ColumnMapping(Name = "IsDetain")]
        public bool? IsDetain
        {
            get { return _isDetain; }
            set
            { 
                var oldValue = _isDetain;
                _isDetain = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsDetain", oldValue, _isDetain);
                    OnMappingPropertyChanged("IsDetain", oldValue, _isDetain);
                }
            }
        }

        /// <summary>
        /// Country text of width 40 used as a platform registration parameter; kept apart from
        /// Country and set only by callers.
        /// </summary>
        private string _countryOfDestination;
        /// <summary>
        /// 字段说明：所属国家(日本\韩国)(拍拍平台备案参数)
        /// 字段类型：varchar(40)
        /// 对应数据库字段名:CountryOfDestination
        /// </summary>
        [ColumnMapping(Name = "CountryOfDestination")]
        public string CountryOfDestination
        {
            get { return _countryOfDestination; }
            set
            { 
                var oldValue = _countryOfDestination;
                // SubStr receives 40 here, narrower than the 50 used for Country, so copying a
                // value from Country may shorten it.
                _countryOfDestination = value.SubStr( 40 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CountryOfDestination", oldValue, _countryOfDestination);
                    OnMappingPropertyChanged("CountryOfDestination", oldValue, _countryOfDestination);
                }
            }
        }

        /// <summary>
        /// Claim order flag as a nullable bool.
        /// </summary>
        private bool? _isClaimRush;
        /// <summary>
        /// 字段说明：是否是索赔订单
        /// 字段类型：bit
        /// 对应数据库字段名:IsClaimRush
        /// </summary>
        [ColumnMapping(Name = "IsClaimRush")]
        public bool? IsClaimRush
        {
            get { return _isClaimRush; }
            set
            { 
                var oldValue = _isClaimRush;
                _isClaimRush = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("IsClaimRush", oldValue, _isClaimRush);
                    OnMappingPropertyChanged("IsClaimRush", oldValue, _isClaimRush);
                }
            }
        }

        /// <summary>
        /// Billing request status held as a nullable bool, so only null, false and true can be
        /// stored.
        /// </summary>
        private bool? _claimStatus;
        /// <summary>
        /// 字段说明：申请账单状态
        /// 字段类型：bit
        /// 对应数据库字段名:ClaimStatus
        /// </summary>
        [ColumnMapping(Name = "ClaimStatus")]
        public bool? ClaimStatus
        {
            get { return _claimStatus; }
            set
            { 
                var oldValue = _claimStatus;
                _claimStatus = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("ClaimStatus", oldValue, _claimStatus);
                    OnMappingPropertyChanged("ClaimStatus", oldValue, _claimStatus);
                }
            }
        }

        /// <summary>
        /// The second column whose mapping states its Type, varchar(50), matching the width passed
        /// to SubStr below.
        /// </summary>
        private string _sellerCode;
        /// <summary>
        /// 字段说明：原淘宝店铺旺旺ID
        /// 字段类型：varchar(50)
        /// 对应数据库字段名:SellerCode
        /// </summary>
        [ColumnMapping(Name = "SellerCode", Type = "varchar(50)")]
        public string SellerCode
        {
            get { return _sellerCode; }
            set
            { 
                var oldValue = _sellerCode;
                _sellerCode = value.SubStr( 50 );
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SellerCode", oldValue, _sellerCode);
                    OnMappingPropertyChanged("SellerCode", oldValue, _sellerCode);
                }
            }
        }

        /// <summary>
        /// Pickup point reference stored as a nullable decimal; decimal equality ignores scale, so
        /// 5m over 5.0m is silent.
        /// </summary>
        private decimal? _takeID;
        /// <summary>
        /// 字段说明：提货自提点ID（TR_TakeSelfWhouse），客户自提时记录
        /// 对应数据库字段名:TakeID
        /// </summary>
        [ColumnMapping(Name = "TakeID")]
        public decimal? TakeID
        {
            get { return _takeID; }
            set
            {
                var oldValue = _takeID;
                _takeID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TakeID", oldValue, _takeID);
                    OnMappingPropertyChanged("TakeID", oldValue, _takeID);
                }
            }
        }

        /// <summary>
        /// Unlike the other string properties, this one stores input as given with no SubStr call,
        /// so no width is applied in this class.
        /// </summary>
        private string _takeName;
        /// <summary>
        /// 字段说明：提货人姓名
        /// 对应数据库字段名:TakeName
        /// </summary>
        [ColumnMapping(Name = "TakeName")]
        public string TakeName
        {
            get { return _takeName; }
            set
            {
                var oldValue = _takeName;
                // Without SubStr the stored value is exactly the input, so the change test here
                // compares the same text that is stored.
                _takeName = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TakeName", oldValue, _takeName);
                    OnMappingPropertyChanged("TakeName", oldValue, _takeName);
                }
            }
        }

        /// <summary>
        /// Also stored without SubStr, so its length is not limited here; any limit comes from the
        /// database column.
        /// </summary>
        private string _takeIDNumber;
        /// <summary>
        /// 字段说明：提货人证件号码
        /// 对应数据库字段名:TakeIDNumber
        /// </summary>
        [ColumnMapping(Name = "TakeIDNumber")]
        public string TakeIDNumber
        {
            get { return _takeIDNumber; }
            set
            {
                var oldValue = _takeIDNumber;
                // Direct assignment means listeners receive the exact text passed in, and the
                // comparison with oldValue is ordinal and case-sensitive.
                _takeIDNumber = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TakeIDNumber", oldValue, _takeIDNumber);
                    OnMappingPropertyChanged("TakeIDNumber", oldValue, _takeIDNumber);
                }
            }
        }

        /// <summary>
        /// Settlement mode code as a nullable int, stored without lookup.
        /// </summary>
        private int? _settlementMode;
        /// <summary>
        /// 字段说明：结算模式(JC_SettlementMode)
        /// 对应数据库字段名:SettlementMode
        /// </summary>
        [ColumnMapping(Name = "SettlementMode")]
        public int? SettlementMode
        {
            get { return _settlementMode; }
            set
            {
                var oldValue = _settlementMode;
                _settlementMode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("SettlementMode", oldValue, _settlementMode);
                    OnMappingPropertyChanged("SettlementMode", oldValue, _settlementMode);
                }
            }
        }

        /// <summary>
        /// Ordering logistics company stored as plain text without SubStr, like TakeName and
        /// TakeIDNumber.
        /// </summary>
        private string _logisticsCompanyFrom;
        /// <summary>
        /// 字段说明：下单物流公司(WLLogisticsCompany)
        /// 对应数据库字段名:LogisticsCompanyFrom
        /// </summary>
        [ColumnMapping(Name = "LogisticsCompanyFrom")]
        public string LogisticsCompanyFrom
        {
            get { return _logisticsCompanyFrom; }
            set
            {
                var oldValue = _logisticsCompanyFrom;
                // Assigned directly with no width applied; setting "" over null notifies, because
                // the empty string is not null and does not equal null.
                _logisticsCompanyFrom = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsCompanyFrom", oldValue, _logisticsCompanyFrom);
                    OnMappingPropertyChanged("LogisticsCompanyFrom", oldValue, _logisticsCompanyFrom);
                }
            }
        }

        #endregion
    }
    #endregion
}
