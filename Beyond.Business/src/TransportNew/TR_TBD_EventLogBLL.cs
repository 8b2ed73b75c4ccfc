/*
 * Records event log rows through the base business layer. Insert stamps the creation time and
 * returns the new ID. Updata stamps the action time and edits the row whose LogID matches the
 * entity.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;

namespace Beyond.Business.TransportNew
{
    public class TR_TBD_EventLogBLL : BaseBLL
    {
        public RuesltParam Insert(TR_TBD_EventLog entity)
        {
            var param = new RuesltParam();
            entity.CreateTime = DateTime.Now;
            param.IntOut = AddReturnID(entity);
            // Success means only that the returned ID is positive.
            param.BoolOut = param.IntOut > 0;
            return param;
        }
        public RuesltParam Updata(TR_TBD_EventLog entity)
        {
            var param = new RuesltParam();
            entity.ActionTime = DateTime.Now;
            param.BoolOut = Edit<TR_TBD_EventLog>(entity, w => w.LogID == entity.LogID) > 0;
            return param;
        }
    }
}
