using System.Collections.Generic;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
    public class Sys_UPCInfoBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        #region Get
        public List<Sys_UPCInfo> Search(Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Sys_UPCInfo> where)
        {
            // The leading 0 is passed straight to the base GetList together with the filter; rows
            // come back unchanged.
            var rows = GetList<Sys_UPCInfo>(0, where);
            return rows;
        }
        #endregion
    }
}
