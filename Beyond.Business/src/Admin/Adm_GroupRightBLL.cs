/*
 * Reads the rights assigned to a set of groups.
 */
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 群组权限
    /// </summary>
    public class Adm_GroupRightBLL : BaseBLL
    {
        /// <summary>
        /// 根据多个群组ID获取群组分配的权限
        /// </summary>
        /// <param name="groupIDs"></param>
        /// <returns></returns>
        public List<Adm_GroupRight> GetGroupRightByGroupID(int[] groupIDs)
        {
            // A null or empty array returns an empty list without querying.
            if (groupIDs == null || groupIDs.Length == 0) return new List<Adm_GroupRight>();
            // There is no DeleteUser condition here, so every right row of the given groups is
            // returned.
            WhereClip<Adm_GroupRight> where = new WhereClip<Adm_GroupRight>(a => groupIDs.Contains(a.GroupID.Value));
            return GetList(where);
        }
    }
}
