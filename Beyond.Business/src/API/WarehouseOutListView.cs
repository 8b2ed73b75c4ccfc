using System;

namespace Beyond.Business.API
{
    /// <summary>
    /// Flat view row for an outbound parcel. Nullable members stay null when the source row has no
    /// value; IsMerger, Photograph and IsCustomerDelivery are plain value types and default to
    /// false or 0.
    /// </summary>
    public class WarehouseOutListView
    {
        /// <summary>
        /// 管理包裹大ID
        /// </summary>
        public Int64? TransportOrderID { get; set; }
        /// <summary>
        /// 管理包裹大号
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 大量号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 集运单ID
        /// </summary>
        public Int64? TransportFormMstID { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string StoreCode { get; set; }
        /// <summary>
        /// 仓库ID
        /// </summary>
        public Int32? VWarehouseID { get; set; }
        /// <summary>
        /// 渠道编码
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public Int32? CreateUser { get; set; }
        /// <summary>
        /// 操作人.
        /// </summary>
        public string TrueName { get; set; }
        /// <summary>
        /// 品类
        /// </summary>
        public string CatalogNameEXR { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? OSWarehouseInTime { get; set; }
        /// <summary>
        /// 删除人
        /// </summary>
        public Int32? DeleteUser { get; set; }
        /// <summary>
        /// 是否支付 1.支付 2.未支付
        /// </summary>
        public Int16? PayFlag { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// 报关转型代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 退运 1==退运， 0==退运
        /// </summary>
        public Int16? ReturnFlag { get; set; }
        /// <summary>
        /// 理赔 1==理赔， 0==非理赔
        /// </summary>
        public Int16? IndemnityFlag { get; set; }
        /// <summary>
        /// 用户Code
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 运输方式ID
        /// </summary>
        public Int32? ProductChannelID { get; set; }
        /// <summary>
        /// 支付时间
        /// </summary>
        public string PayDate { get; set; }
        /// <summary>
        /// 申报品名
        /// </summary>
        public string Products { get; set; }
        /// <summary>
        /// 增值服务
        /// </summary>
        public string AddedServices { get; set; }
        /// <summary>
        /// 查验员
        /// </summary>
        public string FinishedAddedServices { get; set; }
        /// <summary>
        /// 是否合箱 1：是，0：否
        /// </summary>
        public bool IsMerger { get; set; }
        /// <summary>
        /// 是否拍照 1：是，0：否
        /// </summary>
        public int Photograph { get; set; }
        /// <summary>
        /// 身份证号码
        /// </summary>
        public string IDCard { get; set; }
        /// <summary>
        /// 国内快递公司编码
        /// </summary>
        public string ExpressCompanyCode { get; set; }
        /// <summary>
        /// （配送日期为今天时，为1）国内快递是否客户自提 1：是，0：快递公司配送
        /// </summary>
        public int IsCustomerDelivery { get; set; }
        /// <summary>
        /// 收货人地址省市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 收货人地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 中心仓库入库时间
        /// </summary>
        public DateTime? WarehouseInTime { get; set; }
    }
}
