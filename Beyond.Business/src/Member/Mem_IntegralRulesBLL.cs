/*
 * Manages point-rule records through create, edit, soft-delete, lookup and paged search, with
 * every database call going through methods inherited from the base class. A rule counts as live
 * while DeleteUser is 0, and every name-uniqueness check and most reads filter on that. Insert and
 * Update share a result convention: IntOut -2 means the name is empty and IntOut -1 means a live
 * rule already has that name. Otherwise BoolOut reports whether any row was written.
 */
using System;
using System.Collections.Generic;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Member
{
    /// <summary>
    /// 积分规则表
    /// </summary>
    public class Mem_IntegralRulesBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Insert(Mem_IntegralRules entity)
        {
            RuesltParam result = new RuesltParam();
            if (string.IsNullOrEmpty(entity.RuleName))
            {
                result.IntOut = -2;
                return result;
            }
            // The name must be unique only among live rules, so a soft-deleted rule's name can be
            // reused. The update and delete fields are reset to base values so a new row starts as
            // live and unedited.
            if (Get<Mem_IntegralRules>(null, where: x => x.RuleName == entity.RuleName && x.DeleteUser == 0) == null)
            {
                entity.CreateTime = DateTime.Now;
                entity.UpdateTime = StaticConst.DATEBEGIN;
                entity.UpdateUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                entity.DeleteUser = 0;
                if (string.IsNullOrEmpty(entity.Remark)) entity.Remark = string.Empty;
                // BoolOut stays false when Add affects no row, with IntOut untouched, so callers
                // can tell this case apart from the -1 and -2 rejections.
                result.BoolOut = Add(entity) > 0;
            }
            else
            {
                result.IntOut = -1;
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Mem_IntegralRules entity)
        {
            RuesltParam result = new RuesltParam();
            if (string.IsNullOrEmpty(entity.RuleName))
            {
                result.IntOut = -2;
                return result;
            }
            // The rule's own RuleID is excluded, so saving a rule under its current name is not a
            // clash. For example, renaming rule 5 to a name held by live rule 7 counts 1 and sets
            // IntOut to -1.
            if (base.GetCount<Mem_IntegralRules>(new WhereClip<Mem_IntegralRules>(x =>
                    x.RuleName == entity.RuleName && x.DeleteUser == 0 && x.RuleID != entity.RuleID)) == 0)
            {
                entity.UpdateTime = DateTime.Now;
                result.BoolOut = Edit<Mem_IntegralRules>(entity, new WhereClip<Mem_IntegralRules>(a => a.RuleID == entity.RuleID)) > 0;
            }
            else
            {
                result.IntOut = -1;
            }
            return result;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // A zero ID is rejected before any edit so the where clause never targets RuleID 0.
            if (param.ID == 0) return false;
            // Deletion is a soft delete that stamps the deleting user and time on the matching
            // row, and the live-rule filters elsewhere then skip it.
            Mem_IntegralRules entity = new Mem_IntegralRules()
            {
                DeleteUser = param.UserID,
                DeleteTime = DateTime.Now
            };
            return Edit<Mem_IntegralRules>(entity, new WhereClip<Mem_IntegralRules>(a => a.RuleID == param.ID)) > 0 ? true : false;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool UpdateOnly(Mem_IntegralRules entity)
        {
            // Unlike Update, this skips the name checks and only requires a RuleID to match the
            // row on.
            if (!entity.RuleID.HasValue) return false;
            entity.UpdateTime = DateTime.Now;
            return Edit<Mem_IntegralRules>(entity, new WhereClip<Mem_IntegralRules>(a => a.RuleID == entity.RuleID)) > 0;
        }

        /// <summary>
        /// 通过ID获得当前对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Mem_IntegralRules GetEntity(int? ID)
        {
            // A null or non-positive ID returns null without a query. The lookup does not filter
            // on DeleteUser, so soft-deleted rules can still be returned here.
            if (ID > 0 && ID.HasValue) return Get<Mem_IntegralRules>(null, where: a => a.RuleID == ID);
            else return null;
        }

        /// <summary>
        /// 通过积分规则名称获得
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Mem_IntegralRules GetEntityByRuleName(string name)
        {
            // Only a live rule whose StatusFlag is 1 matches.
            if (!string.IsNullOrEmpty(name)) return Get<Mem_IntegralRules>(null, where: a => a.RuleName == name && a.DeleteUser == 0 && a.StatusFlag == 1);
            else return null;
        }

        /// <summary>
        /// 获得所有积分规则
        /// </summary>
        /// <returns></returns>
        public List<Mem_IntegralRules> GetAllIntegralRules()
        {
            return GetList<Mem_IntegralRules>(0, null, where: a => a.DeleteUser == 0);

        }

        /// <summary>
        /// 分页查找积分规则
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Hqew.DMSFrame.Entity.ConditionResult<Mem_IntegralRules> GetIntegralRulesByPage(PageParam entity)
        {
            // A negative IntIn, IntIn2 or parsed StrIn2 leaves that filter off, so -1 means "any".
            WhereClip<Mem_IntegralRules> where = new WhereClip<Mem_IntegralRules>(a => a.DeleteUser == 0);
            if (!string.IsNullOrEmpty(entity.StrIn))
                where.And(a => a.RuleName.Like("%" + entity.StrIn + "%"));
            if (entity.IntIn2 >= 0)
                where.And(a => a.AddFlag == (entity.IntIn2 == 1 ? true : false));
            if (entity.IntIn >= 0)
                where.And(a => a.StatusFlag == entity.IntIn);
            if (Utils.StrToInt(entity.StrIn2) >= 0)
                where.And(a => a.RuleObject == Utils.StrToInt(entity.StrIn2));
            // Paging uses PageSize and PageIndex from the parameter, and TotalCount is passed
            // along with them.
            return GetList<Mem_IntegralRules>(null, where: where, pageSize: entity.PageSize, page: entity.PageIndex, count: entity.TotalCount);
        }
    }
}
