/*
 * Validates and stores site title records keyed by a unique TitleCode, and reads them back by
 * TitleID. Insert and Update share one result convention: IntOut is -2 for an empty code and -1
 * for a code conflict, and BoolOut reports whether the database write affected a row. All database
 * access goes through the inherited Get, Add and Edit helpers of BaseBLL.
 */
using System;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.SystemBase
{
    public class Sys_SiteTitleBLL : BaseBLL
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Insert(Sys_SiteTitle entity)
        {
            RuesltParam rslt = new RuesltParam();
            // An empty or null TitleCode is rejected before any default is set or any query is
            // run.
            if (string.IsNullOrEmpty(entity.TitleCode))
            {
                rslt.IntOut = -2;
                return rslt;
            }
            entity.CreateTime = DateTime.Now;
            // New rows start with the placeholder date and user 0 for the update and delete
            // stamps, and StatusFlag 0; GetEntity treats DeleteUser 0 as not deleted.
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;

            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            entity.StatusFlag = 0;

            // The duplicate check matches on TitleCode alone, with no delete filter, so a code
            // held by a row with a nonzero DeleteUser still blocks the insert.
            var item = Get<Sys_SiteTitle>(null
                , new WhereClip<Sys_SiteTitle>(a => a.TitleCode == entity.TitleCode)
                    );

            if (item == null)
            {
                rslt.BoolOut = Add(entity) > 0;
            }
            else
            {
                rslt.IntOut = -1;
            }

            return rslt;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Sys_SiteTitle entity)
        {
            RuesltParam rslt = new RuesltParam();
            if (string.IsNullOrEmpty(entity.TitleCode))
            {
                rslt.IntOut = -2;
                return rslt;
            }
            var item = Get<Sys_SiteTitle>(null
                , new WhereClip<Sys_SiteTitle>(a => a.TitleCode == entity.TitleCode)
                    );

            // The update proceeds only when the stored row with this TitleCode has the same
            // TitleID. Any other case yields IntOut -1, whether the code is absent or belongs to
            // another row.
            if (item != null && item.TitleID == entity.TitleID)
            {
                entity.UpdateTime = DateTime.Now;
                //根据id修改信息
                rslt.BoolOut = Edit<Sys_SiteTitle>(entity, new WhereClip<Sys_SiteTitle>(a => a.TitleID == item.TitleID)) > 0;
            }
            else
            {
                rslt.IntOut = -1;
            }
            return rslt;
        }

        /// <summary>
        /// 根据id查找对应实体
        /// </summary>
        /// <param name="titleID"></param>
        /// <returns></returns>
        public Sys_SiteTitle GetEntity(int titleID)
        {
            // Zero passes this check; only negative ids return null without a query.
            if (titleID < 0)
                return null;
            return
                Get<Sys_SiteTitle>(null
                    , new WhereClip<Sys_SiteTitle>(a => a.TitleID == titleID && a.DeleteUser == 0)
                   );
        }

    }
}
