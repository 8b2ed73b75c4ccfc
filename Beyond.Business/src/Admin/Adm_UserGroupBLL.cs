/*
 * Manages the membership rows that link admin users to groups. It can replace a user's whole set
 * of groups, and it answers three lookups: members of one group, groups of one user, and members
 * of several groups. Adm_UserBLL uses the groups-of-one-user lookup when it collects a user's
 * rights.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 管理员群组
    /// </summary>
    public class Adm_UserGroupBLL : BaseBLL
    {        
        /// <summary>
        /// 插入用户的群组，多个，先删除，再插入
        /// </summary>
        /// <param name="entityList"></param>
        /// <returns></returns>
        public bool InsertList(List<Adm_UserGroup> entityList)
        {
            // A null or empty list returns false, and existing memberships are left in place.
            if (entityList == null || entityList.Count == 0) return false;

            int result = 0;
            //批量删除
            this.Delete<Adm_UserGroup>(a => a.UserID == entityList[0].UserID);

            // Every existing row for the first item's UserID was deleted just before this loop, so
            // the list is treated as one user's complete set. The per-item lookup skips pairs that
            // appear more than once in the list.
            foreach (Adm_UserGroup item in entityList)
            {
                if (this.Get<Adm_UserGroup>(a => a.UserID == item.UserID && a.GroupID == item.GroupID) == null)
                {
                    result = Add(item);
                    // Returns false on the first failed Add. The earlier deletion and any rows
                    // already added stay in place.
                    if (result < 1)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 获取群组成员
        /// </summary>
        /// <param name="AdminGroupID"></param>
        /// <returns></returns>
        public List<Adm_UserGroup> GetAdminGroupByGroupID(int groupID)
        {
            WhereClip<Adm_UserGroup> where = WhereClip<Adm_UserGroup>.None.And(a => a.GroupID == groupID);
            return this.GetList(where);
        }

        /// <summary>
        /// 获取用户所属群组
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public List<Adm_UserGroup> GetAdminGroupByUserID(int userID)
        {
            WhereClip<Adm_UserGroup> where = new WhereClip<Adm_UserGroup>(a => a.UserID == userID);
            return this.GetList(where);
        }

        /// <summary>
        /// 获取多个群组的成员
        /// </summary>
        /// <param name="groupIDs"></param>
        /// <returns></returns>
        public List<Adm_UserGroup> GetAdm_UserGroupByGroupIDList(List<int> groupIDs)
        {
            // An empty or null list returns an empty list without querying.
            if (groupIDs == null || groupIDs.Count == 0) return new List<Adm_UserGroup>();
            WhereClip<Adm_UserGroup> where = new WhereClip<Adm_UserGroup>(a => groupIDs.Contains(a.GroupID.Value));
            return this.GetList(where);
        }
    }
}
