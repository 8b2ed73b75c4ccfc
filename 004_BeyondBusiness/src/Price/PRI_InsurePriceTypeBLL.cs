using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.SystemBase;
using Beyond.Param.ResultData;
using Beyond.Param.Express;
using Beyond.Param.Ware;

namespace Beyond.Business.Price
{
    /// <summary>
    /// Holds no members of its own; any behaviour comes from BaseBLL.
    /// </summary>
    public class PRI_InsurePriceTypeBLL : BaseBLL
    {

    }
}
