using Beyond.Business.API;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using System.Collections.Generic;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity.Transport;
using Beyond.Param;
using Hqew.DMSFrame.Access;
using Beyond.Business.Transport;
using Newtonsoft.Json;
using Beyond.Common.Helper;
using Beyond.Param.Enum;

namespace Beyond.Business.API
{
    public partial class PDAApi: BaseBLL
    {
    }

    /// <summary>
    /// Courier-code setting: ExpressCompanyCode is meant to be applied only when Enable is true.
    /// </summary>
    public class DomesticCodeUpDTO
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 快递公司Code
        /// </summary>
        public string ExpressCompanyCode { get; set; }
    }

    /// <summary>
    /// Pallet details from picking. PackNum is a string, so any count arithmetic needs parsing
    /// first.
    /// </summary>
    public class ResultPickPackDtl
    {
        /// <summary>
        /// 卡板唯一码
        /// </summary>
        public string LogisticsTransferDtlCode { get; set; }

        /// <summary>
        /// 拨出单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public string PackNum { get; set; }

        /// <summary>
        /// 渠道编码（批次号）
        /// </summary>
        public string BatchNo { get; set; }
    }

    /// <summary>
    /// One package on a pallet. Weight is held as text, so no unit or range is enforced here.
    /// IsFinish is an int, not a bool like ResultScanningCode.IsComplete, so the two cannot be
    /// assigned to each other directly.
    /// </summary>
    public class PackageListItem
    {
        /// <summary>
        /// 包裹唯一码
        /// </summary>
        public string DeliveryCode { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public int IsFinish { get; set; }
    }

    /// <summary>
    /// Result returned for one scan: the pallet and transfer codes, its package list, fault reason
    /// and the colour and sound the handheld uses as feedback. batchNo is lower-case unlike its
    /// neighbours; renaming it changes the key it takes wherever the object is serialized by
    /// property name.
    /// </summary>
    public class ResultScanningCode
    {
        /// <summary>
        /// 渠道编码（批次号）
        /// </summary>
        public string batchNo { get; set; }

        /// <summary>
        /// 卡板唯一码
        /// </summary>
        public string LogisticsTransferDtlCode { get; set; }

        /// <summary>
        /// 拨出单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }

        /// <summary>
        /// 包裹列表
        /// </summary>
        public List<PackageListItem> PackageList { get; set; }

        /// <summary>
        /// 异常原因跟部位名称
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 异常原因跟部位id
        /// </summary>
        public string ReasonId { get; set; }

        /// <summary>
        /// 提示颜色(red,yellow)
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 播放声音ID
        /// </summary>
        public string SoundId { get; set; }
        /// <summary>
        /// 是否完成卡板
        /// </summary>
        public bool IsComplete { get; set; }
    }
}
