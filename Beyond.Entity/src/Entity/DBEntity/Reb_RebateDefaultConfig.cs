/*
 * Holds one row of the Reb_RebateDefaultConfig table as nullable fields, each exposed through a
 * property whose ColumnMapping attribute names its column. Every setter follows the same steps:
 * keep the old field value, store the new one, then call the BaseEntity change hooks with the
 * property name, the old value and the new value. The hooks run when the incoming value is null or
 * not equal to the old one. Id calls only OnPropertyChanged, while every other property also calls
 * OnMappingPropertyChanged. The two string properties store the SubStr result of the assigned text
 * rather than the text itself.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
     using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    /// <summary>
    /// 默认返点配置表(Reb_RebateDefaultConfig)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Reb_RebateDefaultConfig", PrimaryKey = "Id",
    DefaultOrderBy = " Id Desc")]
    public class Reb_RebateDefaultConfig : BaseEntity
    {
                
        /// <summary>
        /// Backing field for Id; like every field in this class it starts as null, so a new
        /// instance holds no column values until a setter assigns them.
        /// </summary>
        private int? _id;
        /// <summary>
        /// 自增ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is captured before the assignment so the hooks can be given both
                // sides of the change.
                var tmpOldValue = _id;
                _id = value;
                // A null assignment always reaches the hooks, even when the field was already
                // null; a non-null value reaches them only when Equals against the old value
                // fails, for example old 7 and new 7 gives no call, old 7 and new 8 gives one.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    // Only OnPropertyChanged is called for the auto-increment key; every other
                    // setter in this class also calls OnMappingPropertyChanged.
                    OnPropertyChanged("Id",tmpOldValue,_id);
                }
            }
        }
                
        /// <summary>
        /// Nullable decimal backing field; null and zero are different states, and assigning null
        /// after null still notifies.
        /// </summary>
        private decimal? _firstAmount;
        /// <summary>
        /// 首购统计比例
        /// </summary>
        [ColumnMapping(Name = "FirstAmount")]
        public decimal? FirstAmount
        {
            get { return _firstAmount; }
            set
            {
                var tmpOldValue = _firstAmount;
                _firstAmount = value;
                // Decimal equality ignores scale, so replacing 0.5 with 0.50 raises no hook call
                // even though the stored value now carries two decimal places.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("FirstAmount",tmpOldValue,_firstAmount);
                    // Runs after OnPropertyChanged with the same name and values; the name string
                    // matches the ColumnMapping Name on this property, as in every setter of this
                    // class.
                    OnMappingPropertyChanged("FirstAmount",tmpOldValue,_firstAmount);
                }
            }
        }
                
        private decimal? _followupAmount;
        /// <summary>
        /// 复购统计比例
        /// </summary>
        [ColumnMapping(Name = "FollowupAmount")]
        public decimal? FollowupAmount
        {
            get { return _followupAmount; }
            set
            {
                var tmpOldValue = _followupAmount;
                // No range check is made, so negative values or values above 1 are stored and
                // reported exactly as given.
                _followupAmount = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("FollowupAmount",tmpOldValue,_followupAmount);
                    OnMappingPropertyChanged("FollowupAmount",tmpOldValue,_followupAmount);
                }
            }
        }
                
        /// <summary>
        /// Backing field for CouponCode; it holds the processed result of the last assignment, not
        /// necessarily the raw string that was passed in.
        /// </summary>
        private string _couponCode;
        /// <summary>
        /// CouponCode
        /// </summary>
        [ColumnMapping(Name = "CouponCode")]
        public string CouponCode
        {
            get { return _couponCode; }
            set
            {
                var tmpOldValue = _couponCode;
                // The field receives value.SubStr(30) rather than value, so the getter can return
                // something different from what was assigned.
                _couponCode = value.SubStr(30);
                // The check compares the raw incoming string with the stored, already processed
                // old value; the null test comes first, so Equals is not reached with a null
                // value.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    // Both hooks receive the processed field value as the new value, not the raw
                    // argument.
                    OnPropertyChanged("CouponCode",tmpOldValue,_couponCode);
                    OnMappingPropertyChanged("CouponCode",tmpOldValue,_couponCode);
                }
            }
        }
                
        private decimal? _extractToBalance;
        /// <summary>
        /// 提取至余额最小金额
        /// </summary>
        [ColumnMapping(Name = "ExtractToBalance")]
        public decimal? ExtractToBalance
        {
            get { return _extractToBalance; }
            set
            {
                var tmpOldValue = _extractToBalance;
                // Stored as given; this class compares no amount against MinExtractAmount or any
                // other field.
                _extractToBalance = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("ExtractToBalance",tmpOldValue,_extractToBalance);
                    OnMappingPropertyChanged("ExtractToBalance",tmpOldValue,_extractToBalance);
                }
            }
        }
                
        private decimal? _extractToAlipay;
        /// <summary>
        /// 提取至支付宝10元要求
        /// </summary>
        [ColumnMapping(Name = "ExtractToAlipay")]
        public decimal? ExtractToAlipay
        {
            get { return _extractToAlipay; }
            set
            {
                var tmpOldValue = _extractToAlipay;
                // Same change rule as the other decimal properties: a non-null value equal by
                // Equals to the old one, such as 10 after 10.00, raises no hook call.
                _extractToAlipay = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("ExtractToAlipay",tmpOldValue,_extractToAlipay);
                    OnMappingPropertyChanged("ExtractToAlipay",tmpOldValue,_extractToAlipay);
                }
            }
        }
                
        private decimal? _extractToBank;
        /// <summary>
        /// 提取至银行100要求
        /// </summary>
        [ColumnMapping(Name = "ExtractToBank")]
        public decimal? ExtractToBank
        {
            get { return _extractToBank; }
            set
            {
                var tmpOldValue = _extractToBank;
                // No check ties this amount to ExtractToAlipay or ExtractToBalance; each
                // extraction amount is set and reported on its own.
                _extractToBank = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("ExtractToBank",tmpOldValue,_extractToBank);
                    OnMappingPropertyChanged("ExtractToBank",tmpOldValue,_extractToBank);
                }
            }
        }
                
        private string _description;
        /// <summary>
        /// 返点账户提取描述
        /// </summary>
        [ColumnMapping(Name = "Description")]
        public string Description
        {
            get { return _description; }
            set
            {
                var tmpOldValue = _description;
                // Same pattern as CouponCode, with 16 passed to SubStr; the raw argument is what
                // is compared with the old stored text.
                _description = value.SubStr(16);
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("Description",tmpOldValue,_description);
                    OnMappingPropertyChanged("Description",tmpOldValue,_description);
                }
            }
        }
                
        private decimal? _minExtractAmount;
        /// <summary>
        /// 最低提取金额10元
        /// </summary>
        [ColumnMapping(Name = "MinExtractAmount")]
        public decimal? MinExtractAmount
        {
            get { return _minExtractAmount; }
            set
            {
                var tmpOldValue = _minExtractAmount;
                // Accepts any decimal or null; nothing here enforces a minimum when other amounts
                // are assigned.
                _minExtractAmount = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("MinExtractAmount",tmpOldValue,_minExtractAmount);
                    OnMappingPropertyChanged("MinExtractAmount",tmpOldValue,_minExtractAmount);
                }
            }
        }
                
        private int? _createUser;
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var tmpOldValue = _createUser;
                _createUser = value;
                // For int?, Equals compares the numbers, so reassigning the same user id is silent
                // while clearing it to null always notifies.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("CreateUser",tmpOldValue,_createUser);
                    OnMappingPropertyChanged("CreateUser",tmpOldValue,_createUser);
                }
            }
        }
                
        private DateTime? _createTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var tmpOldValue = _createTime;
                // DateTime equality compares ticks only, so switching the same instant between
                // Local and Utc kind raises no hook call while the stored Kind still changes.
                _createTime = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("CreateTime",tmpOldValue,_createTime);
                    OnMappingPropertyChanged("CreateTime",tmpOldValue,_createTime);
                }
            }
        }
                
        private int? _updateUser;
        /// <summary>
        /// 修改人
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var tmpOldValue = _updateUser;
                _updateUser = value;
                // Same int? rule as CreateUser; the class does not fill this field or UpdateTime
                // automatically.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("UpdateUser",tmpOldValue,_updateUser);
                    OnMappingPropertyChanged("UpdateUser",tmpOldValue,_updateUser);
                }
            }
        }
                
        private DateTime? _updateTime;
        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var tmpOldValue = _updateTime;
                // Not linked to CreateTime; an update time earlier than the creation time is
                // stored without complaint.
                _updateTime = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("UpdateTime",tmpOldValue,_updateTime);
                    OnMappingPropertyChanged("UpdateTime",tmpOldValue,_updateTime);
                }
            }
        }
                
        private int? _deleteUser;
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var tmpOldValue = _deleteUser;
                // Independent of DeleteTime; either field can be set or cleared alone.
                _deleteUser = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("DeleteUser",tmpOldValue,_deleteUser);
                    OnMappingPropertyChanged("DeleteUser",tmpOldValue,_deleteUser);
                }
            }
        }
                
        private DateTime? _deleteTime;
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var tmpOldValue = _deleteTime;
                // Assigning null here notifies even when the row already had no delete time,
                // because of the value == null branch.
                _deleteTime = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("DeleteTime",tmpOldValue,_deleteTime);
                    OnMappingPropertyChanged("DeleteTime",tmpOldValue,_deleteTime);
                }
            }
        }
    }
}
