/*
 * Describes one product line inside TransportDetailDTO.ProductList: a category and product name, a
 * product number, a price and its currency. Like the parent DTO, it is a plain class with no base
 * type, no attributes and no logic, and each property simply reads or writes its backing field.
 * Values are only stored, never computed, so whatever builds the detail object must fill in each
 * line.
 */
namespace Beyond.ViewEntity
{
    /// <summary>
    /// 订单详情返回实体类 - 商品
    /// </summary>
    public class TransportDetailDTOProduct
    {
        
        /// <summary>
        /// ProductPrice starts as the text "0.00", so an unset price shows zero rather than null.
        /// It is not parsed, so any text, including null, can be assigned.
        /// </summary>
        private string _productPrice = "0.00";
        
        /// <summary>
        /// TransportFromMstId is a long that starts at 0; nothing in this class checks it against
        /// the parent's Id.
        /// </summary>
        private long _TransportFromMstId;
        
        private string _CatagoryName;
        
        private string _ProductName;
        
        /// <summary>
        /// ProductNumber is an int that starts at 0; no total is computed from it and ProductPrice
        /// in this class.
        /// </summary>
        private int _ProductNumber;
        
        /// <summary>
        /// The four currency fields are independent: setting CurrencyId does not fill CurrencySign,
        /// CurrencyName or CurrencyCode, which all start as null.
        /// </summary>
        private int _CurrencyId;
        
        private string _CurrencySign;
        
        private string _CurrencyName;
        
        private string _CurrencyCode;
        
        public long TransportFromMstId
        {
            get
            {
                return this._TransportFromMstId;
            }
            set
            {
                this._TransportFromMstId = value;
            }
        }
        
        public string CatagoryName
        {
            get
            {
                return this._CatagoryName;
            }
            set
            {
                this._CatagoryName = value;
            }
        }
        
        public string ProductName
        {
            get
            {
                return this._ProductName;
            }
            set
            {
                this._ProductName = value;
            }
        }
        
        public int ProductNumber
        {
            get
            {
                return this._ProductNumber;
            }
            set
            {
                this._ProductNumber = value;
            }
        }
        
        public string ProductPrice
        {
            get
            {
                return _productPrice;
            }
            set
            {
                _productPrice = value;
            }
        }
        
        public int CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                this._CurrencyId = value;
            }
        }
        
        public string CurrencySign
        {
            get
            {
                return this._CurrencySign;
            }
            set
            {
                this._CurrencySign = value;
            }
        }
        
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                this._CurrencyName = value;
            }
        }
        
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this._CurrencyCode = value;
            }
        }
    }
}
