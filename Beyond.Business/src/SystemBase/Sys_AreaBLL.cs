/*
 * Reads administrative areas from Sys_Area through BaseBLL's Get and GetList helpers. Countries
 * are the rows with ParentID 0, and every query except GetSysArea also drops deleted rows
 * (DeleteUser not 0).
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.SystemBase
{
    /// <summary>
    /// 行政区域
    /// </summary>
    public class Sys_AreaBLL : BaseBLL
    {
        /// <summary>
        /// 根据英文名称获取国家(顶级区域,未删除)
        /// </summary>
        /// <param name="englishName"></param>
        /// <returns></returns>
        public Sys_Area GetAreaInfoByEnglishName(string englishName)
        {
            // An empty name returns null without a query.
            if (string.IsNullOrEmpty(englishName)) return null;
            return Get<Sys_Area>(new WhereClip<Sys_Area>(a => a.EnglishName == englishName && a.ParentID == 0 && a.DeleteUser == 0));
        }

        /// <summary>
        /// 根据区域名称和所属城市名称获取区域(名称路径形如^省^市^区^)
        /// </summary>
        /// <param name="areaName">区域名称</param>
        /// <param name="cityName">所属城市名称</param>
        /// <returns></returns>
        public Sys_Area GetAreaInfoByName(string areaName, string cityName)
        {
            // An empty area name returns null; an empty city name just skips the NamePath filter.
            if (string.IsNullOrEmpty(areaName)) return null;
            var where = new WhereClip<Sys_Area>(a => a.AreaName == areaName && a.DeleteUser == 0);
            // The ^ marks on both sides make the city match a whole path segment, e.g. city A
            // matches ^P^A^X^ but not ^P^AB^X^.
            if (!string.IsNullOrEmpty(cityName))
                where.And(a => a.NamePath.Like("%^" + cityName + "^%"));
            return Get<Sys_Area>(where);
        }

        /// <summary>
        /// 按条件获取一个区域
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public Sys_Area GetSysArea(Expression<Func<Sys_Area, bool>> predicate)
        {
            // Filtering, including whether deleted rows count, is left entirely to the caller's
            // predicate.
            return Get<Sys_Area>(predicate);
        }

        /// <summary>
        /// 原产地列表：有简码的启用国家(顶级区域,未删除)
        /// </summary>
        /// <returns></returns>
        public List<Sys_Area> GetPlaceList()
        {
            // On top of the country and not-deleted filter, StatusFlag must be 1 and ShortCode
            // both non-null and non-empty.
            return GetList<Sys_Area>(0, null, new WhereClip<Sys_Area>(a => a.ParentID == 0 && a.DeleteUser == 0 && a.StatusFlag == 1 && a.ShortCode != null && a.ShortCode != ""));
        }

        /// <summary>
        /// 原产地列表(含全称)：所有未删除的国家,带英文全称等完整信息
        /// </summary>
        /// <returns></returns>
        public List<Sys_Area> GetPlaceListAll()
        {
            // Unlike GetPlaceList, keeps disabled countries and those without a short code.
            return GetList<Sys_Area>(0, null, new WhereClip<Sys_Area>(a => a.ParentID == 0 && a.DeleteUser == 0));
        }

        /// <summary>
        /// 获取下级区域(未删除)
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        public List<Sys_Area> GetAreaByParentID(int parentID)
        {
            // parentID 0 returns the same countries as GetPlaceListAll.
            return GetList<Sys_Area>(0, null, new WhereClip<Sys_Area>(a => a.ParentID == parentID && a.DeleteUser == 0));
        }
    }
}
