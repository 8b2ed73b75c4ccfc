/*
 * Declares a business-logic class built on BaseBLL that adds no members of its own.
 */
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;

namespace Beyond.Business.Price
{
    public class PRI_InsurePriceTypeBLL : BaseBLL
    {

    }
}
