using Hqew.DMSFrame.BLL;

namespace Beyond.Business.Tracking
{
    /// <summary>
    /// Inherits all data access from BaseBLL and declares no members of its own.
    /// </summary>
    public class QueryTrackingAPI : BaseBLL
    {
    }
}
