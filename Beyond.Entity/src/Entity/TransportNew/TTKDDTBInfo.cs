/*
 * Plain data holder with three auto-implemented string properties, without validation or change
 * tracking.
 */
namespace Beyond.Entity.TransportNew
{
    public class TTKDDTBInfo
    {

        public string DTB
        {
            get;
            set;
        }

        public string PackagingArea
        {
            get;
            set;
        }

        public string PackageNo
        {
            get;
            set;
        }
    }
}
