/*
 * Represents one row of the Tr_VPostUpShelf table through fourteen nullable properties. Each
 * property is bound to a column by ColumnMapping and backed by a private field. Setters share one
 * pattern: capture the old field value, store the new one, and then, when the new value is null or
 * not equal to the old one, raise BaseEntity's OnPropertyChanged followed by
 * OnMappingPropertyChanged. There are two departures from that pattern. The AutoIncrement Id
 * raises only OnPropertyChanged. The three string setters store value.SubStr(50) rather than the
 * raw value, while their change test still uses the raw value.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tr_VPostUpShelf数据实体
    /// </summary>
    [Serializable, TableMapping(Name = "Tr_VPostUpShelf", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_VPostUpShelf : BaseEntity
    {
        #region 属性声明

        /// <summary>
        /// All fields start as null, so every property reads null on a fresh instance until it is
        /// assigned.
        /// </summary>
        private int? _id = null;
        private int? _userID = null;
        private string _deliveryCode = null;
        private string _storeCode = null;
        private int? _statusFlag = null;
        private int? _createUser = null;
        private int? _deleteUser = null;
        private DateTime? _createTime = null;
        private DateTime? _deleteTime = null;
        private DateTime? _domesticOffShelfTime = null;
        private string _shippingNo = null;
        private DateTime? _upShelfTime = null;
        private int? _logisticsDtlId = null;
        private int? _logisticsMstId = null;

        #endregion

        #region 属性定义

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is captured before the field is overwritten; without this, the
                // notification below would report the new value as the old one.
                int? oldValue = _id;

                _id = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Only OnPropertyChanged is raised here. Id is the only setter in this class
                    // that skips OnMappingPropertyChanged, which sets this AutoIncrement key apart
                    // from the other thirteen columns.
                    this.OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        [ColumnMapping(Name = "UserID")]
        public int? UserID
        {
            get { return _userID; }
            set
            {
                int? oldValue = _userID;

                _userID = value;

                // Assigning null always notifies, even if UserID was already null. A non-null
                // value notifies only when it differs, so setting 7 over 7 raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UserID", oldValue, _userID);
                    this.OnMappingPropertyChanged("UserID", oldValue, _userID);
                }
            }
        }

        /// <summary>
        /// 发货单号
        /// </summary>
        [ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                string oldValue = _deliveryCode;

                // The field receives value.SubStr(50), not value itself. The change test below
                // compares the raw incoming value with the previously stored result, and both
                // notifications report the SubStr result as the new value.
                _deliveryCode = value.SubStr(50);

                // Because this test uses the raw value while the field holds the SubStr result,
                // whether an assignment notifies depends on how the raw input compares with what
                // was stored, not on what will be stored.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                    this.OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                }
            }
        }

        /// <summary>
        /// 物流单号
        /// </summary>
        [ColumnMapping(Name = "StoreCode")]
        public string StoreCode
        {
            get { return _storeCode; }
            set
            {
                string oldValue = _storeCode;

                // StoreCode goes through the same SubStr(50) step as DeliveryCode. The limit is
                // the literal 50 written in each setter, so changing it means editing every setter
                // that uses it.
                _storeCode = value.SubStr(50);

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StoreCode", oldValue, _storeCode);
                    this.OnMappingPropertyChanged("StoreCode", oldValue, _storeCode);
                }
            }
        }

        /// <summary>
        /// 状态标识
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public int? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                int? oldValue = _statusFlag;

                _statusFlag = value;

                // StatusFlag is an int? here, and the setter applies no range or allowed-value
                // check, so any int is stored and announced as given.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                int? oldValue = _createUser;

                // CreateUser and DeleteUser are independent: setting one neither sets nor clears
                // the other, nor CreateTime or DeleteTime.
                _createUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                int? oldValue = _deleteUser;

                _deleteUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                DateTime? oldValue = _createTime;

                _createTime = value;

                // DateTime equality compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind raises no notification.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                DateTime? oldValue = _deleteTime;

                _deleteTime = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }

        [ColumnMapping(Name = "DomesticOffShelfTime")]
        public DateTime? DomesticOffShelfTime
        {
            get { return _domesticOffShelfTime; }
            set
            {
                DateTime? oldValue = _domesticOffShelfTime;

                // DomesticOffShelfTime and UpShelfTime are separate columns, and neither setter
                // checks their order against the other.
                _domesticOffShelfTime = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DomesticOffShelfTime", oldValue, _domesticOffShelfTime);
                    this.OnMappingPropertyChanged("DomesticOffShelfTime", oldValue, _domesticOffShelfTime);
                }
            }
        }

        /// <summary>
        /// 物流商物流单号
        /// </summary>
        [ColumnMapping(Name = "ShippingNo")]
        public string ShippingNo
        {
            get { return _shippingNo; }
            set
            {
                string oldValue = _shippingNo;

                // ShippingNo is the third string cut with SubStr(50). As with DeliveryCode, the
                // stored field and the reported new value are the SubStr result, while the
                // comparison uses the raw input.
                _shippingNo = value.SubStr(50);

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ShippingNo", oldValue, _shippingNo);
                    this.OnMappingPropertyChanged("ShippingNo", oldValue, _shippingNo);
                }
            }
        }

        [ColumnMapping(Name = "UpShelfTime")]
        public DateTime? UpShelfTime
        {
            get { return _upShelfTime; }
            set
            {
                DateTime? oldValue = _upShelfTime;

                _upShelfTime = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpShelfTime", oldValue, _upShelfTime);
                    this.OnMappingPropertyChanged("UpShelfTime", oldValue, _upShelfTime);
                }
            }
        }

        /// <summary>
        /// 物流商明细ID
        /// </summary>
        [ColumnMapping(Name = "LogisticsDtlId")]
        public int? LogisticsDtlId
        {
            get { return _logisticsDtlId; }
            set
            {
                int? oldValue = _logisticsDtlId;

                // LogisticsDtlId and LogisticsMstId are stored as plain nullable ints; nothing in
                // either setter ties one value to the other.
                _logisticsDtlId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("LogisticsDtlId", oldValue, _logisticsDtlId);
                    this.OnMappingPropertyChanged("LogisticsDtlId", oldValue, _logisticsDtlId);
                }
            }
        }

        [ColumnMapping(Name = "LogisticsMstId")]
        public int? LogisticsMstId
        {
            get { return _logisticsMstId; }
            set
            {
                int? oldValue = _logisticsMstId;

                _logisticsMstId = value;

                // Like every non-key setter in this class, this one raises OnPropertyChanged
                // before OnMappingPropertyChanged, so handlers of the first run before the second
                // is called.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("LogisticsMstId", oldValue, _logisticsMstId);
                    this.OnMappingPropertyChanged("LogisticsMstId", oldValue, _logisticsMstId);
                }
            }
        }

        #endregion
    }
}
