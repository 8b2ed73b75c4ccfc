/*
 * Carries a transfer order for API use: a TransportMstAPI master plus a list of
 * TR_TransportFromItem lines. Both start null and are set directly, and the backing field
 * _tst_TransportFromMst holds the TransportMstAPI value.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    public class TransportAPI
    {
        private TransportMstAPI _tst_TransportFromMst;
       
      
        /// <summary>
        /// 转单主表
        /// </summary>
        public TransportMstAPI TransportMstAPI
        {
            get { return _tst_TransportFromMst; }
            set { _tst_TransportFromMst = value; }
        }

        private List<TR_TransportFromItem> _tst_TransportFromDtl;
        /// <summary>
        /// 转单明细
        /// </summary>
        public List<TR_TransportFromItem> Tst_TransportFromDtl
        {
            get { return _tst_TransportFromDtl; }
            set { _tst_TransportFromDtl = value; }
        }
    }
}
