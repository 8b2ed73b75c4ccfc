/*
 * Mutable parameter holder with transport and trade order ids, a logistics id, carrier and
 * delivery codes, an operator id, a remark text with its code and an action time. Each property is
 * a plain accessor over its own field. Ids start at 0 and strings at null.
 */
using System;
namespace Beyond.Param.TaoBao
{
    public class TBLogisticsOutParam
    {
        #region TBLogisticsOutParam
        /// <summary>
        /// A long rather than an int, so order ids above 2147483647 still fit, and 0 serves as the
        /// unset default.
        /// </summary>
        private long _TransportOrderID = 0;

        public long TransportOrderID
        {
            get { return _TransportOrderID; }
            set { _TransportOrderID = value; }
        }

        private long _TradeOrderID = 0;

        public long TradeOrderID
        {
            get { return _TradeOrderID; }
            set { _TradeOrderID = value; }
        }

        private string _TaobaoLogisticsID;

        public string TaobaoLogisticsID
        {
            get { return _TaobaoLogisticsID; }
            set { _TaobaoLogisticsID = value; }
        }

        private string _CarrierCode;

        public string CarrierCode
        {
            get { return _CarrierCode; }
            set { _CarrierCode = value; }
        }

        private string _InterDeliveryCode;

        public string InterDeliveryCode
        {
            get { return _InterDeliveryCode; }
            set { _InterDeliveryCode = value; }
        }
      
        private int _OPUserID = 0;

        public int OPUserID
        {
            get { return _OPUserID; }
            set { _OPUserID = value; }
        }

        private string _LogisticsRemark;

        public string LogisticsRemark
        {
            get { return _LogisticsRemark; }
            set { _LogisticsRemark = value; }
        }

        /// <summary>
        /// Stored independently of LogisticsRemark, so setting one never fills or clears the other.
        /// </summary>
        private string _LogisticsRemarkCode;

        public string LogisticsRemarkCode
        {
            get { return _LogisticsRemarkCode; }
            set { _LogisticsRemarkCode = value; }
        }

        /// <summary>
        /// new DateTime() is DateTime.MinValue (year 1, midnight), so an unset ActionTime reads as
        /// that minimum rather than the current time, and callers must set it themselves.
        /// </summary>
        private DateTime _ActionTime = new DateTime();

        public DateTime ActionTime
        {
            get { return _ActionTime; }
            set { _ActionTime = value; }
        }
        #endregion TBLogisticsOutParam
    }
    
}
