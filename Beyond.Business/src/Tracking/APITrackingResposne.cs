using Beyond.Entity.TransportNew;

namespace Beyond.Business.Tracking
{
    /// <summary>
    /// Answer of the tracking API: a response code, a message, and the tracking detail of the
    /// order (null when nothing was found or the call was refused).
    /// </summary>
    public class APITrackingResposne
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public string ResponseCode { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 物流轨迹
        /// </summary>
        public TrackingDetail Data { get; set; }
    }
}
