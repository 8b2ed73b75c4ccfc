/*
 * Pairs a 64-bit trade order ID with an integer order form code, making one entry of the
 * order-source list carried by TaoBaoOrderList.
 */
using System;

namespace Beyond.Entity.Transport
{
    public class TransportOderFrom
    {
        long _traderOderID;
        /// <summary>
        /// 订单编号
        /// </summary>
        public Int64 TraderOderID
        {
            get { return _traderOderID; }
            set { _traderOderID = value; }
        }

        /// <summary>
        /// Stored as a plain int with no mapping to names here, so the meaning of each number comes
        /// from the code that sets it.
        /// </summary>
        int _orderForm;
        /// <summary>
        /// IDCard:身份证快递,NormalDelivery:普通快递,CrossBord:CrossBord跨境快递
        /// </summary>
        public int OrderForm
        {
            get { return _orderForm; }
            set { _orderForm = value; }
        }
    }
}
