using System;
using Beyond.Param.Common;
namespace Beyond.Param.Transport
{
    /// <summary>
    /// One row linking a handover to its bag, small package and outbound delivery code.
    /// </summary>
    public class LogisticsTransferData
    {
        /// <summary>
        /// 交接ID
        /// </summary>
        public int LogisticsTransferMstID { get; set; }
        /// <summary>
        /// 交接编号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }
        /// <summary>
        /// 袋子号
        /// </summary>
        public string TO_Code { get; set; }
        /// <summary>
        /// 小包号
        /// </summary>
        public string TransportOrderCode { get; set; }
        /// <summary>
        /// 出库单号
        /// </summary>
        public string OSDeliveryCode { get; set; }
    }

    /// <summary>
    /// Handover search filter; each count range is a Begin/End pair, and unset integers and dates
    /// stay at their defaults (0 and DateTime.MinValue).
    /// </summary>
    public class LogisticsTransferParam : PageParam
    {
        /// <summary>
        /// 交接单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }
        
        /// <summary>
        /// 袋子数量范围起始值
        /// </summary>
        public int BagNunBegin { get; set; }
        /// <summary>
        /// 袋子数量范围结束值
        /// </summary>
        public int BagNunEnd { get; set; }

        /// <summary>
        /// 订单数量范围起始值
        /// </summary>
        public int OrderNumBegin { get; set; }
        /// <summary>
        /// 订单数量范围结束值
        /// </summary>
        public int OrderNumEnd { get; set; }

        /// <summary>
        /// 小包数量范围起始值
        /// </summary>
        public int FromNumBegin { get; set; }
        /// <summary>
        /// 小包数量范围结束值
        /// </summary>
        public int FromNumEnd { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 包裹内物品数起始值
        /// </summary>
        public int BeginProductNum { get; set; }
        /// <summary>
        /// 包裹内物品数结束值
        /// </summary>
        public int EndProductNum { get; set; }

        /// <summary>
        /// 物流商ID
        /// </summary>
        public int LogisticsID { get; set; }
        /// <summary>
        /// 运单单号
        /// </summary>
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 交接单备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 交接单状态
        /// </summary>
        public int StatusFlag { get; set; }

        /// <summary>
        /// 是否上传清关 0 非上传，1上传
        /// </summary>
        public int Customs { get; set; }

        /// <summary>
        /// 是否上传直邮清关 0 非上传，1上传
        /// </summary> 
        public int DirectMail { get; set; }

    }
}
