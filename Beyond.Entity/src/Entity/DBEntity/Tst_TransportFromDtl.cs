/*
 * Holds one goods line of Tst_TransportFromDtl, keyed by the auto-increment long
 * TransportFormDtlID and tied to its form through the Guid column TransportFormMstGuid, on top of
 * BaseEntity's change tracking. Each setter records the old value, stores the new one, and then
 * reports the change. The key reports only through OnPropertyChanged, while every other column
 * also calls OnMappingPropertyChanged. The three string columns pass through SubStr first, with
 * limits of 100, 300 and 20, and the notifications carry the stored result. Price, count and
 * currency are kept as separate columns, and nothing here combines them.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Tst_TransportFromDtl.cs
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_TransportFromDtl", PrimaryKey = "TransportFormDtlID", DefaultOrderBy = " TransportFormDtlID Desc")]
    public class Tst_TransportFromDtl : BaseEntity
    {
        /// <summary>
        /// The key is a long, wider than the int keys used elsewhere, and it stays null until
        /// assigned.
        /// </summary>
        private long? _transportFormDtlID;

        /// <summary>
        /// Links the line to its form by Guid, not by a numeric ID.
        /// </summary>
        private Guid? _transportFormMstGuid;

        private int? _productCatalogID;

        /// <summary>
        /// Despite the column name, this holds free text limited by SubStr(100); it is not derived
        /// from ProductCatalogID.
        /// </summary>
        private string _productCatalogIDPath;

        private string _productName;

        private int? _productNum;

        /// <summary>
        /// The unit price is a decimal, with the currency kept separately in CurrencyEnum.
        /// </summary>
        private decimal? _productPirce;

        /// <summary>
        /// The currency is an int code; nothing here checks it against any enum.
        /// </summary>
        private int? _currencyEnum;

        /// <summary>
        /// Accepts any short, not only the codes listed on the StatusFlag property.
        /// </summary>
        private short? _statusFlag;

        private DateTime? _createTime;

        private int? _createUser;

        private DateTime? _updateTime;

        private int? _updateUser;

        private int? _deleteUser;

        private DateTime? _deleteTime;

        /// <summary>
        /// Stored as given; nothing here looks it up.
        /// </summary>
        private int? _externalID;

        private string _catalogName;

        /// <summary>
        /// 物品明细Id，主键
        /// </summary>
        [ColumnMapping(Name = "TransportFormDtlID", AutoIncrement = true)]
        public long? TransportFormDtlID
        {
            get { return _transportFormDtlID; }
            set
            {
                // The previous value is captured before the overwrite so that both can be
                // reported.
                var oldValue = _transportFormDtlID;
                _transportFormDtlID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The key skips OnMappingPropertyChanged, just as the keys in the other
                    // entities do.
                    this.OnPropertyChanged("TransportFormDtlID", oldValue, _transportFormDtlID);
                }

            }
        }
        /// <summary>
        /// 所属转运单GUID
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstGuid")]
        public Guid? TransportFormMstGuid
        {
            get { return _transportFormMstGuid; }
            set
            {
                var oldValue = _transportFormMstGuid;
                // Guid equality compares the full 128-bit value, so assigning an identical Guid
                // raises no notification.
                _transportFormMstGuid = value;
                // Null always counts as a change, so clearing the link twice notifies twice.
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);
                    this.OnMappingPropertyChanged("TransportFormMstGuid", oldValue, _transportFormMstGuid);
                }

            }
        }
        /// <summary>
        /// 产品目录
        /// </summary>
        [ColumnMapping(Name = "ProductCatalogID")]
        public int? ProductCatalogID
        {
            get { return _productCatalogID; }
            set
            {
                var oldValue = _productCatalogID;
                // The catalog ID and its path text are independent setters; changing one does not
                // update the other.
                _productCatalogID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ProductCatalogID", oldValue, _productCatalogID);
                    this.OnMappingPropertyChanged("ProductCatalogID", oldValue, _productCatalogID);
                }

            }
        }
        /// <summary>
        /// 产品目录名称
        /// </summary>
        [ColumnMapping(Name = "ProductCatalogIDPath")]
        public string ProductCatalogIDPath
        {
            get { return _productCatalogIDPath; }
            set
            {
                var oldValue = _productCatalogIDPath;

                // The path is stored as value.SubStr(100), while the change test still looks at
                // the raw argument.
                _productCatalogIDPath = value.SubStr(100);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ProductCatalogIDPath", oldValue, _productCatalogIDPath);
                    this.OnMappingPropertyChanged("ProductCatalogIDPath", oldValue, _productCatalogIDPath);
                }
            }
        }
        /// <summary>
        /// 产品名称
        /// </summary>
        [ColumnMapping(Name = "ProductName")]
        public string ProductName
        {
            get { return _productName; }
            set
            {
                var oldValue = _productName;

                // Product names get the largest limit in this class, 300.
                _productName = value.SubStr(300);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ProductName", oldValue, _productName);
                    this.OnMappingPropertyChanged("ProductName", oldValue, _productName);
                }
            }
        }
        /// <summary>
        /// 产品数量
        /// </summary>
        [ColumnMapping(Name = "ProductNum")]
        public int? ProductNum
        {
            get { return _productNum; }
            set
            {
                var oldValue = _productNum;
                // The quantity has no range check, so zero or a negative number is stored as
                // given.
                _productNum = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ProductNum", oldValue, _productNum);
                    this.OnMappingPropertyChanged("ProductNum", oldValue, _productNum);
                }

            }
        }
        /// <summary>
        /// 产品单价
        /// </summary>
        [ColumnMapping(Name = "ProductPirce")]
        public decimal? ProductPirce
        {
            get { return _productPirce; }
            set
            {
                var oldValue = _productPirce;
                // Decimal Equals ignores scale, so 2.5 after 2.50 counts as unchanged, although
                // the field takes the new scale.
                _productPirce = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ProductPirce", oldValue, _productPirce);
                    this.OnMappingPropertyChanged("ProductPirce", oldValue, _productPirce);
                }

            }
        }
        /// <summary>
        /// 物品货币
        /// </summary>
        [ColumnMapping(Name = "CurrencyEnum")]
        public int? CurrencyEnum
        {
            get { return _currencyEnum; }
            set
            {
                var oldValue = _currencyEnum;
                // The int currency code is compared by value.
                _currencyEnum = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                    this.OnMappingPropertyChanged("CurrencyEnum", oldValue, _currencyEnum);
                }

            }
        }
        /// <summary>
        /// 状态 1：草稿 2.提交 8.作废
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
                // The short status is compared by value, so the same code assigned again raises
                // nothing.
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
                // DateTime equality compares ticks only, so a different Kind with the same ticks
                // is not reported as a change.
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
                // The creator ID is stored and reported like the other int columns.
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
                // The updater ID is not checked against CreateUser.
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
                // Deletion is recorded only in these two fields; nothing in this class removes the
                // line.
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
                // Same tick-based comparison as the other timestamps.
                _deleteTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }

            }
        }
        /// <summary>
        /// 外部ID
        /// </summary>
        [ColumnMapping(Name = "ExternalID")]
        public int? ExternalID
        {
            get { return _externalID; }
            set
            {
                var oldValue = _externalID;
                // The external ID follows the same null-or-different rule as the other ints.
                _externalID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("ExternalID", oldValue, _externalID);
                    this.OnMappingPropertyChanged("ExternalID", oldValue, _externalID);
                }

            }
        }
        /// <summary>
        /// 进口运输报关品名
        /// </summary>
        [ColumnMapping(Name = "CatalogName")]
        public string CatalogName
        {
            get { return _catalogName; }
            set
            {
                var oldValue = _catalogName;

                // The declared name is limited to 20 through SubStr, far shorter than
                // ProductName's 300.
                _catalogName = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    // Both notifications receive the stored SubStr result rather than the raw
                    // argument.
                    this.OnPropertyChanged("CatalogName", oldValue, _catalogName);
                    this.OnMappingPropertyChanged("CatalogName", oldValue, _catalogName);
                }
            }
        }
    }
}
