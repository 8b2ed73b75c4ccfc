/*
 * Marks a dictionary record as deleted by writing the deleting user and the current time onto the
 * row whose DicID matches the given ID, instead of removing it, and reports whether any row was
 * updated.
 */
using System;
using System.Web;
using System.Linq.Expressions;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entry;

using Beyond.Entity.DBEntity;
using Beyond.Param;
using Beyond.Param.Common;

namespace Beyond.Business.SystemBase
{
    public class Sys_DictionaryBLL : BaseBLL
    {
        /// <summary>
        /// del data
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(Beyond.Param.Common.DelParam param)
        {
            // An ID of zero is rejected before any database call, so the method returns false.
            if (param.ID == 0)
            {
                return false;
            }
            Sys_Dictionary entity = new Sys_Dictionary();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            int result = Edit<Sys_Dictionary>(entity, new WhereClip<Sys_Dictionary>(w => w.DicID == param.ID));
            return result > 0;
        }
    }
}
