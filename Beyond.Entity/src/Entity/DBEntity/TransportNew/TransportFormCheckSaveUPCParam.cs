/*
 * Groups one TR_TransportFromItem, one Sys_ProductInfo and an isAdd flag into a single object with
 * read-write properties.
 */
namespace Beyond.Entity.DBEntity.TransportNew
{
    public class TransportFormCheckSaveUPCParam
    {
        private TR_TransportFromItem _fromItem;
        private Sys_ProductInfo _productInfo;
        private bool _isAdd;

        /// <summary>
        /// Both objects start as new instances, so callers can set their properties without null
        /// checks unless they assign null; isAdd starts false.
        /// </summary>
        public TransportFormCheckSaveUPCParam()
        {
            this.fromItem = new TR_TransportFromItem();
            this.productInfo = new Sys_ProductInfo();
        }

        public TR_TransportFromItem fromItem
        {
            get { return this._fromItem; }
            set { this._fromItem = value; }
        }

        public Sys_ProductInfo productInfo
        {
            get { return this._productInfo; }
            set { this._productInfo = value; }
        }

        public bool isAdd
        {
            get { return this._isAdd; }
            set { this._isAdd = value; }
        }
    }
}
