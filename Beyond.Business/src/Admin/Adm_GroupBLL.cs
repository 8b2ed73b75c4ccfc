/*
 * Reads group rows by one ID or by several.
 */
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 群组
    /// </summary>
    public class Adm_GroupBLL : BaseBLL
    {
        /// <summary>
        /// 根据群组ID获取群组
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        public Adm_Group GetEntity(int groupID)
        {
            // Unlike GetGroupByGroupID, this lookup does not check DeleteUser, so it can return a
            // deleted group.
            return Get<Adm_Group>(a => a.GroupID == groupID);
        }

        /// <summary>
        /// 根据多个群组ID获取未删除的群组
        /// </summary>
        /// <param name="groupIDs"></param>
        /// <returns></returns>
        public List<Adm_Group> GetGroupByGroupID(int[] groupIDs)
        {
            // A null or empty array returns an empty list with no query.
            if (groupIDs == null || groupIDs.Length == 0) return new List<Adm_Group>();
            // The groups are matched by GroupID against the array and must have DeleteUser equal
            // to 0.
            WhereClip<Adm_Group> where = new WhereClip<Adm_Group>(a => groupIDs.Contains(a.GroupID.Value) && a.DeleteUser == 0);
            return GetList(where);
        }
    }
}
