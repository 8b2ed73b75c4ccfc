/*
 * Reads workflow records through the BaseBLL query helpers. It offers a paged list limited to rows
 * that are not soft-deleted, and a single lookup by workflow GUID.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;

namespace Beyond.Business.WorkFlow
{
    public class WFE_WorkFlowInfoBLL : BaseBLL
    {
        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="pageParam"></param>
        /// <returns></returns>
        public Hqew.DMSFrame.Entity.ConditionResult<WFE_WorkFlowInfo> GetListByPage(PageParam pageParam)
        {

            // A DeleteUser of 0 marks a row as not deleted, so rows soft-deleted by a user are
            // left out of the page.
            var where = new WhereClip<WFE_WorkFlowInfo>(a => a.DeleteUser == 0);
            return GetList<WFE_WorkFlowInfo>(null, where, null, pageParam.PageSize, pageParam.PageIndex, pageParam.TotalCount);

        }
        /// <summary>
        /// 根据流程GUID获取实体
        /// </summary>
        /// <param name="workFlowGUID"></param>
        /// <returns></returns>
        public WFE_WorkFlowInfo GetEntityGUID(Guid workFlowGUID)
        {

            // An empty GUID returns null without querying, so callers must handle null both for
            // this case and for an unmatched GUID.
            if (workFlowGUID != Guid.Empty)
            {
                return Get<WFE_WorkFlowInfo>(null, new WhereClip<WFE_WorkFlowInfo>(a => a.WorkFlowGUID == workFlowGUID), null);
            }
            return null;
        }
    }
}
