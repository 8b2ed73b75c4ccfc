/*
 * Maps one row of the TR_TBD_TradeOrderDtl table, holding item, price, quantity, fee and delivery
 * fields plus a TradeOrderID column. It is a serializable BaseEntity subclass keyed by the
 * auto-increment TradeOrderDtlID, with rows ordered by that key descending by default. Every
 * setter stores the new value and, when that value is null or differs from the old one, calls
 * OnPropertyChanged, plus OnMappingPropertyChanged for all columns except the key. ItemName,
 * ItemCategory and ItemRemark pass through SubStr with a limit of 128, and DeliveryCode with 40,
 * before they are stored.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// (TR_TBD_TradeOrderDtl)数据实体
    /// </summary>
    [global::System.Serializable, Hqew.DMSFrame.Entity.Attributes.TableMapping(Name = "TR_TBD_TradeOrderDtl", PrimaryKey = "TradeOrderDtlID", DefaultOrderBy = " TradeOrderDtlID Desc")]
    public class TR_TBD_TradeOrderDtl : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Property

        /// <summary>
        /// The key setter notifies only through OnPropertyChanged; OnMappingPropertyChanged is not
        /// called for it.
        /// </summary>
        private long? _tradeOrderDtlID;
        /// <summary>
        /// 交易子订单ID(TradeOrderDtlID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "TradeOrderDtlID", AutoIncrement = true)]
        public long? TradeOrderDtlID
        {
            get { return _tradeOrderDtlID; }
            set
            {
                var oldvalue = _tradeOrderDtlID;
                _tradeOrderDtlID = value;
                // For example, 10 over null notifies with (null, 10), 10 over 10 is silent, and
                // null over null still notifies.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("TradeOrderDtlID", oldvalue, _tradeOrderDtlID);
                }
            }
        }

        private long? _itemID;
        /// <summary>
        /// 淘宝宝贝ID(ItemID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemID")]
        public long? ItemID
        {
            get { return _itemID; }
            set
            {
                var oldvalue = _itemID;
                _itemID = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemID", oldvalue, _itemID);
                    this.OnMappingPropertyChanged("ItemID", oldvalue, _itemID);
                }
            }
        }

        private long? _tradeOrderID;
        /// <summary>
        /// 交易单ID(TradeOrderID)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "TradeOrderID")]
        public long? TradeOrderID
        {
            get { return _tradeOrderID; }
            set
            {
                var oldvalue = _tradeOrderID;
                // TradeOrderID here is a long?, the same type as in TR_Job_LogisticsTrack, while
                // TR_TBD_EventLog stores its TradeOrderId as a string.
                _tradeOrderID = value;
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("TradeOrderID", oldvalue, _tradeOrderID);
                    this.OnMappingPropertyChanged("TradeOrderID", oldvalue, _tradeOrderID);
                }
            }
        }

        private string _itemName;
        /// <summary>
        /// 宝贝名称(ItemName)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemName")]
        public string ItemName
        {
            get { return _itemName; }
            set
            {
                var oldvalue = _itemName;
                // ItemName is stored as SubStr's result with a limit of 128, and that stored
                // result is what the notification passes as the new value.
                _itemName = value.SubStr(128);
                // The null test must stay first, since calling Equals on a null string throws. An
                // empty string is compared normally.
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemName", oldvalue, _itemName);
                    this.OnMappingPropertyChanged("ItemName", oldvalue, _itemName);
                }
            }
        }

        private string _itemCategory;
        /// <summary>
        /// 宝贝分类(ItemCategory)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemCategory")]
        public string ItemCategory
        {
            get { return _itemCategory; }
            set
            {
                var oldvalue = _itemCategory;
                // ItemCategory uses the same 128 limit as ItemName, and its change test likewise
                // compares the raw input.
                _itemCategory = value.SubStr(128);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemCategory", oldvalue, _itemCategory);
                    this.OnMappingPropertyChanged("ItemCategory", oldvalue, _itemCategory);
                }
            }
        }

        /// <summary>
        /// The price is a decimal, and this setter applies no rounding or sign check.
        /// </summary>
        private decimal? _itemUnitPrice;
        /// <summary>
        /// 宝贝单价(ItemUnitPrice)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemUnitPrice")]
        public decimal? ItemUnitPrice
        {
            get { return _itemUnitPrice; }
            set
            {
                var oldvalue = _itemUnitPrice;
                _itemUnitPrice = value;
                // Decimal equality compares numeric value, not scale, so assigning 1.00 over 1.0
                // is silent, yet the stored value now has scale 2.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemUnitPrice", oldvalue, _itemUnitPrice);
                    this.OnMappingPropertyChanged("ItemUnitPrice", oldvalue, _itemUnitPrice);
                }
            }
        }

        private int? _itemQuantity;
        /// <summary>
        /// 购买数量(ItemQuantity)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemQuantity")]
        public int? ItemQuantity
        {
            get { return _itemQuantity; }
            set
            {
                var oldvalue = _itemQuantity;
                _itemQuantity = value;
                // Quantity is stored as given, and the setter does not reject 0 or negative
                // numbers. A line total such as 3 times 2.50 = 7.50 is not computed anywhere in
                // this class.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemQuantity", oldvalue, _itemQuantity);
                    this.OnMappingPropertyChanged("ItemQuantity", oldvalue, _itemQuantity);
                }
            }
        }

        private string _itemRemark;
        /// <summary>
        /// 备注(ItemRemark)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "ItemRemark")]
        public string ItemRemark
        {
            get { return _itemRemark; }
            set
            {
                var oldvalue = _itemRemark;
                // ItemRemark shares the 128 limit used for ItemName and ItemCategory.
                _itemRemark = value.SubStr(128);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("ItemRemark", oldvalue, _itemRemark);
                    this.OnMappingPropertyChanged("ItemRemark", oldvalue, _itemRemark);
                }
            }
        }

        private DateTime? _createTime;
        /// <summary>
        /// 创建时间(CreateTime)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
                _createTime = value;
                // CreateTime compares by ticks only and ignores DateTime Kind.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    // As in every non-key setter, OnMappingPropertyChanged follows
                    // OnPropertyChanged with the same old and stored values.
                    this.OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        private short? _feeType;
        /// <summary>
        /// 费用类型(FeeType)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "FeeType")]
        public short? FeeType
        {
            get { return _feeType; }
            set
            {
                var oldvalue = _feeType;
                _feeType = value;
                // FeeType is a short, accepted without any check against a set of values.
                if (!value.HasValue || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("FeeType", oldvalue, _feeType);
                    this.OnMappingPropertyChanged("FeeType", oldvalue, _feeType);
                }
            }
        }

        private string _deliveryCode;
        /// <summary>
        /// (DeliveryCode)
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMapping(Name = "DeliveryCode")]
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set
            {
                var oldvalue = _deliveryCode;
                // DeliveryCode has the smallest SubStr limit in this class, 40, and the change
                // test still compares the raw input with the stored value.
                _deliveryCode = value.SubStr(40);
                if (value == null || !value.Equals(oldvalue))
                {
                    this.OnPropertyChanged("DeliveryCode", oldvalue, _deliveryCode);
                    this.OnMappingPropertyChanged("DeliveryCode", oldvalue, _deliveryCode);
                }
            }
        }

        #endregion
    }
}
