/*
 * Describes overseas partner warehouses and the tracking they report. ForeignWarehouseInfo holds a
 * warehouse's name, numeric ID, channel code, channel name and a HasIDCard flag. LogisticTracking
 * pairs two tracking numbers with a list of Tracking events, each made of a content text and a
 * time string. All members are plain field-backed properties with no validation.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;

namespace Beyond.Entity.Business.Transport
{
    /// <summary>
    /// 国外合作仓基本信息
    /// </summary>
    public class ForeignWarehouseInfo
    {
        private string _warehouseName;
        /// <summary>
        /// 国外合作仓库名称
        /// </summary>
        public string WarehouseName
        {
            get { return _warehouseName; }
            set { _warehouseName = value; }
        }

        /// <summary>
        /// An int, so an ID that was never set reads as 0 rather than null.
        /// </summary>
        private int _warehouseID;
        /// <summary>
        /// 国外合作仓库Id
        /// </summary>
        public int WarehouseID
        {
            get { return _warehouseID; }
            set { _warehouseID = value; }
        }

        private string _channelCode;
        /// <summary>
        /// 国外合作仓渠道代码
        /// </summary>
        public string ChannelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        private string _channelName;
        /// <summary>
        /// 国外合作仓渠道名称
        /// </summary>
        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        /// <summary>
        /// Defaults to false, so a channel object built without setting it reads the same as one
        /// explicitly set to false.
        /// </summary>
        private bool _hasIDCard;
        /// <summary>
        /// 类型判断,用于实名类型渠道查询查询身份证字段
        /// </summary>
        public bool HasIDCard
        {
            get { return _hasIDCard; }
            set { _hasIDCard = value; }
        }
    }

    /// <summary>
    /// 国外合作仓轨迹信息
    /// </summary>
    public class LogisticTracking
    {
        private string _OSDeliveryCode;
        /// <summary>
        /// 国外合作仓四方跟踪单号
        /// </summary>
        public string OSDeliveryCode
        {
            get { return _OSDeliveryCode; }
            set { _OSDeliveryCode = value; }
        }
        private string _ExternalCode;
        /// <summary>
        ///国外合作仓生成的物流跟踪号
        /// </summary>
        public string ExternalCode
        {
            get { return _ExternalCode; }
            set { _ExternalCode = value; }
        }

        /// <summary>
        /// Starts null, not empty, so code reading tracking must allow for a missing list as well
        /// as an empty one.
        /// </summary>
        private List<Tracking> _tracking;
        /// <summary>
        /// 国外合作仓物流跟踪信息集合
        /// </summary>
        public List<Tracking> tracking
        {
            get { return _tracking; }
            set { _tracking = value; }
        }
    }
    /// <summary>
    /// 国外合作仓物流轨迹
    /// </summary>
    public class Tracking
    {
        private string _Content;
        /// <summary>
        /// 描述信息
        /// </summary>
        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }
        /// <summary>
        /// Kept as a string, so no date format is enforced, and sorting events by this value orders
        /// them as text; for example, "9:00" sorts after "10:00".
        /// </summary>
        private string _TrackingTime;
        /// <summary>
        /// 操作时间
        /// </summary>
        public string TrackingTime
        {
            get { return _TrackingTime; }
            set { _TrackingTime = value; }
        }
    }
}
