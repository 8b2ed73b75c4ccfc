using System;
/// <summary>
/// 实备出库单
/// </summary>
namespace Beyond.Connect
{
    /// <summary>
    /// 出口运单信息
    /// </summary>
    public class OutEListResponse
    {
        /// <summary>
        /// Property names mix PascalCase with lower-case underscore names. Renaming one changes any
        /// name-based binding to it.
        /// </summary>
        public int VWarehouseID { get; set; }

        public long TransportFormMstID { get; set; }

        public long TransportOrderID { get; set; }

        /// <summary>
        /// Nullable decimals and ints let a missing value differ from zero. Keep them nullable when
        /// mapping from sources that may be empty.
        /// </summary>
        public decimal? weight { get; set; }

        /// <summary>
        /// PayDate is a string here, while OutListRequest filters on DateTime?. Any parsing happens
        /// wherever this value is read.
        /// </summary>
        public string PayDate { get; set; }

        public string customer_hawb { get; set; }

        public string ChannelCode { get; set; }

        /// <summary>
        /// The s_content, s_pieces, s_price and s_weight properties form three numbered sets. Only
        /// the suffix links a content to its pieces, price and weight.
        /// </summary>
        public string s_content1 { get; set; }

        public string s_content2 { get; set; }

        public string s_content3 { get; set; }

        public int? s_pieces1 { get; set; }

        public int? s_pieces2 { get; set; }

        public int? s_pieces3 { get; set; }

        public decimal? s_price1 { get; set; }

        public decimal? s_price2 { get; set; }

        public decimal? s_price3 { get; set; }

        public decimal? s_weight1 { get; set; }

        public decimal? s_weight2 { get; set; }

        public decimal? s_weight3 { get; set; }

        public string receiver_name { get; set; }

        public string receiver_phone { get; set; }

        public string receiver_address1 { get; set; }

        public string receiver_city { get; set; }

        public string receiver_province { get; set; }

        public string receiver_Zip { get; set; }

        public decimal? declare_value { get; set; }

        public string declare_currency { get; set; }

        /// <summary>
        /// shipment_date is a non-nullable DateTime. If never set, it holds DateTime.MinValue, not
        /// null.
        /// </summary>
        public DateTime shipment_date { get; set; }
    }

    /// <summary>
    /// 查询-实备出库单
    /// </summary>
    public class OutListRequest
    {
        /// <summary>
        /// 当前仓库
        /// </summary>
        public int WarehouseID
        {
            get;
            set;
        }

        /// <summary>
        /// 渠道
        /// </summary>
        public string ChannelCode
        {
            get;
            set;
        }

        /// <summary>
        /// 是否有实备出库单
        /// </summary>
        public string HasStoreCode
        {
            // HasStoreCode is a string, not a bool. Its accepted values are set by whatever
            // consumes the request.
            get;
            set;
        }

        /// <summary>
        /// 排序方式 订单付款时间
        /// </summary>
        public string OrderBy
        {
            get;
            set;
        }
        /// <summary>
        /// 是否需要过滤出库单支付时间
        /// </summary>
        public bool isPayTime
        {
            // BeginPayTime and EndPayTime are nullable on their own, so either bound may be
            // absent. A null bound is still null whether or not this flag is set.
            get;
            set;
        }

        /// <summary>
        /// 出库单起始 付款时间
        /// </summary>
        public DateTime? BeginPayTime
        {
            get;
            set;
        }

        /// <summary>
        /// 出库单结束 付款时间
        /// </summary>
        public DateTime? EndPayTime
        {
            get;
            set;
        }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserCode
        {
            get;
            set;
        }
        
        /// <summary>
        /// 服务产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 物流单号查询条件
        /// </summary>
        public string StrTransportOrderID { get; set; }


        /// <summary>
        /// 服务产品ID
        /// </summary>
        public Nullable<int> ProuductId { get; set; }


        /// <summary>
        /// 收件人国家代码
        /// </summary>
        public string DestCountry { get; set; }

        /// <summary>
        /// 配送面单名称
        /// </summary>
        public string TransportFormName { get; set; }
    }

    /// <summary>
    /// 查询-实备出库单 返回
    /// </summary>
    public class OutListResponse
    {
        /// <summary>
        /// 仓库处理单号
        /// </summary>
        public string TransportOrderCode
        {
            get;
            set;
        }


        /// <summary>
        /// 订单ID
        /// </summary>
        public long? TransportOrderID
        {
            // TransportOrderID is nullable here but a plain long in OutEListResponse. A null must
            // be handled before copying between them.
            get;
            set;
        }      

        /// <summary>
        /// 配送面单号
        /// </summary>
        public string DeliveryCode
        {
            get;
            set;
        }

        /// <summary>
        /// 实备出库单号
        /// </summary>
        public string StoreCode
        {
            get;
            set;
        }

        /// <summary>
        /// 渠道
        /// </summary>
        public string ChannelCode
        {
            get;
            set;
        }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal Weight
        {
            // Weight is a non-nullable decimal, so a missing weight reads as 0. This differs from
            // the nullable weight in OutEListResponse.
            get;
            set;
        }

        /// <summary>
        /// 调仓入库时间
        /// </summary>
        public DateTime? WarehouseInTime
        {
            get;
            set;
        }

        /// <summary>
        /// 服务产品
        /// </summary>
        public string CatalogName
        {
            get;
            set;
        }
        
        /// <summary>
        /// 交易时间
        /// </summary>
        public string PayDate
        {
            get;
            set;
        }

        /// <summary>
        /// 承运商
        /// </summary>
        public string ExpressCompanyCode
        {
            get;
            set;
        }

        /// <summary>
        /// 订单中的商品数量
        /// </summary>
        public int Number
        {
            // Number is a plain int and defaults to 0 when not filled in.
            get;
            set;
        }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserCode
        {
            get;
            set;
        }

        /// <summary>
        /// 商品信息 xml
        /// </summary>
        public string Products
        {
            // Products and AddedServices carry XML as raw strings. Nothing in this class checks or
            // parses them.
            get;
            set;
        }

        /// <summary>
        /// 增值服务 xml
        /// </summary>
        public string AddedServices
        {
            get;
            set;
        }

        /// <summary>
        /// 调仓支付时间
        /// </summary>
        public string IsPay
        {
            // IsPay is a string despite its name, so callers must not treat it as a bool.
            get;
            set;
        }

        /// <summary>
        /// 收件人市/区
        /// </summary>
        public string City
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人身份证号码
        /// </summary>
        public string IdCard
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人手机
        /// </summary>
        public string Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// 收件人街道地址
        /// </summary>
        public string Address
        {
            get;
            set;
        }
        /// <summary>
        /// 收件人国家代码
        /// </summary>
        public string DestCountry
        {
            get;
            set;
        }
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string TrueName
        {
            get;
            set;
        }
        
    }
    /// <summary>
    /// 退货记录
    /// </summary>
    public class OutListReturnedGoods
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>        
        public string TransportOrderCode { get; set; }

        /// <summary>
        /// 国际段物流信息
        /// </summary>       
        public string OSDeliveryCode { get; set; }

        /// <summary>
        /// 国内段物流信息
        /// </summary>
        public string DomesticDeliveryCode { get; set; }

        /// <summary>
        /// 中转仓库
        /// </summary>
        public string TransitStoreCode { get; set; }

        /// <summary>
        /// 新国际物流面单号
        /// </summary>
        public string NewOSDeliveryCode { get; set; }

        /// <summary>
        /// 渠道产品
        /// </summary>
        public string ChannelProduct { get; set; }

        /// <summary>
        /// 渠道
        /// </summary>
         public string ChannelCode { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? PayTime { get; set; }

        /// <summary>
        /// 陆运上线时间
        /// </summary>
        public DateTime? UpTime { get; set; }
    }
}
