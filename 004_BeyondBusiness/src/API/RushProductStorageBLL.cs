using Beyond.Param;
using Beyond.Business.Transport;
using Beyond.Business.SystemBase;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using Beyond.Common;
using Beyond.Business.LogNew;
using Beyond.Entity.Api;
using Beyond.Param.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Common.Helper;
using Beyond.Business.API;

namespace Beyond.Business.API
{
    /// <summary>
    /// Declares no members in this part.
    /// </summary>
    public class RushProductStorageBLL : TRBaseBLL
    {
    }
}
