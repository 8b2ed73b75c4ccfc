/*
 * Bundles one trackLocus with a list of trackPoLs as plain pass-through properties. Both start as
 * null, and nothing checks that the list entries match the trackLocus.
 */
using System.Collections.Generic;

namespace Beyond.Entity.Locus
{
    public class trackBusinessAndTrack
    {
        private trackLocus _trackingBusinessPo;
        private List<trackPoLs> _trackPoLs;
        public trackLocus trackingBusinessPo
        {
            get { return this._trackingBusinessPo; }
            set { this._trackingBusinessPo = value; }
        }
        public List<trackPoLs> trackPoLs
        {
            get { return this._trackPoLs; }
            set { this._trackPoLs = value; }
        }
    }
}
