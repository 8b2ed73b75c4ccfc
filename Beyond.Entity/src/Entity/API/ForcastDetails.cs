/*
 * Groups transport data: one fromAll view with its itemList rows, plus one orderAll view and a
 * fromList of views of the same type as fromAll.
 */
using System.Collections.Generic;
using Beyond.ViewEntity;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.API
{
    public class ForcastDetails
    {
        public Beyond.ViewEntity.TrView_TransportFromAll fromAll { get; set; }
        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> itemList { get; set; }

        public Beyond.ViewEntity.TrView_TransportOrderAll orderAll { get; set; }
        public List<Beyond.ViewEntity.TrView_TransportFromAll> fromList { get; set; }

    }
}
