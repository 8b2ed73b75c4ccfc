/*
 * Looks up permission rows for a set of IDs and keeps only those whose DeleteUser is 0.
 */
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 权限
    /// </summary>
    public class Adm_RightsBLL : BaseBLL
    {
        /// <summary>
        /// 根据多个权限ID获取未删除的权限
        /// </summary>
        /// <param name="rightIDs"></param>
        /// <returns></returns>
        public List<Adm_Rights> GetAdm_RightsByRightID(int?[] rightIDs)
        {
            // A null or empty ID array returns a new empty list without querying, so callers
            // always get a list back.
            if (rightIDs == null || rightIDs.Length == 0) return new List<Adm_Rights>();
            // The array holds int?, so it can be matched directly against the nullable RightID
            // column.
            WhereClip<Adm_Rights> where = new WhereClip<Adm_Rights>(a => rightIDs.Contains(a.RightID) && a.DeleteUser == 0);
            return GetList(where);
        }
    }
}
