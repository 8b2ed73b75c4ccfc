/*
 * Models a Pelican response as two strings, Msg and Result, plus a TrackingInfo in Data that holds
 * the destination address code, destination post code and tracking number.
 */
namespace Beyond.Entity
{
    public class PelicanResponse
    {
        private string _Msg;
        private string _Result;
        private TrackingInfo _Data;

        /// <summary>
        /// 处理标识
        /// </summary>
        public string Msg { get => _Msg; set => _Msg = value; }
        /// <summary>
        ///处理结果信息
        /// </summary>
        public string Result { get => _Result; set => _Result = value; }
        /// <summary>
        /// Data is a reference to a TrackingInfo and stays null until assigned, so readers must
        /// check it before reading its fields.
        /// </summary>
        public TrackingInfo Data { get => _Data; set => _Data = value; }
    }
    /// <summary>
    /// TrackingInfo has only string properties and no behaviour of its own.
    /// </summary>
    public class TrackingInfo
    {
        private string _DestinationAddrCode;
        private string _DestinationPostCode;
        private string _TrackingNumber;

        /// <summary>
        /// Pelican 境内分拣场地码（境内四级域名三级域名）
        /// </summary>
        public string DestinationAddrCode { get => _DestinationAddrCode; set => _DestinationAddrCode = value; }
        /// <summary>
        /// Pelican 境内邮编码
        /// </summary>
        public string DestinationPostCode { get => _DestinationPostCode; set => _DestinationPostCode = value; }
        /// <summary>
        /// 上门取件服务单号
        /// </summary>
        public string TrackingNumber { get => _TrackingNumber; set => _TrackingNumber = value; }
    }

}
