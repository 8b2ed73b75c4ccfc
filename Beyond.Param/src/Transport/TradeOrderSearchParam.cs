/*
 * Collects the filter values for a paged trade-order search. It builds on PagingEntity and adds
 * text filters, integer type and flag codes, and a begin/end date pair. The text filters cover
 * order, delivery and product identifiers, seller and buyer details, remarks, country, receiver
 * and category. Every property passes straight through to its backing field with no checks, so
 * trimming, matching and range validation can only happen where the object is consumed. Unset
 * members keep the language defaults: null for strings, 0 for ints and DateTime.MinValue for the
 * two dates.
 */
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Transport
{

    /// <summary>
    /// PagingEntity supplies the inherited members, and this class declares no paging members of
    /// its own, only the filters below.
    /// </summary>
    public class TradeOrderSearchParam : PagingEntity
    {
        /// <summary>
        /// Each backing field below is read and written only through its matching property, and
        /// none has an initializer or a constructor assignment.
        /// </summary>
        private string _tradeOrderID;

        private string _deliveryCode;

        private string _productName;

        /// <summary>
        /// The four int codes (_feeType, _doFeeType, _statusFlag, _tbExceptionFlag) cannot be null,
        /// so from this object alone a filter value of 0 cannot be told apart from one that was
        /// never set.
        /// </summary>
        private int _feeType;

        private int _doFeeType;

        private string _sellerWangwangID;

        private string _buyerWangwangID;

        private string _sellerWangwangName;

        private string _sellerPhone;

        private string _buyerWangwangName;

        private int _statusFlag;

        private string _tradeRemark;

        private string _remarks;

        private int _tbExceptionFlag;

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private System.DateTime _beginDate;

        private System.DateTime _endDate;

        private string _country;

        private string _receiverCode;

        private string _buyerIDCode;

        private string _sellerIDCode;

        private string _itemCategory;

        /// <summary>
        /// 单号
        /// </summary>
        public string TradeOrderID
        {
            // Returns whatever was last assigned, null included. The setter stores the value
            // exactly as given, without trimming or case changes.
            get
            {
                return this._tradeOrderID;
            }
            set
            {
                this._tradeOrderID = value;
            }
        }


        /// <summary>
        /// 运单号
        /// </summary>
        public string DeliveryCode
        {
            get
            {
                return this._deliveryCode;
            }
            set
            {
                this._deliveryCode = value;
            }
        }


        /// <summary>
        /// 产品名
        /// </summary>
        public string ProductName
        {
            get
            {
                return this._productName;
            }
            set
            {
                this._productName = value;
            }
        }


        /// <summary>
        /// 物流费用类型
        /// </summary>
        public int FeeType
        {
            // Any int is accepted, and this class gives the code values no meaning.
            get
            {
                return this._feeType;
            }
            set
            {
                this._feeType = value;
            }
        }


        /// <summary>
        /// 服务费类型
        /// </summary>
        public int DoFeeType
        {
            // Held in its own field apart from FeeType, so the two fee codes can be set
            // independently of each other.
            get
            {
                return this._doFeeType;
            }
            set
            {
                this._doFeeType = value;
            }
        }


        /// <summary>
        /// 卖家ID
        /// </summary>
        public string SellerWangwangID
        {
            // The seller ID, seller name and seller phone are separate fields, and setting one
            // leaves the others untouched.
            get
            {
                return this._sellerWangwangID;
            }
            set
            {
                this._sellerWangwangID = value;
            }
        }


        /// <summary>
        /// 买家ID
        /// </summary>
        public string BuyerWangwangID
        {
            get
            {
                return this._buyerWangwangID;
            }
            set
            {
                this._buyerWangwangID = value;
            }
        }


        /// <summary>
        /// 卖家店铺名
        /// </summary>
        public string SellerWangwangName
        {
            get
            {
                return this._sellerWangwangName;
            }
            set
            {
                this._sellerWangwangName = value;
            }
        }


        /// <summary>
        /// 卖家电话
        /// </summary>
        public string SellerPhone
        {
            get
            {

                return this._sellerPhone;
            }
            set
            {
                this._sellerPhone = value;
            }
        }


        /// <summary>
        /// 寄件人
        /// </summary>
        public string BuyerWangwangName
        {
            get
            {
                return this._buyerWangwangName;
            }
            set
            {
                this._buyerWangwangName = value;
            }
        }


        /// <summary>
        /// 商家编码
        /// </summary>
        public int StatusFlag
        {
            // Like the other flag codes, this is a plain int copied in and out, and any value,
            // including negatives, is stored.
            get
            {
                return this._statusFlag;
            }
            set
            {
                this._statusFlag = value;
            }
        }


        /// <summary>
        /// 备注
        /// </summary>
        public string TradeRemark
        {
            get
            {
                return this._tradeRemark;
            }
            set
            {
                this._tradeRemark = value;
            }
        }


        /// <summary>
        /// 内部备注
        /// </summary>
        public string Remarks
        {
            get
            {
                return this._remarks;
            }
            set
            {
                this._remarks = value;
            }
        }

        /// <summary>
        /// 平台订单状态
        /// </summary>
        public int TBExceptionFlag
        {
            get
            {
                return this._tbExceptionFlag;
            }
            set
            {
                this._tbExceptionFlag = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public System.DateTime BeginDate
        {
            // Read back unchanged. Nothing here checks that BeginDate precedes EndDate, so an
            // inverted range is passed on as given.
            get
            {
                return this._beginDate;
            }
            set
            {
                _beginDate = value;
            }
        }


        /// <summary>
        /// 结束时间
        /// </summary>
        public System.DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            // Stores the value with its time of day intact, with no rounding to day boundaries.
            set
            {
                _endDate = value;
            }
        }

        /// <summary>
        /// 国家
        /// </summary>
        public string Country
        {
            // Free text, not checked against any list of countries.
            get
            {
                return this._country;
            }
            set
            {
                _country = value;
            }
        }

        /// <summary>
        /// 收件人
        /// </summary>
        public string ReceiverCode
        {
            get
            {
                return this._receiverCode;
            }
            set
            {
                _receiverCode = value;
            }
        }

        /// <summary>
        /// 买家证件
        /// </summary>
        public string BuyerIDCode
        {
            // Null until a caller sets it, and it is not checked for format or length.
            get
            {
                return _buyerIDCode;
            }
            set
            {
                _buyerIDCode = value;
            }
        }

        /// <summary>
        /// 卖家证件
        /// </summary>
        public string SellerIDCode
        {
            get
            {
                return _sellerIDCode;
            }
            set
            {
                _sellerIDCode = value;
            }
        }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string ItemCategory
        {
            // Holds one string, so a single category value travels with each search object.
            get
            {
                return _itemCategory;
            }
            set
            {
                _itemCategory = value;
            }
        }
    }
}
