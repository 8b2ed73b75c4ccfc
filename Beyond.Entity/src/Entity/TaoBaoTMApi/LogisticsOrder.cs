namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 物流单,一次发货可以创建多个物流单
    /// </summary>
    public class logisticsOrder
    {
        /// <summary>
        /// 订单来源 必填
        /// </summary>
        private string _orderSource;

        /// <summary>
        /// 物流子单号
        /// 创建物流单时传入的外部物流单号必填，如果系统订购物流子单号端生成时则此处不填
        /// </summary>
        private string _segmentCode;

        /// <summary>
        /// 物流公司代码 必填
        /// </summary>
        private string _carrierCode;

        /// <summary>
        /// 天猫运单号 必填
        /// </summary>
        private string _mailNo;

        /// <summary>
        /// 淘宝物流单号
        /// </summary>
        private string _taobaoLogisticsId;

        /// <summary>
        ///  物流单包含的商品信息
        ///  
        ///  该节点不推荐填写，如果
        ///  需要物流公司明细清单需要该节点为全量正确的字符</summary>
        private string _itemsIncluded;

        /// <summary>
        ///  必填
        /// </summary>
        private senderDetail _senderDetail;

        /// <summary>
        ///  必填
        /// </summary>
        private receiverDetail _receiverDetail;

        /// <summary>
        ///  物流单备注
        ///  
        ///  创建时可以添加备注</summary>
        private string _logisticsRemark;

        /// <summary>
        /// 物流大订单号
        /// 创建物流单时传入的外部物流大订单号
        /// 注：如果使用share物流服务时由系统自动分配填写值，如果不使用share服务使用自己申请的物流大订单号时此处不填
        /// </summary>
        private string _logisticsCode;

        /// <summary>
        /// 物流单包裹重量
        /// 必传非0，如按实际重量计费
        /// </summary>
        private string _logisticsWeight;

        /// <summary>
        ///  包装体积
        ///  如须物流根据体积重算费用
        /// </summary>
        private volume _volume;

        /// <summary>
        /// 物流签收日期
        /// code等于signed时为必传对应值
        /// 时间格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        private string _occurTime;

        /// <summary>
        /// 物流异常图片URL
        /// code等于119时禁止节点传入值
        /// </summary>
        private string _logisticsErrorImgUrl;

        /// <summary>
        /// 关税
        /// 国际物流使用,收取时必填，天猫结算使用
        /// 格式：商品id:商品关税#商品id:商品关税
        /// 多个时；号隔开</summary>
        private string _logisticsCustomsDutys;

        #region Public Properties
        /// <summary>
        /// 订单来源 必填
        /// </summary>
        public string orderSource
        {
            // This class enforces none of the fields marked as required. Missing values stay null.
            get { return this._orderSource; }
            set { this._orderSource = value; }
        }

        /// <summary>
        /// 物流子单号
        /// 创建物流单时传入的外部物流单号必填，如果系统订购物流子单号端生成时则此处不填
        /// </summary>
        public string segmentCode
        {
            get { return this._segmentCode; }
            set { this._segmentCode = value; }
        }

        /// <summary>
        /// 物流公司代码 必填
        /// </summary>
        public string carrierCode
        {
            get { return this._carrierCode; }
            set { this._carrierCode = value; }
        }

        /// <summary>
        /// 天猫运单号 必填
        /// </summary>
        public string mailNo
        {
            get { return this._mailNo; }
            set { this._mailNo = value; }
        }

        /// <summary>
        /// 淘宝物流单号
        /// </summary>
        public string taobaoLogisticsId
        {
            get { return this._taobaoLogisticsId; }
            set { this._taobaoLogisticsId = value; }
        }

        /// <summary>
        ///  物流单包含的商品信息
        ///  
        ///  该节点不推荐填写，如果
        ///  需要物流公司明细清单需要该节点为全量正确的字符</summary>
        public string itemsIncluded
        {
            get { return this._itemsIncluded; }
            set { this._itemsIncluded = value; }
        }

        /// <summary>
        ///  必填
        /// </summary>
        public senderDetail senderDetail
        {
            // Marked as required. A sender detail that was never assigned stays null.
            get { return this._senderDetail; }
            set { this._senderDetail = value; }
        }

        /// <summary>
        ///  必填
        /// </summary>
        public receiverDetail receiverDetail
        {
            get { return this._receiverDetail; }
            set { this._receiverDetail = value; }
        }

        /// <summary>
        ///  物流单备注
        ///  
        ///  创建时可以添加备注</summary>
        public string logisticsRemark
        {
            get { return this._logisticsRemark; }
            set { this._logisticsRemark = value; }
        }

        /// <summary>
        /// 物流大订单号
        /// 创建物流单时传入的外部物流大订单号
        /// 注：如果使用share物流服务时由系统自动分配填写值，如果不使用share服务使用自己申请的物流大订单号时此处不填
        /// </summary>
        public string logisticsCode
        {
            get { return this._logisticsCode; }
            set { this._logisticsCode = value; }
        }

        /// <summary>
        /// 物流单包裹重量
        /// 必传非0，如按实际重量计费
        /// </summary>
        public string logisticsWeight
        {
            // The weight is a string, and the non-zero rule in its comment is not checked here.
            get { return this._logisticsWeight; }
            set { this._logisticsWeight = value; }
        }

        /// <summary>
        ///  包装体积
        ///  如须物流根据体积重算费用
        /// </summary>
        public volume volume
        {
            // An unset volume stays null. Its dimensions are unitless strings.
            get { return this._volume; }
            set { this._volume = value; }
        }

        /// <summary>
        /// 物流签收日期
        /// code等于signed时为必传对应值
        /// 时间格式：yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string occurTime
        {
            // Per the field comment, the text is expected as yyyy-MM-dd HH:mm:ss, for example
            // 2000-01-02 03:04:05. It is stored without being parsed.
            get { return this._occurTime; }
            set { this._occurTime = value; }
        }

        /// <summary>
        /// 物流异常图片URL
        /// code等于119时禁止节点传入值
        /// </summary>
        public string logisticsErrorImgUrl
        {
            get { return this._logisticsErrorImgUrl; }
            set { this._logisticsErrorImgUrl = value; }
        }

        /// <summary>
        /// 关税
        /// 国际物流使用,收取时必填，天猫结算使用
        /// 格式：商品id:商品关税#商品id:商品关税
        /// 多个时；号隔开</summary>
        public string logisticsCustomsDutys
        {
            // The text is stored as given. Splitting it into item-and-duty pairs is left to its
            // consumers.
            get { return this._logisticsCustomsDutys; }
            set { this._logisticsCustomsDutys = value; }
        }
        #endregion

    }

}
