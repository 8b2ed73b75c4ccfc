/*
 * Manages workflow function records through the base data layer. Insert and update reject an empty
 * function name and stop when another live record already has that name. Delete is a soft delete
 * that stamps the deleting user and time. The duplicate checks and the paged list treat a row as
 * live while DeleteUser is 0.
 */
using System;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;

namespace Beyond.Business.WorkFlow
{
    /// <summary>
    /// 流程功能表（存储流程节点可进行的处理方式）业务处理类
    /// </summary>
    public class WFE_FunctionsInfoBLL : BaseBLL
    {
        /// <summary>
        /// 新增功能说明信息
        /// </summary>        
        public RuesltParam Insert(WFE_FunctionsInfo entity)
        {
            RuesltParam rResult;
            rResult = new RuesltParam();
            // An empty name returns at once with IntOut set to -1, before any lookup.
            if (string.IsNullOrEmpty(entity.FunctionName))
            {
                rResult.IntOut = -1;
                return rResult;
            }
            var temp = Get<WFE_FunctionsInfo>(null, new WhereClip<WFE_FunctionsInfo>(w => w.FunctionName == entity.FunctionName && w.DeleteUser == 0), null);
            // A live duplicate returns the result unchanged, so callers can tell it apart from the
            // empty-name case only because IntOut is not -1.
            if (temp != null)
            {
                return rResult;
            }
            entity.CreateTime = System.DateTime.Now;
            // The update and delete fields are reset whatever the caller sent, so the new row
            // starts live.
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            // BoolOut is set only when Add returns a positive count.
            if (base.Add(entity) > 0)
            {
                rResult.BoolOut = true;
            }
            return rResult;
        }

        /// <summary>
        /// 更新功能说明信息
        /// </summary>        
        public RuesltParam Update(WFE_FunctionsInfo entity)
        {
            RuesltParam rResult;
            rResult = new RuesltParam();
            if (string.IsNullOrEmpty(entity.FunctionName))
            {
                rResult.IntOut = -1;
                return rResult;
            }
            // The record's own ID is excluded, so keeping its current name is not treated as a
            // clash.
            var temp = Get<WFE_FunctionsInfo>(null, new WhereClip<WFE_FunctionsInfo>(w => w.FunctionName == entity.FunctionName && w.FunctionID != entity.FunctionID && w.DeleteUser == 0), null);
            if (temp != null)
            {
                return rResult;
            }
            entity.UpdateTime = DateTime.Now;
            // The row is matched by FunctionID, so an unknown ID edits nothing and BoolOut stays
            // unset.
            if (base.Edit<WFE_FunctionsInfo>(entity, new WhereClip<WFE_FunctionsInfo>(w => w.FunctionID == entity.FunctionID)) > 0)
            {
                rResult.BoolOut = true;
            }
            return rResult;
        }

        /// <summary>
        /// 删除功能说明信息
        /// </summary>
        public bool Del(DelParam param)
        {
            if (param.ID == 0) return false;
            WFE_FunctionsInfo entity;
            entity = new WFE_FunctionsInfo();
            // If UserID is 0, the row still passes the DeleteUser == 0 filters and stays listed.
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = System.DateTime.Now;
            return base.Edit<WFE_FunctionsInfo>(entity, new WhereClip<WFE_FunctionsInfo>(w => w.FunctionID == param.ID)) > 0 ? true : false;
        }


        /// <summary>
        /// 根据ID得到实体
        /// </summary>
        public WFE_FunctionsInfo GetEntity(int ID)
        {
            // Negative IDs return null, and there is no DeleteUser filter, so soft-deleted rows
            // are still returned.
            if (ID < 0) return null;
            return base.Get<WFE_FunctionsInfo>(null, new WhereClip<WFE_FunctionsInfo>(w => w.FunctionID == ID), null);
        }


        public ConditionResult<WFE_FunctionsInfo> GetListByPage(PageParam pageParam)
        {
            WhereClip<WFE_FunctionsInfo> w;
            w = new WhereClip<WFE_FunctionsInfo>();
            w.And(a => a.DeleteUser == 0);
            // The text matches anywhere in the name; for example, "Flow" becomes the pattern
            // "%Flow%".
            if (!string.IsNullOrEmpty(pageParam.StrIn)) w.And(a => a.AssemblyName.Like(string.Format("%{0}%", pageParam.StrIn)));
            if (!string.IsNullOrEmpty(pageParam.StrIn2)) w.And(a => a.FunctionName.Like(string.Format("%{0}%", pageParam.StrIn2)));
            // A value of -1 or lower skips the status filter, so rows with any status are listed.
            if (pageParam.IntIn2 > -1) w.And(a => a.StatusFlag == pageParam.IntIn2);
            return GetList<WFE_FunctionsInfo>(null, w, null, pageParam.PageSize, pageParam.PageIndex, pageParam.TotalCount);
        }

    }
}
