using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.API
{
    /// <summary>
    /// Holds no members apart from what BaseBLL provides.
    /// </summary>
    public class FPXPrintApiBLL : BaseBLL
    {
        public FPXPrintApiBLL()
        {

        }
    }
}
