/*
 * Groups the shipment item rows that belong to one delivery code, so a list of these objects
 * splits a shipment's items by delivery code. Both members are null until set.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 发货Dtl信息
    /// </summary>
    public class TransportFromDtl
    {
        string _DeliveryCode;

        /// <summary>
        /// 快递单号
        /// </summary>
        public string DeliveryCode
        {
            get { return _DeliveryCode; }
            set { _DeliveryCode = value; }
        }

        List<TR_TransportFromItem> _listTransportFromDtl;
        /// <summary>
        /// 发货Dtl列表
        /// </summary>
        public List<TR_TransportFromItem> listTransportFromDtl
        {
            get { return _listTransportFromDtl; }
            set { _listTransportFromDtl = value; }
        }
    }
}
