/*
 * Looks up UPC records, either with a filter the caller builds or by one UPC code.
 */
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
            // The caller's filter is used as given, so deleted rows come back unless the filter
            // excludes them.
            var rows = GetList<Sys_UPCInfo>(0, where);
            return rows;
        }

        /// <summary>
        /// 根据UPC条码取UPC库信息(未删除)
        /// </summary>
        public Sys_UPCInfo GetSysUpcInfo(string upcCode)
        {
            // Returns the one undeleted record whose code matches exactly.
            return Get<Sys_UPCInfo>(new WhereClip<Sys_UPCInfo>(a => a.UPCCode == upcCode && a.DeleteUser == 0));
        }
        #endregion
    }
}
