/*
 * Pairs one Tst_Trackings record with its list of Tst_TrackingContent items, with no logic.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    public class InternalTrackings
    {
        public Tst_Trackings TstTracking { get; set; }

        public List<Tst_TrackingContent> TstTrackingContent { get; set; }
    }
}
