using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Price
{
    /// <summary>
    /// Used by PRI_PriceRuleBLL to load the freight value rows of a price table.
    /// </summary>
    public class PRI_PriceFreightValueBLL : BaseBLL
    {
    }
}
