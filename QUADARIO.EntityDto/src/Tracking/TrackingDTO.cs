/*
 * Shapes for tracking work: a general tracking DTO with its order, carrier, paging and list
 * fields, an SF-specific subclass with a nested route response, a serializable parameter set for
 * tracking runs, and a per-order tracking record. SFTrackingDTO's constructor fills every list and
 * page with empty instances, so callers can add items without null checks. SfRouteList nests per
 * mail number into SfRouteResponse, and each of those holds its SfRoute entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

/// <summary>
/// 轨迹 DTO
/// </summary>
namespace QUADARIO.EntityDto.Tracking
{
    /// <summary>
    /// No constructor here, so every list and page property stays null until set, unlike in
    /// SFTrackingDTO.
    /// </summary>
    public class TrackingDTO
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string orderCode { get; set; }
        /// <summary>
        /// 承运商
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 抓取轨迹天数
        /// </summary>
        public int trackingDays { get; set; }
        /// <summary>
        /// 轨迹状态
        /// </summary>
        public int TrackingStatus { get; set; }
        /// <summary>
        /// 线程名
        /// </summary>
        public string threadName { get; set; }
        /// <summary>
        /// 检查时间
        /// </summary>
        public int CheckThreadTime { get; set; }
        /// <summary>
        /// 轨迹集合 TrackingData
        /// </summary>
        public List<TrackingData> trackingList { get; set; }
        /// <summary>
        /// 线程传过来的数据
        /// </summary>
        public List<TrackingData> ThreadtrackingList { get; set; }
        /// <summary>
        /// DB返回的数据
        /// </summary>
        public List<TrackingData> PagetrackingList { get; set; }
        /// <summary>
        /// 线程返回的Page 数据
        /// </summary>
        public TrackingPage ThreadingPage { get; set; }
        /// <summary>
        /// 请求的Page
        /// </summary>
        public TrackingPage RequestPage { get; set; }
        /// <summary>
        /// 状态码 对照表
        /// </summary>
        public List<CodeMapping> codeMapping { get; set; }
    }

    /// <summary>
    /// Adds the nested route result to the general tracking fields.
    /// </summary>
    public class SFTrackingDTO: TrackingDTO
    {
        public SfRouteList sfRouteList { get; set; }
        public SFTrackingDTO()
        {
            // Each collection and page starts empty rather than null, so code working with an
            // SFTrackingDTO can add to or read them directly.
            this.sfRouteList = new SfRouteList();
            this.trackingList = new List<TrackingData>();
            this.ThreadtrackingList = new List<TrackingData>();
            this.PagetrackingList = new List<TrackingData>();
            this.ThreadingPage = new TrackingPage();
            this.RequestPage = new TrackingPage();
            this.codeMapping = new List<CodeMapping>();
        }
    }

    /// <summary>
    /// Top level of a route lookup result: status fields plus one SfRouteResponse per mail number.
    /// RouteResponses is not initialized and stays null until set.
    /// </summary>
    public class SfRouteList
    {
        public string Message { get;  set; }
        public string ReturnCode { get;  set; }
        public List<SfRouteResponse> RouteResponses { get;  set; }
        public bool Success { get;  set; }
    }

    /// <summary>
    /// Groups the route entries under a single MailNo.
    /// </summary>
    public class SfRouteResponse
    {
        public string MailNo { get; set; }
        public List<SfRoute> Routes { get; set; }
    }

    /// <summary>
    /// One route event. AcceptTime is kept as a string and is not parsed here.
    /// </summary>
    public class SfRoute
    {
        public string AcceptAddress { get;  set; }
        public string AcceptTime { get;  set; }
        public string OpCode { get;  set; }
        public string TrackingContent { get;  set; }

    }

    /// <summary>
    /// 根据顺丰配置的轨迹抓取参数
    /// </summary>
    [Serializable]
    public class SFTrackingParam
    {
        /// <summary>
        /// 抓取轨迹的线程
        /// </summary>
        [Description("线程数")]
        public int ThreadCount { get; set; }
        /// <summary>
        /// 抓取轨迹往前推算的天数
        /// </summary>
        [Description("抓取轨迹天数")]
        public int CatchDays { get; set; }
        /// <summary>
        /// 抓取轨迹的状态
        /// </summary>
        [Description("抓取状态")]
        public int Status { get; set; }
        /// <summary>
        /// 每次请求的单号量
        /// </summary>
        [Description("每次请求单号数量")]
        public int RequestCount { get; set; }
        /// <summary>
        /// 轨迹抓取公司
        /// </summary>
        [Description("轨迹抓取公司")]
        public string Company { get; set; }
        /// <summary>
        /// 指定单个订单请求
        /// </summary>
        [Description("单个单号抓取轨迹")]
        public string OrderCode { get; set; }
        /// <summary>
        /// 线程检查时间
        /// </summary>
        [Description("线程检查间隔时间")]
        public int CheckThreadTime { get; set; }
    }

    /// <summary>
    /// 轨迹集合
    /// </summary>
    public class TrackingData
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode { get; set; }

        /// <summary>
        /// Set and read as a plain string; nothing in this class fills it or checks it.
        /// </summary>
        public string TrackingCode { get; set; }

        /// <summary>
        /// 公司名
        /// </summary>
        public string TrackingCompany { get; set; }

        /// <summary>
        /// 轨迹有下标，所以保存轨迹下标，这样后面抓取轨迹从指定的指标开始
        /// </summary>
        public int TrackingCount { get; set; }
    }

}
