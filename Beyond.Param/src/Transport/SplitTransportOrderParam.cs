/*
 * Bundles a split request: the Tst_SplitTransportOrder record to apply and the Guid IDs of the
 * detail rows the split covers.
 */
using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    public class SplitTransportOrderParam
    {
        private Tst_SplitTransportOrder _splitTransportOrder;

        /// <summary>
        /// Null until a caller assigns it, and an empty list names no detail rows.
        /// </summary>
        private List<Guid> _ids;

        /// <summary>
        /// 转运单拆分
        /// </summary>
        public Tst_SplitTransportOrder SplitTransportOrder
        {
            get { return _splitTransportOrder; }
            set { _splitTransportOrder = value; }
        }

        /// <summary>
        /// 需要拆分明细的明细ID
        /// </summary>
        public List<Guid> Ids
        {
            get { return _ids; }
            set { _ids = value; }
        }
    }
}
