/*
 * Reports the outcome of an API call as a flag, an error message and a list of transport order
 * master rows.
 */
using System.Collections.Generic;

namespace Beyond.Entity.TransportNew
{
    public class ReturnApiInfo
    {
        /// <summary>
        /// BoolOut starts false and the other two fields start null, so callers should set all
        /// three before handing an instance back.
        /// </summary>
        private bool _boolOut;

        private string _errMsg;

        private List<Beyond.Entity.DBEntity.TR_TransportOrderMst> _orderInfoList;

        public bool BoolOut { get => _boolOut; set => _boolOut = value; }

        public string ErrMsg { get => _errMsg; set => _errMsg = value; }

        public List<Beyond.Entity.DBEntity.TR_TransportOrderMst> OrderInfoList { get => _orderInfoList; set => _orderInfoList = value; }
    }
}
