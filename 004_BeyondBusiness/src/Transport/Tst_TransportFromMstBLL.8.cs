using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.WebFrame;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using Beyond.Param.Logistics.Transport;
using Beyond.Cache.FrontTransport;
using Beyond.Entity.Transport;
using Beyond.Entity.Logistics;
using Beyond.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity.Extend;
using Beyond.ViewEntity;
using Beyond.Param.Logistics.Customs;
using Beyond.Common.Logistics;
using Beyond.Common.Front;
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
