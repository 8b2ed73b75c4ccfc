/*
 * Maps one row of the Tr_PackageStoreageManager table to an entity that reports each column change
 * through BaseEntity. Every setter keeps the old field value, then stores the new one (strings
 * first pass through SubStr with a per-column limit). It returns early only when the incoming
 * value is non-null and equal to the old one; otherwise it raises OnPropertyChanged and, for every
 * column except Id, OnMappingPropertyChanged. The table mapping names Id as the auto-increment
 * primary key, with descending Id as the default order, and the class is marked Serializable so
 * binary serialization carries these private fields.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// (Model-DBTABLE-实体类)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_PackageStoreageManager", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_PackageStoreageManager : BaseEntity
    {
        /// <summary>
        /// Backs Id; nothing in this class assigns it except the Id setter, so it stays null until
        /// a caller or the framework sets it.
        /// </summary>
        private int? _id;
        private string _orderNo;
        private int? _warehouseId;
        /// <summary>
        /// The two transport references are long? while every other id here is int?, so their
        /// values cannot be assigned to the int columns without a cast.
        /// </summary>
        private long? _transportFromMstId;
        private long? _transportOrderId;
        private int? _productChannelId;
        private string _channelCode;
        private string _userCode;
        private string _storeageLocation;
        /// <summary>
        /// The put-on and put-off pairs are independent fields; nothing here requires a put-off
        /// date to follow the put-on date, or a user to be set together with its date.
        /// </summary>
        private DateTime? _putonShelvesDate;
        private int? _putonShelvesUser;
        private DateTime? _putoffShelvesDate;
        private int? _putoffShelvesUser;
        private DateTime? _createTime;
        private int? _createUser;
        /// <summary>
        /// DeleteTime and DeleteUser are plain columns; this class neither filters nor blocks
        /// changes on an entity whose DeleteTime is set.
        /// </summary>
        private DateTime? _deleteTime;
        private int? _deleteUser;
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                // The old value is captured before the assignment so the events can report both
                // sides of the change.
                var oldValue = _id;
                // The field is overwritten before the guard, so it takes the new value even when
                // the setter then returns without raising anything.
                _id = value;
                // A non-null value equal to the old one ends the setter silently: 5 over 5 raises
                // nothing, while 5 over 7 raises ("Id", 7, 5). A null value always passes this
                // check, so assigning null over null still raises the event.
                if (value != null && value.Equals(oldValue)) return;
                // Id raises only OnPropertyChanged; unlike every other column in this class it
                // never calls OnMappingPropertyChanged.
                OnPropertyChanged("Id", oldValue, _id);
            }
        }
        /// <summary>
        /// 装车单号
        /// </summary>
        [ColumnMapping(Name = "OrderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set
            {
                var oldValue = _orderNo;
                // The field receives value.SubStr(50) rather than value itself, while the check
                // below still tests the raw value.
                _orderNo = value.SubStr(50);
                // This compares the raw input with the old stored value, which went through
                // SubStr, so an input that SubStr alters never matches on a repeated assignment
                // and both events fire again every time.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("OrderNo", oldValue, _orderNo);
                // The literal equals both the property name and the ColumnMapping Name above, and
                // nothing ties these strings together at compile time, so a rename must change all
                // of them.
                OnMappingPropertyChanged("OrderNo", oldValue, _orderNo);
            }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        [ColumnMapping(Name = "WarehouseId")]
        public int? WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                var oldValue = _warehouseId;
                _warehouseId = value;
                // With no warehouse set yet, assigning 3 compares 3 with null, which is not equal,
                // so both events fire with (null, 3).
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("WarehouseId", oldValue, _warehouseId);
                OnMappingPropertyChanged("WarehouseId", oldValue, _warehouseId);
            }
        }
        /// <summary>
        /// 出库单Id
        /// </summary>
        [ColumnMapping(Name = "TransportFromMstId")]
        public long? TransportFromMstId
        {
            get { return _transportFromMstId; }
            set
            {
                var oldValue = _transportFromMstId;
                _transportFromMstId = value;
                // The old value is also long?, so the comparison is like for like; assigning 12
                // over 12 is silent.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("TransportFromMstId", oldValue, _transportFromMstId);
                OnMappingPropertyChanged("TransportFromMstId", oldValue, _transportFromMstId);
            }
        }
        /// <summary>
        /// 调单单号Id
        /// </summary>
        [ColumnMapping(Name = "TransportOrderId")]
        public long? TransportOrderId
        {
            get { return _transportOrderId; }
            set
            {
                var oldValue = _transportOrderId;
                _transportOrderId = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("TransportOrderId", oldValue, _transportOrderId);
                OnMappingPropertyChanged("TransportOrderId", oldValue, _transportOrderId);
            }
        }
        /// <summary>
        /// 产品渠道ID
        /// </summary>
        [ColumnMapping(Name = "ProductChannelId")]
        public int? ProductChannelId
        {
            get { return _productChannelId; }
            set
            {
                var oldValue = _productChannelId;
                _productChannelId = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ProductChannelId", oldValue, _productChannelId);
                OnMappingPropertyChanged("ProductChannelId", oldValue, _productChannelId);
            }
        }
        /// <summary>
        /// 运输方式Code
        /// </summary>
        [ColumnMapping(Name = "ChannelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var oldValue = _channelCode;
                // ChannelCode and UserCode both use a limit of 20, while OrderNo and
                // StoreageLocation use 50.
                _channelCode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
            }
        }
        /// <summary>
        /// 客户Code
        /// </summary>
        [ColumnMapping(Name = "UserCode")]
        public string UserCode
        {
            get { return _userCode; }
            set
            {
                var oldValue = _userCode;
                _userCode = value.SubStr(20);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UserCode", oldValue, _userCode);
                OnMappingPropertyChanged("UserCode", oldValue, _userCode);
            }
        }
        /// <summary>
        /// 库存位置
        /// </summary>
        [ColumnMapping(Name = "StoreageLocation")]
        public string StoreageLocation
        {
            get { return _storeageLocation; }
            set
            {
                var oldValue = _storeageLocation;
                // StoreageLocation goes through SubStr(50) like OrderNo, so the raw-versus-stored
                // comparison above applies here too.
                _storeageLocation = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("StoreageLocation", oldValue, _storeageLocation);
                OnMappingPropertyChanged("StoreageLocation", oldValue, _storeageLocation);
            }
        }
        /// <summary>
        /// 上架时间
        /// </summary>
        [ColumnMapping(Name = "PutonShelvesDate")]
        public DateTime? PutonShelvesDate
        {
            get { return _putonShelvesDate; }
            set
            {
                var oldValue = _putonShelvesDate;
                _putonShelvesDate = value;
                // DateTime equality compares ticks, so reassigning the same instant raises
                // nothing, even if its DateTimeKind differs from the stored one.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PutonShelvesDate", oldValue, _putonShelvesDate);
                OnMappingPropertyChanged("PutonShelvesDate", oldValue, _putonShelvesDate);
            }
        }
        /// <summary>
        /// 上架人
        /// </summary>
        [ColumnMapping(Name = "PutonShelvesUser")]
        public int? PutonShelvesUser
        {
            get { return _putonShelvesUser; }
            set
            {
                var oldValue = _putonShelvesUser;
                _putonShelvesUser = value;
                // The put-on user is compared on its own; changing it raises events even when
                // PutonShelvesDate is left untouched.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PutonShelvesUser", oldValue, _putonShelvesUser);
                OnMappingPropertyChanged("PutonShelvesUser", oldValue, _putonShelvesUser);
            }
        }
        /// <summary>
        /// 下架时间
        /// </summary>
        [ColumnMapping(Name = "PutoffShelvesDate")]
        public DateTime? PutoffShelvesDate
        {
            get { return _putoffShelvesDate; }
            set
            {
                var oldValue = _putoffShelvesDate;
                _putoffShelvesDate = value;
                // Setting a put-off date does not clear or check the put-on fields; each column
                // reports only its own change.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PutoffShelvesDate", oldValue, _putoffShelvesDate);
                OnMappingPropertyChanged("PutoffShelvesDate", oldValue, _putoffShelvesDate);
            }
        }
        /// <summary>
        /// 下架人
        /// </summary>
        [ColumnMapping(Name = "PutoffShelvesUser")]
        public int? PutoffShelvesUser
        {
            get { return _putoffShelvesUser; }
            set
            {
                var oldValue = _putoffShelvesUser;
                _putoffShelvesUser = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PutoffShelvesUser", oldValue, _putoffShelvesUser);
                OnMappingPropertyChanged("PutoffShelvesUser", oldValue, _putoffShelvesUser);
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // CreateTime has no write-once rule here; any later different value replaces it
                // and raises both events.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateUser", oldValue, _createUser);
                OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
            }
        }
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                // Clearing DeleteTime by assigning null always raises both events, even when it
                // was already null, because the guard only skips non-null values.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
            }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                // Like every mapped column after Id, this is the second event raised, with the
                // same name, old value and new value as the first.
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
            }
        }
    }
}
