/*
 * Groups loose integer, string and IP values with a FromMst/FromDtl entity pair and an
 * OrderMst/OrderDtl entity pair in one object. None of them is set or checked here.
 */
using Beyond.Entity.DBEntity;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 新增运单 Param
    /// </summary>
    public class TransportOrderNewParam
    {
        #region 成员
        public int IntIn { get; set; }
        public int IntIn2 { get; set; }
        public long FromMstId { get; set; }
        public string StrIn { get; set; }
        public string IP { get; set; }
        public TR_TransportFromMst FromMst { get; set; }

        public TR_TransportFromDtl FromDtl { get; set; }

        public TR_TransportOrderMst OrderMst { get; set; }
        public TR_TransportOrderDtl OrderDtl { get; set; }
        #endregion
    }
}
