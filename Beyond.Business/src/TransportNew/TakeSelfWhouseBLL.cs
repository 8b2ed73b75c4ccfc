/*
 * Lists enabled, undeleted self-pickup points in their sort order.
 */
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// 自提点(自提仓)
    /// </summary>
    public class TakeSelfWhouseBLL : BaseBLL
    {
        /// <summary>
        /// 所有启用且未删除的自提点,按排序号
        /// </summary>
        /// <returns></returns>
        public List<TR_TakeSelfWhouse> GetAll()
        {
            // StatusFlag is compared as a bool here, and the ordering happens in memory after the
            // query returns.
            return GetList<TR_TakeSelfWhouse>(0, null, new WhereClip<TR_TakeSelfWhouse>(a => a.StatusFlag == true && a.DeleteUser == 0))
                .OrderBy(a => a.SortOrder).ToList();
        }
    }
}
