/*
 * Bundles a ConditionResult of Tst_PrintSingle records with a list of Tst_TransportRiders so both
 * travel together; it has no logic, and both properties start null.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Transport
{
    public class PrintSingleView
    {
        /// <summary>
        /// 快递面单集合
        /// </summary>
        public ConditionResult<Beyond.Entity.DBEntity.Tst_PrintSingle> SingleList { get; set; }
        /// <summary>
        /// 骑手集合
        /// </summary>
        public List<Beyond.Entity.DBEntity.Tst_TransportRiders> RidersList { get; set; }

    }
}
