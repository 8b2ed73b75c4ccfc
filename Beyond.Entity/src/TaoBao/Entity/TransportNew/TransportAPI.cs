/*
 * Pairs one TransportMstAPI object with the list of shipment item rows that go with it, so both
 * can be passed together. Each stays null until assigned.
 */
using Beyond.Entity.DBEntity;
using System.Collections.Generic;

namespace Beyond.TaoBao.Entity.TransportNew
{
    public class TransportAPI
    {
        TransportMstAPI _TransportMstAPI;

        public TransportMstAPI TransportMstAPI
        {
            get { return _TransportMstAPI; }
            set { _TransportMstAPI = value; }
        }

        List<TR_TransportFromItem> _Tst_TransportFromDtl;

        public List<TR_TransportFromItem> Tst_TransportFromDtl
        {
            get { return _Tst_TransportFromDtl; }
            set { _Tst_TransportFromDtl = value; }
        }
    }
}
