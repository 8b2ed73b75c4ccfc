/*
 * Business logic for user groups, stored as Mem_UserGroup rows through the BaseBLL data helpers.
 * Insert and Update reject an empty name with IntOut -2 and a name held by another live group with
 * IntOut -1; otherwise BoolOut reports whether a row was written. A group counts as live while
 * DeleteUser is 0: Del stamps the deleting user, and every duplicate check and list query filters
 * on that field.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Beyond.Business.Member
{
    /// <summary>
    /// 群组权限
    /// </summary>
    public class Mem_UserGroupBLL : BaseBLL
    {

        #region 增加
        /// <summary>
        /// 新增
        /// </summary>
        public RuesltParam Insert(Mem_UserGroup entity)
        {
            var result = new RuesltParam();

            // An empty name returns before any database lookup, so BoolOut keeps its default
            // value.
            if (String.IsNullOrEmpty(entity.GroupName))
            {
                result.IntOut = -2;
                return result;
            }
            // The duplicate check only looks at live rows, so a soft-deleted group's name can be
            // reused.
            var exist = this.Get<Mem_UserGroup>(null, new WhereClip<Mem_UserGroup>(a => a.GroupName == entity.GroupName && a.DeleteUser == 0));
            if (exist == null)
            {
                // Update and delete fields start at StaticConst.DATEBEGIN and user 0, so the new
                // row passes the DeleteUser == 0 filter used by the queries.
                entity.CreateTime = DateTime.Now;
                entity.UpdateTime = StaticConst.DATEBEGIN;
                entity.UpdateUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                entity.DeleteUser = 0;
                if (String.IsNullOrEmpty(entity.Remark)) entity.Remark = string.Empty;
                result.BoolOut = this.Add(entity) > 0;
            }
            else
            {
                result.IntOut = -1;
            }
            return result;
        }


        #endregion
        #region 更新
        /// <summary>
        /// 更新
        /// </summary>
        public RuesltParam Update(Mem_UserGroup entity)
        {
            var result = new RuesltParam();
            if (String.IsNullOrEmpty(entity.GroupName))
            {
                result.IntOut = -2;
                return result;
            }
            // The group's own ID is excluded, so saving a group without renaming it is not treated
            // as a duplicate.
            var exist = this.Get<Mem_UserGroup>(null, new WhereClip<Mem_UserGroup>(a => a.GroupName == entity.GroupName && a.DeleteUser == 0 && a.GroupID != entity.GroupID));
            if (exist == null)
            {
                entity.UpdateTime = DateTime.Now;
                // The row is matched by GroupID, and BoolOut is true when Edit reports at least
                // one changed row.
                result.BoolOut = this.Edit<Mem_UserGroup>(entity, new WhereClip<Mem_UserGroup>(a => a.GroupID == entity.GroupID)) > 0;
            }
            else
            {
                result.IntOut = -1;
            }
            return result;
        }

        #endregion
        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        public bool Del(DelParam param)
        {
            // An ID of 0 returns false without touching the database.
            if (param.ID == 0) return false;

            // Soft delete: only DeleteUser and DeleteTime are set on a fresh entity before it is
            // passed to Edit for the matching GroupID.
            var entity = new Mem_UserGroup();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            return (this.Edit<Mem_UserGroup>(entity, new WhereClip<Mem_UserGroup>(a => a.GroupID == param.ID)) > 0 ? 1 : 0) != 0;

        }
        #endregion

        #region Query

        /// <summary>
        /// 群组权限
        /// </summary>
        public Mem_UserGroup GetEntity(int? ID)
        {
            // A null or non-positive ID fails this lifted comparison, so null is returned without
            // a query.
            if (ID > 0)
            {
                return this.Get<Mem_UserGroup>(null, new WhereClip<Mem_UserGroup>(a => a.GroupID == ID));
            }
            else
                return null;
        }

        /// <summary>
        /// 获取群组列表
        /// </summary>
        public ConditionResult<Mem_UserGroup> GetListByPage(PageParam entity)
        {
            var showClips = new WhereClip<Mem_UserGroup>(a => a.DeleteUser == 0);
            if (!string.IsNullOrEmpty(entity.StrIn))
                showClips.And(a => a.GroupName.Like("%" + entity.StrIn + "%"));
            // A negative IntIn skips the status filter: -1 lists every status, while 1 lists only
            // rows with StatusFlag 1.
            if (!(entity.IntIn < 0))
                showClips.And(a => a.StatusFlag == entity.IntIn);
            return this.GetList<Mem_UserGroup>(null, showClips, null, entity.PageSize, entity.PageIndex, entity.TotalCount);
        }

        /// <summary>
        /// 获取群组列表
        /// </summary>
        public List<Mem_UserGroup> GetAllGroupList(object obj)
        {

            // Returns every live group whose StatusFlag is 1.
            return this.GetList<Mem_UserGroup>(0, null, new WhereClip<Mem_UserGroup>(a => a.DeleteUser == 0 && a.StatusFlag == 1), null);
        }
        #endregion
      
    }
}
