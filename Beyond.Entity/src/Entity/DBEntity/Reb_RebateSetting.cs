/*
 * Holds one Reb_RebateSetting row: origin and destination country codes, a product id, first and
 * follow-up amounts, an on/off flag, a start and end time, and audit columns. Every setter
 * captures the old value, stores the new one, then calls OnPropertyChanged and, except for Id,
 * OnMappingPropertyChanged whenever the new value is null or differs by Equals. The class only
 * holds values: it does not check that StartTime precedes EndTime, that StatusFlag agrees with
 * that window, or that the two countries differ. No property here is a string, so every stored
 * value is exactly what was assigned.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
     using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    /// <summary>
    /// 返点设置(Reb_RebateSetting)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Reb_RebateSetting", PrimaryKey = "Id",
    DefaultOrderBy = " Id Desc")]
    public class Reb_RebateSetting : BaseEntity
    {
                
        /// <summary>
        /// Backing field for the auto-increment key, an int? as in the default-config table.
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
                var tmpOldValue = _id;
                _id = value;
                // A null assignment always notifies, while reassigning the same number, such as 12
                // after 12, does not.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    // The key notifies through OnPropertyChanged only; the mapping hook is not
                    // called for it.
                    OnPropertyChanged("Id",tmpOldValue,_id);
                }
            }
        }
                
        private int? _originCountry;
        /// <summary>
        /// 发货国家
        /// </summary>
        [ColumnMapping(Name = "OriginCountry")]
        public int? OriginCountry
        {
            get { return _originCountry; }
            set
            {
                var tmpOldValue = _originCountry;
                _originCountry = value;
                // The int code is stored as is; nothing here maps it to a country or checks that
                // it exists.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("OriginCountry",tmpOldValue,_originCountry);
                    OnMappingPropertyChanged("OriginCountry",tmpOldValue,_originCountry);
                }
            }
        }
                
        private int? _destinationCountry;
        /// <summary>
        /// 收货国家
        /// </summary>
        [ColumnMapping(Name = "DestinationCountry")]
        public int? DestinationCountry
        {
            get { return _destinationCountry; }
            set
            {
                var tmpOldValue = _destinationCountry;
                _destinationCountry = value;
                // Can equal OriginCountry; no comparison between the two is made in this class.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("DestinationCountry",tmpOldValue,_destinationCountry);
                    OnMappingPropertyChanged("DestinationCountry",tmpOldValue,_destinationCountry);
                }
            }
        }
                
        private int? _productId;
        /// <summary>
        /// 产品ID
        /// </summary>
        [ColumnMapping(Name = "ProductId")]
        public int? ProductId
        {
            get { return _productId; }
            set
            {
                var tmpOldValue = _productId;
                _productId = value;
                // Null and zero are distinct here; assigning null after null still calls both
                // hooks.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("ProductId",tmpOldValue,_productId);
                    OnMappingPropertyChanged("ProductId",tmpOldValue,_productId);
                }
            }
        }
                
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
                // Decimal Equals ignores trailing zeros, so 0.1 replaced by 0.10 is silent, yet
                // the stored scale changes.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("FirstAmount",tmpOldValue,_firstAmount);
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
                _followupAmount = value;
                // Any decimal is accepted, including negatives and values above FirstAmount.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("FollowupAmount",tmpOldValue,_followupAmount);
                    OnMappingPropertyChanged("FollowupAmount",tmpOldValue,_followupAmount);
                }
            }
        }
                
        /// <summary>
        /// Three states are possible: true, false and null, and null is not treated as false.
        /// </summary>
        private bool? _statusFlag;
        /// <summary>
        /// 当前设置是否生效
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public bool? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var tmpOldValue = _statusFlag;
                _statusFlag = value;
                // For bool?, assigning false over null notifies because Equals against null fails,
                // while false over false does not.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("StatusFlag",tmpOldValue,_statusFlag);
                    OnMappingPropertyChanged("StatusFlag",tmpOldValue,_statusFlag);
                }
            }
        }
                
        private DateTime? _startTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        [ColumnMapping(Name = "StartTime")]
        public DateTime? StartTime
        {
            get { return _startTime; }
            set
            {
                var tmpOldValue = _startTime;
                // DateTime Equals ignores Kind, so the same ticks given as Utc instead of Local
                // raise no hook call although Kind changes.
                _startTime = value;
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("StartTime",tmpOldValue,_startTime);
                    OnMappingPropertyChanged("StartTime",tmpOldValue,_startTime);
                }
            }
        }
                
        private DateTime? _endTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        [ColumnMapping(Name = "EndTime")]
        public DateTime? EndTime
        {
            get { return _endTime; }
            set
            {
                var tmpOldValue = _endTime;
                _endTime = value;
                // Accepted even when earlier than StartTime; the order in which the two setters
                // run makes no difference to this class.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("EndTime",tmpOldValue,_endTime);
                    OnMappingPropertyChanged("EndTime",tmpOldValue,_endTime);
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
                // Same int? rule as the other user columns; the value is stored exactly as given.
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
                _createTime = value;
                // Not filled automatically; it stays null unless a caller or the framework assigns
                // it.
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
                // No link to CreateUser is enforced; the two can hold different ids or nulls.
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
                _updateTime = value;
                // Clearing this to null notifies even if it was already null.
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
                _deleteUser = value;
                // Independent of DeleteTime and StatusFlag; setting it changes no other field.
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
                _deleteTime = value;
                // Last setter of the class; like the others it reports the stored field as the new
                // value.
                if ((value == null) || (value.Equals(tmpOldValue) == false) )
                {
                    OnPropertyChanged("DeleteTime",tmpOldValue,_deleteTime);
                    OnMappingPropertyChanged("DeleteTime",tmpOldValue,_deleteTime);
                }
            }
        }
    }
}
