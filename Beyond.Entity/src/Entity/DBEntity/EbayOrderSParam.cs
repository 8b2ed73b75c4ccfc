using System;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Request shape for submitting a single order. It holds the recipient and the product lines.
    /// It is a plain class with no table mapping and no change tracking.
    /// </summary>
    public class EbayOrderSParam
    {

        /// <summary>
        /// Position of this order within the submitted batch.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Caller-supplied key that travels with the order. Nothing in this class checks or uses
        /// it.
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// 主订单ID
        ///</summary>
        public int OrdersId { get; set; }

        /// <summary>
        /// 客户订单号
        ///</summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 客户原始批次号
        ///</summary>
        public string BatchNumber { get; set; }

        /// <summary>
        /// 订单转入客户编码（查询客户名称）
        ///</summary>
        public string CustomCode { get; set; }

        /// <summary>
        /// Target warehouse, as an integer ID.
        /// </summary>
        public int WarehouseID { get; set; }
        /// <summary>
        /// Channel code. Tst_ThirdPartyCode stores channel codes capped at 20 characters by its
        /// setter.
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// Delivery code. It is carried here as an opaque string.
        /// </summary>
        public string OSDeliveryCode { get; set; }

        /// <summary>
        /// 订单重量
        ///</summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// 用户备注信息
        ///</summary>
        public string UserRemark { get; set; }

        /// <summary>
        /// 货运方式
        ///</summary>
        public string TransportFormName { get; set; }

        /// <summary>
        /// 合单类型
        /// true 合单 false 不合单
        ///</summary>
        public bool IsMerger { get; set; }

        /// <summary>
        /// 附加服务
        ///</summary>
        public string AddedServices { get; set; }

        /// <summary>
        /// 是否买保险
        /// 0不买，1买
        ///</summary>
        public bool HasInsure { get; set; }

        /// <summary>
        /// 商品明细
        ///</summary>
        public List<Products> AddProducts { get; set; }

        /// <summary>
        /// 收件人信息
        ///</summary>
        public ReciverDetail reciverDetail { get; set; }

        /// <summary>
        /// 订单是否有效
        /// true 有效 false 无效
        ///</summary>
        public bool isActive { get; set; }



        /// <summary>
        /// 是否错误 
        ///</summary>
        public string IsError { get; set; }


        /// <summary>
        /// 处理状态 
        ///</summary>
        public string DealStatus { get; set; }


        /// <summary>
        /// 错误详情 
        ///</summary>
        public string ErrorDetail { get; set; }


        /// <summary>
        /// 物流单号 
        ///</summary>
        public string ShippingNumber { get; set; }

        /// <summary>
        /// 物流商订单号 
        ///</summary>
        public string PackageNumber { get; set; }

        /// <summary>
        /// 物流商ID 
        ///</summary>
        public string TPID { get; set; }
    }
}
