/*
 * Models one row of the Tr_WarehouseOutScanSetting table with thirteen nullable properties, each
 * tied to a column by ColumnMapping and backed by a private field. Each setter saves the current
 * field, stores the incoming value, and, if that value is null or not equal to the saved one,
 * raises OnPropertyChanged and then OnMappingPropertyChanged from BaseEntity. The AutoIncrement Id
 * skips OnMappingPropertyChanged. ChannelCode stores value.SubStr(30) in place of the raw value.
 * Four flags are bool?, so each one can be true, false or unset.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Tr_WarehouseOutScanSetting数据实体
    /// </summary>
    [Serializable, TableMapping(Name = "Tr_WarehouseOutScanSetting", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_WarehouseOutScanSetting : BaseEntity
    {
        #region 属性声明

        /// <summary>
        /// Fields start as null, so an unassigned flag reads null rather than false and an
        /// unassigned id reads null rather than zero.
        /// </summary>
        private int? _id = null;
        private int? _wareHouseId = null;
        private int? _productId = null;
        private int? _destinationCountryId = null;
        private string _channelCode = null;
        private bool? _supportOSDeliveryCode = null;
        private bool? _supportOrderCode = null;
        private bool? _supportDomesticDeliveryCode = null;
        private bool? _statusFlag = null;
        private int? _createUser = null;
        private DateTime? _createTime = null;
        private int? _deleteUser = null;
        private DateTime? _deleteTime = null;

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
                // The previous value is read before the assignment so that the notification can
                // report it; after the next line, _id no longer holds it.
                int? oldValue = _id;

                _id = value;

                if (value == null || !value.Equals(oldValue))
                {
                    // Id raises only OnPropertyChanged and never OnMappingPropertyChanged; every
                    // other setter in this class raises both.
                    this.OnPropertyChanged("Id", oldValue, _id);
                }
            }
        }

        /// <summary>
        /// WareHouseId, ProductId and DestinationCountryId are stored as given; the setters perform
        /// no lookup and no cross-check between them.
        /// </summary>
        [ColumnMapping(Name = "WareHouseId")]
        public int? WareHouseId
        {
            get { return _wareHouseId; }
            set
            {
                int? oldValue = _wareHouseId;

                _wareHouseId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("WareHouseId", oldValue, _wareHouseId);
                    this.OnMappingPropertyChanged("WareHouseId", oldValue, _wareHouseId);
                }
            }
        }

        [ColumnMapping(Name = "ProductId")]
        public int? ProductId
        {
            get { return _productId; }
            set
            {
                int? oldValue = _productId;

                _productId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ProductId", oldValue, _productId);
                    this.OnMappingPropertyChanged("ProductId", oldValue, _productId);
                }
            }
        }

        [ColumnMapping(Name = "DestinationCountryId")]
        public int? DestinationCountryId
        {
            get { return _destinationCountryId; }
            set
            {
                int? oldValue = _destinationCountryId;

                _destinationCountryId = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DestinationCountryId", oldValue, _destinationCountryId);
                    this.OnMappingPropertyChanged("DestinationCountryId", oldValue, _destinationCountryId);
                }
            }
        }

        /// <summary>
        /// 渠道编码
        /// </summary>
        [ColumnMapping(Name = "ChannelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set
            {
                string oldValue = _channelCode;

                // The field gets value.SubStr(30), a shorter limit than the 50 used by the string
                // setters in other entities. The notifications report this stored result as the
                // new value.
                _channelCode = value.SubStr(30);

                // The test compares the raw incoming string, not the SubStr result, with the
                // previously stored field. string.Equals here is ordinal and case-sensitive.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                    this.OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
                }
            }
        }

        /// <summary>
        /// 该仓库是否支持国际单号
        /// </summary>
        [ColumnMapping(Name = "SupportOSDeliveryCode")]
        public bool? SupportOSDeliveryCode
        {
            get { return _supportOSDeliveryCode; }
            set
            {
                bool? oldValue = _supportOSDeliveryCode;

                _supportOSDeliveryCode = value;

                // For bool? a null assignment always notifies. A real value notifies when it
                // differs from the old one, including true or false replacing null. For example,
                // true over false notifies, and true over true does not.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SupportOSDeliveryCode", oldValue, _supportOSDeliveryCode);
                    this.OnMappingPropertyChanged("SupportOSDeliveryCode", oldValue, _supportOSDeliveryCode);
                }
            }
        }

        [ColumnMapping(Name = "SupportOrderCode")]
        public bool? SupportOrderCode
        {
            get { return _supportOrderCode; }
            set
            {
                bool? oldValue = _supportOrderCode;

                // SupportOrderCode is independent of the other two Support flags; setting one
                // leaves the others untouched, so any combination, including all unset, can be
                // stored.
                _supportOrderCode = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SupportOrderCode", oldValue, _supportOrderCode);
                    this.OnMappingPropertyChanged("SupportOrderCode", oldValue, _supportOrderCode);
                }
            }
        }

        [ColumnMapping(Name = "SupportDomesticDeliveryCode")]
        public bool? SupportDomesticDeliveryCode
        {
            get { return _supportDomesticDeliveryCode; }
            set
            {
                bool? oldValue = _supportDomesticDeliveryCode;

                _supportDomesticDeliveryCode = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SupportDomesticDeliveryCode", oldValue, _supportDomesticDeliveryCode);
                    this.OnMappingPropertyChanged("SupportDomesticDeliveryCode", oldValue, _supportDomesticDeliveryCode);
                }
            }
        }

        /// <summary>
        /// StatusFlag is a bool? in this entity but an int? in Tr_VPostUpShelf, so code copied
        /// between the two must account for the different type of this same-named column.
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public bool? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                bool? oldValue = _statusFlag;

                _statusFlag = value;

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

                _createUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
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

                // DateTime equality ignores Kind and compares ticks only, so a value with the same
                // ticks but a different Kind does not raise notifications.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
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

                // DeleteUser and DeleteTime are set separately; assigning one does not fill in the
                // other, so both must be set if both columns are to change.
                _deleteUser = value;

                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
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

        #endregion
    }
}
