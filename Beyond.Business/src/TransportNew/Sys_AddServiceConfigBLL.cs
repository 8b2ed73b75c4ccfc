/*
 * An empty business class; all of its behaviour comes from BaseBLL.
 */
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.TransportNew
{
    public class Sys_AddServiceConfigBLL : BaseBLL
    {
    }
}
