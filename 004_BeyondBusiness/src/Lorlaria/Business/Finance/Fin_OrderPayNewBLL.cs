using Lorlaria.Business;
using Lorlaria.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using System.Data.Common;

namespace Lorlaria.Business.Finance
{
    /// <summary>
    /// Payment record business class with no members of its own; anything it can do comes only from
    /// BaseBLL.
    /// </summary>
    public class Fin_OrderPayNewBLL : BaseBLL
    {

    }
}
