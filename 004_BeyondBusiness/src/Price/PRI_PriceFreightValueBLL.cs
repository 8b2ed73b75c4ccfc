using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.SystemBase;
using Beyond.Param.ResultData;
using Beyond.Param.Express;
using Beyond.Param.Price;
using Beyond.Param.Ware;

namespace Beyond.Business.Price
{
    /// <summary>
    /// Used by PRI_PriceRuleBLL to load the freight value rows of a price table.
    /// </summary>
    public class PRI_PriceFreightValueBLL : BaseBLL
    {
    }
}
