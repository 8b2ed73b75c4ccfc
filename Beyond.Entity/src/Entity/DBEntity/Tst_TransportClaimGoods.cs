/*
 * Holds one row of the Tst_TransportClaimGoods table as a change-tracking entity built on
 * BaseEntity, with ClaimID as the auto-increment primary key and ClaimID descending as the default
 * order. Each property keeps its value in a private nullable field, and each setter runs the same
 * three steps: remember the old value, store the new one, then report the change to the base
 * class. String setters first pass the value through SubStr with a per-column limit, from 10 for
 * StoreCode up to 1000 for the remark columns. The key reports only through OnPropertyChanged,
 * while every other column also calls OnMappingPropertyChanged with the same name, old value and
 * stored value.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Tst_TransportClaimGoods.cs
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportClaimGoods", PrimaryKey = "ClaimID", DefaultOrderBy = " ClaimID Desc")]
    public class Tst_TransportClaimGoods : BaseEntity
    {
        /// <summary>
        /// Backing field for the key; the getter returns it as is, so it stays null until something
        /// assigns it.
        /// </summary>
        private int? _claimID;

        /// <summary>
        /// Backing fields for the two image columns; their setters store only what SubStr(60)
        /// returns, never the raw argument.
        /// </summary>
        private string _imgNow;

        private string _imgWeb;

        private string _goodsName;

        private string _uPC;

        private string _gooDsURL;

        private string _storeCode;

        /// <summary>
        /// Quantity has no range check, so zero or a negative number is stored and reported like
        /// any other value.
        /// </summary>
        private int? _quantity;

        /// <summary>
        /// The setter accepts any short, not only the codes listed on the StatusFlag property.
        /// </summary>
        private short? _statusFlag;

        /// <summary>
        /// Audit fields for create, update and delete; nothing in this class fills them, so callers
        /// have to set them before the row is saved.
        /// </summary>
        private DateTime? _createTime;

        private int? _createUser;

        private DateTime? _updateTime;

        private int? _updateUser;

        private int? _deleteUser;

        private DateTime? _deleteTime;

        private string _transportOrderCode;

        private string _remark;

        private string _serviceRemark;

        private string _logisticNumber;

        /// <summary>
        /// Parent link is an int while the transport form link below is a long, so the two IDs are
        /// held at different widths.
        /// </summary>
        private int? _parentID;

        private long? _transportFormMstID;

        private string _onShelfRemark;

        /// <summary>
        /// 理赔单id
        /// </summary>
        [ColumnMapping(Name = "ClaimID", AutoIncrement = true)]
        public int? ClaimID
        {
            get { return _claimID; }
            set
            {
                // Captured before the field is overwritten so the notification can report both the
                // previous and the new value.
                var oldValue = _claimID;
                _claimID = value;
                // Assigning null always counts as a change, even if the field was already null, so
                // setting null twice raises two notifications. Otherwise Nullable Equals decides:
                // 5 after 5 is no change, 5 after null is a change.
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The key reports only through OnPropertyChanged; unlike every other column
                    // here it never calls OnMappingPropertyChanged.
                    this.OnPropertyChanged("ClaimID", oldValue, _claimID);
                }

            }
        }
        /// <summary>
        /// 当前商品图片
        /// </summary>
        [ColumnMapping(Name = "ImgNow")]
        public string ImgNow
        {
            get { return _imgNow; }
            set
            {
                var oldValue = _imgNow;

                // The field receives value.SubStr(60), so the getter may return something other
                // than what was assigned, while the change test below still uses the raw argument.
                _imgNow = value.SubStr(60);
                // String Equals is ordinal and case-sensitive, so assigning "a.jpg" over a stored
                // "A.jpg" counts as a change and raises both notifications.
                if (value == null || value.Equals(oldValue) == false)
                {
                    // Both notifications carry the stored SubStr result as the new value, not the
                    // raw argument.
                    this.OnPropertyChanged("ImgNow", oldValue, _imgNow);
                    this.OnMappingPropertyChanged("ImgNow", oldValue, _imgNow);
                }
            }
        }
        /// <summary>
        /// 网站商品图片
        /// </summary>
        [ColumnMapping(Name = "ImgWeb")]
        public string ImgWeb
        {
            get { return _imgWeb; }
            set
            {
                var oldValue = _imgWeb;

                // Same limit of 60 as ImgNow.
                _imgWeb = value.SubStr(60);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ImgWeb", oldValue, _imgWeb);
                    this.OnMappingPropertyChanged("ImgWeb", oldValue, _imgWeb);
                }
            }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        [ColumnMapping(Name = "GoodsName")]
        public string GoodsName
        {
            get { return _goodsName; }
            set
            {
                var oldValue = _goodsName;

                // Goods names get a limit of 200.
                _goodsName = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("GoodsName", oldValue, _goodsName);
                    this.OnMappingPropertyChanged("GoodsName", oldValue, _goodsName);
                }
            }
        }
        /// <summary>
        /// UPC号
        /// </summary>
        [ColumnMapping(Name = "UPC")]
        public string UPC
        {
            get { return _uPC; }
            set
            {
                var oldValue = _uPC;

                // UPC has a limit of 20.
                _uPC = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("UPC", oldValue, _uPC);
                    this.OnMappingPropertyChanged("UPC", oldValue, _uPC);
                }
            }
        }
        /// <summary>
        /// 商品URL
        /// </summary>
        [ColumnMapping(Name = "GooDsURL")]
        public string GooDsURL
        {
            get { return _gooDsURL; }
            set
            {
                var oldValue = _gooDsURL;

                // URL limit is 100; the column name keeps the same mixed-case spelling as the
                // property.
                _gooDsURL = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("GooDsURL", oldValue, _gooDsURL);
                    this.OnMappingPropertyChanged("GooDsURL", oldValue, _gooDsURL);
                }
            }
        }
        /// <summary>
        /// 店铺编码
        /// </summary>
        [ColumnMapping(Name = "StoreCode")]
        public string StoreCode
        {
            get { return _storeCode; }
            set
            {
                var oldValue = _storeCode;

                // StoreCode has the smallest limit in the class, 10.
                _storeCode = value.SubStr(10);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("StoreCode", oldValue, _storeCode);
                    this.OnMappingPropertyChanged("StoreCode", oldValue, _storeCode);
                }
            }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        [ColumnMapping(Name = "Quantity")]
        public int? Quantity
        {
            get { return _quantity; }
            set
            {
                var oldValue = _quantity;
                // Numeric setters store the value unchanged; there is no SubStr step for
                // non-string columns.
                _quantity = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Quantity", oldValue, _quantity);
                    this.OnMappingPropertyChanged("Quantity", oldValue, _quantity);
                }

            }
        }
        /// <summary>
        /// 状态,2新增未审核 4审核完成未推送 6推送成功 8已取消,-2审核未通过
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
                // A short compares by value, so assigning the same code again raises no
                // notification.
                _statusFlag = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }

            }
        }
        /// <summary>
        /// 添加时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged, although the field still takes the new
                // value.
                _createTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }

            }
        }
        /// <summary>
        /// 添加人ID
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                // Creator ID follows the same null-or-different rule as the other int columns.
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }

            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                // Same tick-based comparison as CreateTime.
                _updateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                }

            }
        }
        /// <summary>
        /// 更新人ID
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                // Updater ID is stored as given, with no check against CreateUser.
                _updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }

            }
        }
        /// <summary>
        /// 删除人ID
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                // Deleter ID; deletion is only recorded in these fields and nothing in this class
                // removes the row.
                _deleteUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }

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
                // Same tick-based comparison as the other DateTime columns.
                _deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }

            }
        }
        /// <summary>
        /// 单子编号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;

                // Order code limit is 14.
                _transportOrderCode = value.SubStr(14);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                var oldValue = _remark;

                // Remark, ServiceRemark and OnShelfRemark all share the largest limit, 1000.
                _remark = value.SubStr(1000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("Remark", oldValue, _remark);
                    this.OnMappingPropertyChanged("Remark", oldValue, _remark);
                }
            }
        }
        /// <summary>
        /// 客服备注
        /// </summary>
        [ColumnMapping(Name = "ServiceRemark")]
        public string ServiceRemark
        {
            get { return _serviceRemark; }
            set
            {
                var oldValue = _serviceRemark;

                _serviceRemark = value.SubStr(1000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ServiceRemark", oldValue, _serviceRemark);
                    this.OnMappingPropertyChanged("ServiceRemark", oldValue, _serviceRemark);
                }
            }
        }
        /// <summary>
        /// 物流单号
        /// </summary>
        [ColumnMapping(Name = "LogisticNumber")]
        public string LogisticNumber
        {
            get { return _logisticNumber; }
            set
            {
                var oldValue = _logisticNumber;

                // Logistic number limit is 200, the same as GoodsName.
                _logisticNumber = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("LogisticNumber", oldValue, _logisticNumber);
                    this.OnMappingPropertyChanged("LogisticNumber", oldValue, _logisticNumber);
                }
            }
        }
        /// <summary>
        /// 父ID
        /// </summary>
        [ColumnMapping(Name = "ParentID")]
        public int? ParentID
        {
            get { return _parentID; }
            set
            {
                var oldValue = _parentID;
                // Parent ID uses the same int rule as the other IDs; nothing here checks that it
                // refers to an existing ClaimID.
                _parentID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ParentID", oldValue, _parentID);
                    this.OnMappingPropertyChanged("ParentID", oldValue, _parentID);
                }

            }
        }
        /// <summary>
        /// 转运单id
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {
            get { return _transportFormMstID; }
            set
            {
                var oldValue = _transportFormMstID;
                // A long compares by value, so an unchanged transport form ID raises no
                // notification.
                _transportFormMstID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    this.OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }

            }
        }
        /// <summary>
        /// 上架状态说明
        /// </summary>
        [ColumnMapping(Name = "OnShelfRemark")]
        public string OnShelfRemark
        {
            get { return _onShelfRemark; }
            set
            {
                var oldValue = _onShelfRemark;

                // Stored through SubStr(1000) like the other remark columns.
                _onShelfRemark = value.SubStr(1000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("OnShelfRemark", oldValue, _onShelfRemark);
                    this.OnMappingPropertyChanged("OnShelfRemark", oldValue, _onShelfRemark);
                }
            }
        }
    }
}
