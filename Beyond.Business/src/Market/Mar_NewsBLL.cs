/*
 * Creates, edits, soft-deletes and loads news records through the inherited Add, Edit and Get.
 * Insert and Update both refuse a record with an empty Title, reporting IntOut -2 and BoolOut
 * false; otherwise they stamp the relevant times before writing. Del does not remove the row; it
 * writes DeleteUser and DeleteTime onto the record with the matching NewsID. Results report
 * success when at least one row was affected.
 */
using System;

using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Common;
using Beyond.Business;
using Beyond.Param;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;

namespace Beyond.Business.Market
{
    /// <summary>
    /// 新闻 业务层
    /// </summary>
    public class Mar_NewsBLL : BaseBLL
    {
        #region 基础方法

        /// <summary>
        /// 添加信息
        /// </summary>
        /// <param name="entity">Mar_NewsEntity实体</param>
        /// <returns></returns>
        public RuesltParam Insert(Mar_News entity)
        {
            RuesltParam _p = new RuesltParam();
            _p.BoolOut = false;
            _p.IntOut = 0;
            if (string.IsNullOrEmpty(entity.Title))
            {
                _p.IntOut = -2;
                return _p;
            }
            // New records get the current CreateTime, and their update and delete fields are
            // filled with StaticConst.DATEBEGIN and user 0 until an Update or Del sets them.
            entity.CreateTime = DateTime.Now;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            _p.BoolOut = this.Add(entity) > 0;
            return _p;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="entity">Mar_NewsEntity实体</param>
        /// <returns></returns>
        public RuesltParam Update(Mar_News entity)
        {
            RuesltParam _p = new RuesltParam();
            _p.BoolOut = false;
            _p.IntOut = 0;
            if (string.IsNullOrEmpty(entity.Title))
            {
                _p.IntOut = -2;
                return _p;
            }
            entity.UpdateTime = DateTime.Now;
            // The row is matched by entity.NewsID, so a NewsID with no matching row gives BoolOut
            // false.
            _p.BoolOut = this.Edit(entity, a => a.NewsID == entity.NewsID) > 0;

            return _p;
        }

        /// <summary>
        /// 删除信息
        /// </summary>
        /// <param name="param">DelParam实体</param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // An ID of 0 is refused without touching storage, and the record is only marked, never
            // removed.
            if (param.ID == 0)
                return false;
            Mar_News _news = new Mar_News();
            _news.DeleteUser = param.UserID;
            _news.DeleteTime = DateTime.Now;
            return this.Edit(_news, a => a.NewsID == param.ID) > 0 ? true : false;
        }

        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="ID">信息ID</param>
        /// <returns>Mar_NewsEntity实体</returns>
        public Mar_News GetEntity(int? ID)
        {
            // A null ID compares as not greater than 0, so null, zero and negative IDs all return
            // null without a query.
            if (ID > 0)
                return this.Get<Mar_News>(null, new WhereClip<Mar_News>(a => a.NewsID == ID));
            else
                return null;
        }
        #endregion

    }
}
