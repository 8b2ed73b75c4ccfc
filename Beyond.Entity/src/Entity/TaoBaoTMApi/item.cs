namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 商品信息
    /// </summary>
    public class item
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        private string _itemId;

        /// <summary>
        /// 商品名称 必填
        /// </summary>
        private string _itemName;

        /// <summary>
        /// 商品类目
        /// </summary>
        private string _itemCategoryName;

        /// <summary>
        /// 单价
        /// </summary>
        private string _itemUnitPrice;

        /// <summary>
        /// 数量 必填
        /// </summary>
        private string _itemQuantity;

        /// <summary>
        /// 备注
        /// </summary>
        private string _itemRemark;
        #region Public Properties

        /// <summary>
        /// 商品ID
        /// </summary>
        public string itemId
        {
            // Required fields are marked only in comments. This class does not enforce them.
            get { return this._itemId; }
            set { this._itemId = value; }
        }

        /// <summary>
        /// 商品名称 必填
        /// </summary>
        public string itemName
        {
            get { return this._itemName; }
            set { this._itemName = value; }
        }

        /// <summary>
        /// 商品类目
        /// </summary>
        public string itemCategoryName
        {
            get { return this._itemCategoryName; }
            set { this._itemCategoryName = value; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public string itemUnitPrice
        {
            // Price and quantity are strings, so any numeric parsing is left to the caller.
            get { return this._itemUnitPrice; }
            set { this._itemUnitPrice = value; }
        }

        /// <summary>
        /// 数量 必填
        /// </summary>
        public string itemQuantity
        {
            // Marked as required. An unset quantity simply stays null here.
            get { return this._itemQuantity; }
            set { this._itemQuantity = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string itemRemark
        {
            get { return this._itemRemark; }
            set { this._itemRemark = value; }
        }
        #endregion

    }
}
