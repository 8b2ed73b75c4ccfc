/*
 * Models a customs-area tax bill. TaxBillDetail identifies the bill by its tax bill code, delivery
 * code and manifest code, and holds a list of TaxBillDetailItems. Each item describes one taxed
 * good: quantity, declared value, unit, duty-paid price, rate, tax number and amounts. Both
 * classes only store values and never calculate or cross-check the amounts, so any relation
 * between price, rate and tax has to be kept by the code that fills them.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 关区税款单详情
    /// </summary>
   public class TaxBillDetail
    {
        string _TaxBillCode;
        /// <summary>
        /// 关区税款单号
        /// </summary>
        public string TaxBillCode
        {
            get { return _TaxBillCode; }
            set { _TaxBillCode = value; }
        }
        string _DeliveryCode;
        /// <summary>
        /// 快递运单号
        /// </summary>
        public string DeliveryCode
        {
            get { return _DeliveryCode; }
            set { _DeliveryCode = value; }
        }
        string _ManifestCode;
        /// <summary>
        /// 舱单号
        /// </summary>
        public string ManifestCode
        {
            get { return _ManifestCode; }
            set { _ManifestCode = value; }
        }
        /// <summary>
        /// Null until assigned, so code that reads Items must handle a bill with no list as well as
        /// one with an empty list.
        /// </summary>
        List<TaxBillDetailItems> _Items;
        /// <summary>
        /// 税款项信息
        /// </summary>
        public List<TaxBillDetailItems> Items
        {
            get { return _Items; }
            set { _Items = value; }
        }
    }
    /// <summary>
    /// One line of a tax bill. Every numeric field is a decimal that defaults to zero, so an amount
    /// that was never set looks the same as a real zero.
    /// </summary>
    public class TaxBillDetailItems
    {
        string _ItemName;
        /// <summary>
        /// 税款项目名称
        /// </summary>
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        decimal _ItemQuantity;
        /// <summary>
        /// 税款项目数量
        /// </summary>
        public decimal ItemQuantity
        {
            get { return _ItemQuantity; }
            set { _ItemQuantity = value; }
        }
        decimal _ItemDeclaredValue;
        /// <summary>
        /// 商品货值
        /// </summary>
        public decimal ItemDeclaredValue
        {
            get { return _ItemDeclaredValue; }
            set { _ItemDeclaredValue = value; }
        }
        /// <summary>
        /// Kept as free text. The length rule in its note is not enforced here, so callers must
        /// shorten or replace longer units themselves before sending the value on.
        /// </summary>
        string _ItemUnit;
        /// <summary>
        /// 商品计量单位，当计量单位大于八位时传“其他”。
        /// </summary>
        public string ItemUnit
        {
            get { return _ItemUnit; }
            set { _ItemUnit = value; }
        }
        decimal _ItemInvoicePrice;
        /// <summary>
        /// 商品完税价格
        /// </summary>
        public decimal ItemInvoicePrice
        {
            get { return _ItemInvoicePrice; }
            set { _ItemInvoicePrice = value; }
        }
        /// <summary>
        /// Stored as given and never applied to ItemInvoicePrice in this class, so whether the rate
        /// is a fraction or a percentage is decided by the code that fills it.
        /// </summary>
        decimal _ItemTaxRate;
        /// <summary>
        /// 完税比例
        /// </summary>
        public decimal ItemTaxRate
        {
            get { return _ItemTaxRate; }
            set { _ItemTaxRate = value; }
        }
        string _ItemTaxNo;
        /// <summary>
        /// 商品税号
        /// </summary>
        public string ItemTaxNo
        {
            get { return _ItemTaxNo; }
            set { _ItemTaxNo = value; }
        }
        decimal _ItemTaxesAmount;
        /// <summary>
        /// 总价
        /// </summary>
        public decimal ItemTaxesAmount
        {
            get { return _ItemTaxesAmount; }
            set { _ItemTaxesAmount = value; }
        }
        /// <summary>
        /// ItemTaxes, ItemFee and ItemTaxesAmount are independent fields, and none of them is
        /// derived from the others inside this class.
        /// </summary>
        decimal _ItemTaxes;
        /// <summary>
        /// 税款
        /// </summary>
        public decimal ItemTaxes
        {
            get { return _ItemTaxes; }
            set { _ItemTaxes = value; }
        }
        decimal _ItemFee;
        /// <summary>
        /// 　关税
        /// </summary>
        public decimal ItemFee
        {
            get { return _ItemFee; }
            set { _ItemFee = value; }
        }
    }
}
