/*
 * Describes one tracking event for a shipment: its status node code, its time, its location and
 * its text, all kept as strings.
 */
namespace Beyond.Entity.TransportNew
{
    public class TrackingList
    {
        /// <summary>
        /// Kept as a string rather than a number or enum, so comparisons with the codes in its note
        /// must use the text form, for example "7" rather than 7.
        /// </summary>
        string _BusinessLinkCode;
        /// <summary>
        /// 轨迹发生所处节点，通过业务操作码描述。1:未揽件;2:已揽件;3:已发往分拨中心;4:已到达分拨中心;5:已发往快递员;6:配送中;7:已签收;8:收件人拒收;9:已取消;10:已退回;11:转问题件
        /// </summary>
        public string BusinessLinkCode
        {
            get { return _BusinessLinkCode; }
            set { _BusinessLinkCode = value; }
        }
        /// <summary>
        /// Not parsed here. Code that orders events must parse the text with the noted pattern,
        /// because plain string order matches time order only while every value keeps that exact
        /// zero-padded format.
        /// </summary>
        string _OccurDatetime;
        /// <summary>
        /// 事件产生时间，格式:yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string OccurDatetime
        {
            get { return _OccurDatetime; }
            set { _OccurDatetime = value; }
        }
        string _OccurLocation;
        /// <summary>
        /// 事件产生地点，例如：四川省,成都市
        /// </summary>
        public string OccurLocation
        {
            get { return _OccurLocation; }
            set { _OccurLocation = value; }
        }
        string _TrackingContent;
        /// <summary>
        /// 轨迹描述，用户和个人客户跟踪派送状态的主要依据。
        /// </summary>
        public string TrackingContent
        {
            get { return _TrackingContent; }
            set { _TrackingContent = value; }
        }
    }
}
