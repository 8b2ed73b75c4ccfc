/*
 * Manages logistics company records through the inherited BaseBLL add, edit and query calls, using
 * a soft delete. Insert sets DeleteUser to 0, GetLogisticsCompanyList returns only rows with
 * DeleteUser 0, and Del marks a row by setting DeleteUser and DeleteTime instead of removing it.
 * GetLogisticsCode reads through GetEntity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common;
using BeyondV3.Utility;
using QUADARIO.EntityDto;
namespace Beyond.Business.SystemBase
{
    public class Sys_LogisticsCompanyBLL : BaseBLL
    {
        public RuesltParam Insert(Sys_LogisticsCompany entity)
        {
            RuesltParam result = new RuesltParam() { };

            entity.CreateTime = System.DateTime.Now;
            entity.UpdateTime = System.DateTime.Now;
            entity.UpdateUser = 0;
            // DeleteUser 0 with the DATEBEGIN time marks the row as not deleted, which is what the
            // list query filters on.
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            result.BoolOut = base.Add(entity) > 0;

            return result;
        }

        public string GetLogisticsCode(int? ID)
        {
            Sys_LogisticsCompany LogisticsCompanyInfo = GetEntity(ID);
            if (LogisticsCompanyInfo == null)
            {
                // A null, zero or negative ID, or an ID with no matching row, returns an empty
                // string rather than null.
                return "";
            }
            return LogisticsCompanyInfo.LogisticsCode;
        }

        public RuesltParam Update(Sys_LogisticsCompany entity)
        {

            RuesltParam result = new RuesltParam() { };

            entity.UpdateTime = System.DateTime.Now;
            // The row is matched by LogisticsID, so BoolOut is false when no row has that ID.
            result.BoolOut = base.Edit(entity, UUX.F<Sys_LogisticsCompany>(a => a.LogisticsID == entity.LogisticsID)) > 0;

            return result;
        }

        public Sys_LogisticsCompany GetEntity(int? ID)
        {
            // Only positive IDs are queried; for example, 0 or null returns null at once.
            if (ID != null && ID > 0)
            {
                return base.Get<Sys_LogisticsCompany>(null, UUX.F<Sys_LogisticsCompany>(a => a.LogisticsID == ID), null);
            }
            return null;

        }

        /// <summary>
        /// 取未删除、状态为statusFlag的物流公司，按SortOrder排序
        /// </summary>
        public List<Sys_LogisticsCompany> GetLogisticsCompanyList(short statusFlag)
        {
            // Filtering runs in the query, while sorting by SortOrder runs in memory after the
            // fetch.
            return base.GetList<Sys_LogisticsCompany>(0, null, new WhereClip<Sys_LogisticsCompany>(a => a.DeleteUser == 0 && a.StatusFlag == statusFlag)).OrderBy(a => a.SortOrder).ToList();
        }

        public bool Del(DelParam param)
        {
            if (param.ID == 0)
            {
                return false;
            }
            // The entity has only the delete fields set, and Del matches it to the row by
            // param.ID. A UserID of 0 leaves DeleteUser at 0, so the row still appears in the
            // list.
            Sys_LogisticsCompany info = new Sys_LogisticsCompany();

            info.DeleteUser = param.UserID;
            info.DeleteTime = System.DateTime.Now;

            return base.Edit<Sys_LogisticsCompany>(info, UUX.F<Sys_LogisticsCompany>
     (a => a.LogisticsID == param.ID)) > 0;
        }

    }
}
