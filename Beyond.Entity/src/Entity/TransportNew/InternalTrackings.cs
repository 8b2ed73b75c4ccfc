/*
 * Pairs one Tst_Trackings record with a list of Tst_TrackingContent records through plain get/set
 * properties, with no checks, so either can be null.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;


namespace Beyond.Entity.TransportNew
{
   public class InternalTrackings
    {
        Tst_Trackings tstTracking;
        List<Tst_TrackingContent> tstTrackingContent;

        public Tst_Trackings TstTracking
        {
            get { return tstTracking; }
            set { tstTracking = value; }
        }

        public List<Tst_TrackingContent> TstTrackingContent
        {
            get { return tstTrackingContent; }
            set { tstTrackingContent = value; }
        }
    }
}
