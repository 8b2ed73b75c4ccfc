/*
 * Holds one Reb_UserRebateDetail row: a long key, user id, a numeric type code, an entry amount, a
 * running total, order id and code, a first-order flag, a remark, a configured rate and user ids.
 * Each setter keeps the old value, stores the new one and calls OnPropertyChanged plus, except for
 * Id, OnMappingPropertyChanged when the value is null or differs by Equals. OrderCode and Remark
 * store the SubStr result of the assigned text. No arithmetic links Amount, TotalAmount and
 * ConfigAmount; each holds whatever the caller assigns.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
     using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    /// <summary>
    /// 用户返点明细表(Reb_UserRebateDetail)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Reb_UserRebateDetail", PrimaryKey = "Id",
    DefaultOrderBy = " Id Desc")]
    public class Reb_UserRebateDetail : BaseEntity
    {
                
        /// <summary>
        /// Long key like the click-record table; only OnPropertyChanged reports changes to it.
        /// </summary>
        private long? _id;
        /// <summary>
        /// 自增ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public long? Id
        {
            get { return _id; }
            set
            {
                var tmpOldValue = _id;
                _id = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("Id",tmpOldValue,_id);
                }
            }
        }
                
        private int? _userId;
        /// <summary>
        /// 用户Id
        /// </summary>
        [ColumnMapping(Name = "UserId")]
        public int? UserId
        {
            get { return _userId; }
            set
            {
                var tmpOldValue = _userId;
                // Stored as given; nothing checks that this user matches CreateUser or
                // PresenteeUser.
                _userId = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("UserId",tmpOldValue,_userId);
                    OnMappingPropertyChanged("UserId",tmpOldValue,_userId);
                }
            }
        }
                
        /// <summary>
        /// Any int is stored; the setter does not restrict the value to the codes listed in the
        /// summary above.
        /// </summary>
        private int? _rebateType;
        /// <summary>
        /// 返点收入类型 1 - 复购返点， 2 - 提取至余额
        /// </summary>
        [ColumnMapping(Name = "RebateType")]
        public int? RebateType
        {
            get { return _rebateType; }
            set
            {
                var tmpOldValue = _rebateType;
                _rebateType = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("RebateType",tmpOldValue,_rebateType);
                    OnMappingPropertyChanged("RebateType",tmpOldValue,_rebateType);
                }
            }
        }
                
        private decimal? _amount;
        /// <summary>
        /// 返点入账金额
        /// </summary>
        [ColumnMapping(Name = "Amount")]
        public decimal? Amount
        {
            get { return _amount; }
            set
            {
                var tmpOldValue = _amount;
                // The sign is not checked, so a negative entry is stored and reported like any
                // other amount.
                _amount = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("Amount",tmpOldValue,_amount);
                    OnMappingPropertyChanged("Amount",tmpOldValue,_amount);
                }
            }
        }
                
        private decimal? _totalAmount;
        /// <summary>
        /// 此时返点账户总额
        /// </summary>
        [ColumnMapping(Name = "TotalAmount")]
        public decimal? TotalAmount
        {
            get { return _totalAmount; }
            set
            {
                var tmpOldValue = _totalAmount;
                // Not derived from Amount; this class adds nothing to a previous total, so the
                // value is whatever the caller computed.
                _totalAmount = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("TotalAmount",tmpOldValue,_totalAmount);
                    OnMappingPropertyChanged("TotalAmount",tmpOldValue,_totalAmount);
                }
            }
        }
                
        /// <summary>
        /// A long? like the key; null and zero are distinct, and null after null still notifies.
        /// </summary>
        private long? _orderId;
        /// <summary>
        /// 订单ID
        /// </summary>
        [ColumnMapping(Name = "OrderId")]
        public long? OrderId
        {
            get { return _orderId; }
            set
            {
                var tmpOldValue = _orderId;
                _orderId = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("OrderId",tmpOldValue,_orderId);
                    OnMappingPropertyChanged("OrderId",tmpOldValue,_orderId);
                }
            }
        }
                
        private string _orderCode;
        /// <summary>
        /// 订单号
        /// </summary>
        [ColumnMapping(Name = "OrderCode")]
        public string OrderCode
        {
            get { return _orderCode; }
            set
            {
                var tmpOldValue = _orderCode;
                // The field gets value.SubStr(30), while the raw argument is what gets compared
                // with the old stored code.
                _orderCode = value.SubStr(30);
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("OrderCode",tmpOldValue,_orderCode);
                    OnMappingPropertyChanged("OrderCode",tmpOldValue,_orderCode);
                }
            }
        }
                
        private bool? _isFirstOrder;
        /// <summary>
        /// 是否为首购单
        /// </summary>
        [ColumnMapping(Name = "IsFirstOrder")]
        public bool? IsFirstOrder
        {
            get { return _isFirstOrder; }
            set
            {
                var tmpOldValue = _isFirstOrder;
                _isFirstOrder = value;
                // For bool?, true over null notifies, and true over true does not.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("IsFirstOrder",tmpOldValue,_isFirstOrder);
                    OnMappingPropertyChanged("IsFirstOrder",tmpOldValue,_isFirstOrder);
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
                _createTime = value;
                // DateTime Equals compares ticks only, so a change of Kind alone raises no hook
                // call.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("CreateTime",tmpOldValue,_createTime);
                    OnMappingPropertyChanged("CreateTime",tmpOldValue,_createTime);
                }
            }
        }
                
        private string _remark;
        /// <summary>
        /// 返点说明
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                var tmpOldValue = _remark;
                // Same pattern as OrderCode with 100 passed to SubStr; the hooks receive the
                // processed field value.
                _remark = value.SubStr(100);
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("Remark",tmpOldValue,_remark);
                    OnMappingPropertyChanged("Remark",tmpOldValue,_remark);
                }
            }
        }
                
        private decimal? _configAmount;
        /// <summary>
        /// 配置比例
        /// </summary>
        [ColumnMapping(Name = "ConfigAmount")]
        public decimal? ConfigAmount
        {
            get { return _configAmount; }
            set
            {
                var tmpOldValue = _configAmount;
                // Kept alongside Amount with no calculation here; reassigning 0.05 as 0.050 is
                // silent because decimal Equals ignores scale.
                _configAmount = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("ConfigAmount",tmpOldValue,_configAmount);
                    OnMappingPropertyChanged("ConfigAmount",tmpOldValue,_configAmount);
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
                // Same int? rule as UserId; reassigning the same id raises no hook call.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("CreateUser",tmpOldValue,_createUser);
                    OnMappingPropertyChanged("CreateUser",tmpOldValue,_createUser);
                }
            }
        }
                
        private int? _presenteeUser;
        /// <summary>
        /// 被查看人
        /// </summary>
        [ColumnMapping(Name = "PresenteeUser")]
        public int? PresenteeUser
        {
            get { return _presenteeUser; }
            set
            {
                var tmpOldValue = _presenteeUser;
                _presenteeUser = value;
                // Independent of UserId and CreateUser; clearing it to null always calls both
                // hooks.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("PresenteeUser",tmpOldValue,_presenteeUser);
                    OnMappingPropertyChanged("PresenteeUser",tmpOldValue,_presenteeUser);
                }
            }
        }
    }
}
