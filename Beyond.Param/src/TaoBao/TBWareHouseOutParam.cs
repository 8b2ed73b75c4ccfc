/*
 * Mutable parameter holder with a transport order id, an operator id, remarks and an action time,
 * each a plain accessor over a private field. Ids start at 0, remarks at null, and ActionTime at
 * DateTime.MinValue because new DateTime() gives that value.
 */
using System;
namespace Beyond.Param.TaoBao
{
    public class TBWareHouseOutParam
    {
        #region TBWareHouseOutParam
        private long _TransportOrderID = 0;

        public long TransportOrderID
        {
            get { return _TransportOrderID; }
            set { _TransportOrderID = value; }
        }
       
        private int _OPUserID = 0;

        public int OPUserID
        {
            get { return _OPUserID; }
            set { _OPUserID = value; }
        }

        private string _Remarks;

        public string Remarks
        {
            get { return _Remarks; }
            set { _Remarks = value; }
        }

        private DateTime _ActionTime = new DateTime();

        public DateTime ActionTime
        {
            get { return _ActionTime; }
            set { _ActionTime = value; }
        }
        #endregion TBWareHouseOutParam
    }
    
}
