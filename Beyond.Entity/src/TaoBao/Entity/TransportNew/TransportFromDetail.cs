/*
 * Bundles one master record, one detail record and two lists of item rows so they travel together
 * as a single object. The properties only store and return the references they are given, and all
 * four are null until set.
 */
using System.Collections.Generic;

namespace Beyond.TaoBao.Entity.TransportNew
{
    public class TransportFromDetail
    {
        private Beyond.Entity.DBEntity.TR_TransportFromMst _trFromMst;
        private List<Beyond.Entity.DBEntity.TR_TransportFromItem> _trFromItem;
        private Beyond.Entity.DBEntity.TR_TransportFromDtl _trFromDtl;
        /// <summary>
        /// Has the same element type as _trFromItem but is a separate field, so filling one list
        /// leaves the other null or unchanged.
        /// </summary>
        private List<Beyond.Entity.DBEntity.TR_TransportFromItem> _fromDtlList;

        public Beyond.Entity.DBEntity.TR_TransportFromMst trFromMst
        {
            get { return _trFromMst; }
            set { _trFromMst = value; }
        }

        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> trFromItem
        {
            get { return _trFromItem; }
            set { _trFromItem = value; }
        }

        public Beyond.Entity.DBEntity.TR_TransportFromDtl trFromDtl
        {
            get { return _trFromDtl; }
            set { _trFromDtl = value; }
        }

        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> fromDtlList
        {
            get { return _fromDtlList; }
            set { _fromDtlList = value; }
        }

    }

}
