/*
 * Defines two data shapes with no logic. TransportOrderEx inherits every member of the
 * TR_TransportOrderMst entity and adds display names, sender and payment details, and lists of
 * related request records and declaration lines. Gy_OrderItemDTO holds one declaration line. Every
 * member is an auto-property, so lists and strings stay null and numbers stay zero until a caller
 * fills them.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 运单信息（扩充字段，主要用于报关/印刷）
    /// </summary>
    public class TransportOrderEx : TR_TransportOrderMst
    {
        #region 字段
        /// <summary>
        /// 袋子名称
        /// </summary>
        public string BagName { get; set; }
        /// <summary>
        /// 分类名称
        /// </summary>
        public string CatalogName { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public int ProductNum { get; set; }
        /// <summary>
        /// 商品原始价格
        /// </summary>
        public decimal ProductPrice { get; set; }

        /// <summary>
        /// The F_-prefixed group is a separate set of account, address and contact strings,
        /// alongside any similar inherited fields; this class neither fills nor checks them.
        /// </summary>
        public string F_Account { get; set; }
        public string F_Address { get; set; }
        public string F_BDIKey { get; set; }
        public string F_City { get; set; }
        public string F_CompanyName { get; set; }
        public string F_Country { get; set; }
        public string F_Email { get; set; }
        public string F_PhoneNum { get; set; }
        public string F_WeightUnit { get; set; }
        public string F_ZipCode { get; set; }
        public string F_Product { get; set; }

        /// <summary>
        /// 取货地地区-全名
        /// </summary>
        public string AreaNamePath {get;set;}
        /// <summary>
        /// 拆分的地址
        /// </summary>
        public string Address { get; set; }
        #endregion

        /// <summary>
        /// 当前订单对应的请求发货列表
        /// </summary>
        public List<TR_TransportFromMst> FromMstList { get; set; }
        /// <summary>
        /// 运单附加信息
        /// </summary>
        public TR_TransportOrderDtl OrderDtl { get; set; }
        /// <summary>
        /// 中文申报信息
        /// </summary>
        public List<TR_TransportFromItem> FromItemList { get; set; }
        /// <summary>
        /// Items is a single string beside the typed FromItemList, and this class does not keep the
        /// two in step.
        /// </summary>
        public string Items { get; set; }

        public string ErrorMessage { get; set; }
        /// <summary>
        /// PrintTime is stored as a string rather than a DateTime, so its format is whatever the
        /// assigning code writes.
        /// </summary>
        public string PrintTime { get; set; }
        /// <summary>
        /// 出口口岸
        /// </summary>
        public string CarryPortName { get; set; }
        /// <summary>
        /// 出口口岸类型
        /// </summary>

        public string CarryPortType { get; set; }
        public string DTB { get; set; }
        /// <summary>
        /// 包裹区域
        /// </summary>
        public string PackagingArea { get; set; }
        public string PayType { get; set; }

        public string PayAccount { get; set; }

        public string SenderCompany { get; set; }

        public string SenderName { get; set; }
        public string SenderAddressInfo { get; set; }

        public string SenderMobile { get; set; }

        public string Destcode { get; set; }

        public string ExpressTypeName { get; set; }

        public string Origincode { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool HasInsure { get; set; }

        /// <summary>
        /// TotalPrice is a plain stored decimal; it is not computed here from ProductPrice or
        /// ProductNum.
        /// </summary>
        public decimal TotalPrice { get; set; }

        public string ContactTel { get; set; }

        /// <summary>
        /// 寄件人公司
        /// </summary>
        public string ShipperCompany { get; set; }
        /// <summary>
        /// DomesticDelivery is an int rather than a bool, so it can hold more than two states.
        /// </summary>
        public int DomesticDelivery { get; set; }

        public string FeePayer { get; set; }
    }
    /// <summary>
    /// 申报项
    /// </summary>
    public class Gy_OrderItemDTO
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public int GoodsNum { get; set; }
        /// <summary>
        /// TransportOrderCode ties this line to an order by code text rather than by an object
        /// reference.
        /// </summary>
        public string TransportOrderCode { get; set; }
    }
}
