using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// TR 物流参数
    /// </summary>
    [Description("TR 物流参数")]
    public class TrLogisticsParams
    {
        /// <summary>
        /// 推送类型
        /// </summary>
        public const string PushTypeLogistics = "TrLogistics";

        /// <summary>
        /// 推送类型
        /// </summary>
        public const string PushType2FpxOrder = "2FpxOrder";
                
        /// <summary>
        /// 推送类型-干线
        /// </summary>
        public const string PushTypeLogisticsTransfer = "TrLogisticsTransfer";

        /// <summary>
        /// 订单编号
        /// </summary>
        [Description("订单编号")]
        public string OrderCode { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [Description("发生时间")]
        public string EventTime { get; set; }

        /// <summary>
        /// 标签代码
        /// </summary>
        [Description("标签代码")]
        public string TagCode { get; set; }

        /// <summary>
        /// 物流备注信息
        /// </summary>
        [Description("物流备注信息")]
        public string LogisticsRemark { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [Description("仓库编号")]
        public int? WerahostId { get; set; }

        /// <summary>
        /// 出货总单编号
        /// </summary>
        [Description("出货总单编号")]
        public string LogisticsTransferMstCode { get; set; }
    }
}
