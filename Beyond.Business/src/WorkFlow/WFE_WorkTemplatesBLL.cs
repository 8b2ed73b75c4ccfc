/*
 * Maintains workflow templates with soft deletion. Insert and Update require a non-empty name that
 * no other non-deleted template uses. They report through RuesltParam: IntOut -1 means the name
 * was missing, and BoolOut true means the write succeeded. Del marks a template deleted by
 * stamping DeleteUser and DeleteTime instead of removing the row. The ID lookup and the paged
 * search read templates, and the search filters by name fragment, CompareValue and StatusFlag.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;

namespace Beyond.Business.WorkFlow
{
    public class WFE_WorkTemplatesBLL : BaseBLL
    {
        public RuesltParam Insert(WFE_WorkFlowTemplates entity)
        {
            RuesltParam rsp = new RuesltParam();
            // A missing name returns at once with IntOut -1 and BoolOut left false, before any
            // query runs.
            if (String.IsNullOrEmpty(entity.TemplateName))
            {
                rsp.IntOut = -1;
                return rsp;
            }
            // A name already used by a non-deleted template skips the insert, and the result comes
            // back with BoolOut false.
            if (Get<WFE_WorkFlowTemplates>(null, new WhereClip<WFE_WorkFlowTemplates>(a => a.TemplateName == entity.TemplateName && a.DeleteUser == 0), null) == null)
            {
                entity.CreateTime = DateTime.Now;
                // The update and delete fields get StaticConst.DATEBEGIN and 0. A DeleteUser of 0
                // makes the new row visible to the not-deleted filters.
                entity.UpdateTime = StaticConst.DATEBEGIN;
                entity.UpdateUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                entity.DeleteUser = 0;
                // A positive return is the new template ID, which goes into IntOut alongside
                // BoolOut true.
                int result = AddReturnID(entity);
                if (result > 0)
                {
                    rsp.BoolOut = true;
                    rsp.IntOut = result;
                }
            }
            return rsp;
        }
        public RuesltParam Update(WFE_WorkFlowTemplates entity)
        {
            RuesltParam rsp = new RuesltParam();
            if (String.IsNullOrEmpty(entity.TemplateName))
            {
                rsp.IntOut = -1;
                return rsp;
            }
            // The template's own ID is excluded, so saving a template under its current name still
            // passes the uniqueness check.
            if (Get<WFE_WorkFlowTemplates>(null, new WhereClip<WFE_WorkFlowTemplates>(a => a.TemplateName == entity.TemplateName && a.TemplateID!=entity.TemplateID && a.DeleteUser == 0), null) == null)
            {
                entity.UpdateTime = DateTime.Now;
                // Only UpdateTime is set here; every other written value comes from the caller's
                // entity, matched by TemplateID.
                if (Edit<WFE_WorkFlowTemplates>(entity, new WhereClip<WFE_WorkFlowTemplates>(a=>a.TemplateID==entity.TemplateID)) > 0)
                {
                    rsp.BoolOut = true;
                }
            }
            return rsp;
        }
        public bool Del(DelParam param)
        {
            // An ID of 0 is rejected before any write.
            if (param.ID == 0) return false;
            WFE_WorkFlowTemplates entity = new WFE_WorkFlowTemplates();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            // The row stays in the table and becomes deleted only through DeleteUser, which every
            // not-deleted filter in this class checks.
            return Edit<WFE_WorkFlowTemplates>(entity, new WhereClip<WFE_WorkFlowTemplates>(a => a.TemplateID == param.ID)) > 0 ? true : false;
        }
        /// <summary>
        /// 根据模板ID获取实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public WFE_WorkFlowTemplates GetEntity(int ID)
        {
            // Zero or negative IDs return null without querying.
            if (ID > 0)
            {
                return Get<WFE_WorkFlowTemplates>(null, new WhereClip<WFE_WorkFlowTemplates>(a => a.TemplateID == ID), null);
            }
            return null;
        }
        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="pageParam"></param>
        /// <returns></returns>
        public Hqew.DMSFrame.Entity.ConditionResult<WFE_WorkFlowTemplates> GetListByPage(PageParam pageParam)
        {
            WhereClip<WFE_WorkFlowTemplates> list = new WhereClip<WFE_WorkFlowTemplates>(a => a.DeleteUser == 0);
            // StrIn is wrapped in % signs, so the name matches anywhere it contains the text.
            if (!String.IsNullOrEmpty(pageParam.StrIn)) list.And(a => a.TemplateName.Like("%" + pageParam.StrIn + "%"));
            // An IntIn of 0 or less applies no CompareValue filter.
            if (pageParam.IntIn > 0) list.And(a => a.CompareValue == pageParam.IntIn);
            // An IntIn2 of -1 means any status, while 0 is a real filter value; for example,
            // IntIn2 = 0 returns only templates whose StatusFlag is 0.
            if (pageParam.IntIn2 > -1) list.And(a => a.StatusFlag == pageParam.IntIn2);
            return GetList<WFE_WorkFlowTemplates>(null, list, null, pageParam.PageSize, pageParam.PageIndex, pageParam.TotalCount);
        }
    }
}
