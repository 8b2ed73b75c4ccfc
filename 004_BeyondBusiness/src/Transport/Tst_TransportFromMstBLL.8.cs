using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using Beyond.Entity.Transport;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Entity;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 物流运单业务逻辑层
    /// </summary>
    internal partial class Tst_TransportFromMstBLL : BaseBLL
    {
    }
}
