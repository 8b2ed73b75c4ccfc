/*
 * Holds one row of the TR_ProductInfoExt table, mapped through TableMapping with Id as primary key
 * and Id descending as the default order. Every setter follows one pattern: read the old field
 * value, store the new one (strings pass through SubStr with a per-column number first), then
 * raise change notifications through the BaseEntity methods unless the incoming value is non-null
 * and equal to the old one. The notifications carry both the old and the stored value, so the old
 * one must be read before the field is overwritten.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///  物品信息扩展属性表
    /// </summary>
    [TableMapping(Name = "TR_ProductInfoExt", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    [Serializable]
    public class TR_ProductInfoExt : BaseEntity
    {

        #region Private Fields

        /// <summary>
        /// Backing fields default to null and are written only by the matching property setters
        /// below.
        /// </summary>
        private Int64? _id;
        private String _transportOrderCode;
        private Int64? _transportFormItemID;
        private Decimal? _declarePrice;
        private String _taxCode;
        private String _productName;
        private String _brand;
        private Decimal? _quantity;
        private String _unit;

        #endregion


        #region Public Properties

        /// <summary>
        /// 物品信息扩展属性表ID
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public Int64? Id
        {
            get { return this._id; }
            set
            {
                // Read before the assignment so the notification can still report the previous
                // value.
                var oldValue = this._id;
                this._id = value;

                // Notifies unless the new value is non-null and equal to the old: 5 to 5 is
                // silent, 5 to 6 fires, and null to null still fires because HasValue is false.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    // Id raises only OnPropertyChanged, while every other setter here also raises
                    // OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", oldValue, this._id);
                }
            }
        }
        /// <summary>
        /// 运单编码
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public String TransportOrderCode
        {
            get { return this._transportOrderCode; }
            set
            {
                var oldValue = this._transportOrderCode;
                // The field gets SubStr(40) of the input, but the check below compares the raw
                // input with the stored old value, so if SubStr alters the input, setting that
                // same input again still counts as a change.
                this._transportOrderCode = value.SubStr(40);

                // Assigning null always notifies, even when the field was already null.
                if (!(value != null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode", oldValue, this._transportOrderCode);
                }
            }
        }


        /// <summary>
        /// 货物单项ID
        /// </summary>
        [ColumnMapping(Name = "TransportFormItemID")]
        public Int64? TransportFormItemID
        {
            get { return this._transportFormItemID; }
            set
            {
                var oldValue = this._transportFormItemID;
                this._transportFormItemID = value;

                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("TransportFormItemID", oldValue, this._transportFormItemID);
                    this.OnMappingPropertyChanged("TransportFormItemID", oldValue, this._transportFormItemID);
                }
            }
        }

        /// <summary>
        /// 商品申报单价
        /// </summary>
        [ColumnMapping(Name = "DeclarePrice")]
        public Decimal? DeclarePrice
        {
            get { return this._declarePrice; }
            set
            {
                var oldValue = this._declarePrice;
                this._declarePrice = value;

                // Decimal equality ignores scale, so going from 1.0 to 1.00 counts as unchanged
                // and raises nothing, although the stored value now carries the new scale.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("DeclarePrice", oldValue, this._declarePrice);
                    this.OnMappingPropertyChanged("DeclarePrice", oldValue, this._declarePrice);
                }
            }
        }
        /// <summary>
        /// 商品税则号
        /// </summary>
        [ColumnMapping(Name = "TaxCode")]
        public String TaxCode
        {
            get { return this._taxCode; }
            set
            {
                var oldValue = this._taxCode;
                // Same pattern as TransportOrderCode, with 50 passed to SubStr.
                this._taxCode = value.SubStr(50);

                if (!(value != null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("TaxCode", oldValue, this._taxCode);
                    this.OnMappingPropertyChanged("TaxCode", oldValue, this._taxCode);
                }
            }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        [ColumnMapping(Name = "ProductName")]
        public String ProductName
        {
            get { return this._productName; }
            set
            {
                var oldValue = this._productName;
                // ProductName passes the largest number to SubStr, 1000.
                this._productName = value.SubStr(1000);

                if (!(value != null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("ProductName", oldValue, this._productName);
                    this.OnMappingPropertyChanged("ProductName", oldValue, this._productName);
                }
            }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        [ColumnMapping(Name = "Brand")]
        public String Brand
        {
            get { return this._brand; }
            set
            {
                var oldValue = this._brand;
                this._brand = value.SubStr(500);

                if (!(value != null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Brand", oldValue, this._brand);
                    this.OnMappingPropertyChanged("Brand", oldValue, this._brand);
                }
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        [ColumnMapping(Name = "Quantity")]
        public Decimal? Quantity
        {
            get { return this._quantity; }
            set
            {
                var oldValue = this._quantity;
                this._quantity = value;

                // Same scale-insensitive comparison as DeclarePrice: changing 2 to 2.000 stays
                // silent.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Quantity", oldValue, this._quantity);
                    this.OnMappingPropertyChanged("Quantity", oldValue, this._quantity);
                }
            }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [ColumnMapping(Name = "Unit")]
        public String Unit
        {
            get { return this._unit; }
            set
            {
                var oldValue = this._unit;
                // Unit passes the smallest number to SubStr, 10.
                this._unit = value.SubStr(10);

                if (!(value != null && value.Equals(oldValue)))
                {
                    this.OnPropertyChanged("Unit", oldValue, this._unit);
                    this.OnMappingPropertyChanged("Unit", oldValue, this._unit);
                }
            }
        }
        #endregion
    }
}
