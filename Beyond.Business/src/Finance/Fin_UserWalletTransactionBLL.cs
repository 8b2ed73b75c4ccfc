/*
 * Declares an empty business class for wallet transactions that only inherits BaseBLL.
 */
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;

namespace Beyond.Business.Finance
{
    public class Fin_UserWalletTransactionBLL : BaseBLL
    {

    }


}
