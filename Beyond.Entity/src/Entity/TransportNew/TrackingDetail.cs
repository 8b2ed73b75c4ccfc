/*
 * Groups the tracking events for one shipment. DeliveryCodeNo names the delivery code, and
 * TrackingList holds its events as TrackingList entries and stays null until assigned.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    public class TrackingDetail
    {
        string _DeliveryCodeNo;
        /// <summary>
        /// 快递单号
        /// </summary>
        public string DeliveryCodeNo
        {
            get { return _DeliveryCodeNo; }
            set { _DeliveryCodeNo = value; }
        }
        List<TrackingList> _TrackingList;
        /// <summary>
        /// 轨迹信息
        /// </summary>
        public List<TrackingList> TrackingList
        {
            get { return _TrackingList; }
            set { _TrackingList = value; }
        }
    }
}
