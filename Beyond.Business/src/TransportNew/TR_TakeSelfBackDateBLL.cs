/*
 * Adds and edits TR_TakeSelfBackDate rows through the base business layer and reports the outcome
 * in a RuesltParam. Insert rejects a record without a BackDate; otherwise it fills in the creation
 * and deletion defaults before adding it.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;

namespace Beyond.Business.TransportNew
{
    public  class TR_TakeSelfBackDateBLL : BaseBLL
    {
        public RuesltParam Insert(TR_TakeSelfBackDate entity)
        {
            var param = new RuesltParam();
            param.BoolOut = false;
            param.IntOut = 0;
            if (string.IsNullOrEmpty(entity.BackDate))
            {
                // -2 marks the missing BackDate rejection; after an attempted add, IntOut stays 0
                // whether or not it succeeds.
                param.IntOut = -2;
                return param;
            }
              entity.CreateTime = DateTime.Now;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            param.BoolOut = Add(entity) > 0 ? true : false;
            return param;
        }


        public RuesltParam Update(TR_TakeSelfBackDate entity)
        {
            var param = new RuesltParam();
            param.BoolOut = false;
            param.IntOut = 0;
            // Nothing is stamped here; success means that at least one row matching ID was
            // changed.
            param.BoolOut = Edit<TR_TakeSelfBackDate>(entity, u => u.ID == entity.ID) > 0 ? true : false;
            return param;
        }
    }
}
