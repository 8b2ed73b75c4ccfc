/*
 * Business logic for transport-mode records: it validates and stamps the entities, then passes
 * them to the inherited BaseBLL data calls. Insert and Update share one result convention: IntOut
 * -2 means a missing ModeCode, and otherwise BoolOut reports whether the data call returned a
 * positive count. The two list queries differ only in their filters.
 */
using System;
using System.Web;
using System.Linq.Expressions;

using Hqew.DMSFrame.Entity.ExpressionClips;

using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Beyond.ViewEntity;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using System.Collections.Generic;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// <代码说明 类名="Tst_TransportModeBLL">
    /// 物流方式信息表(Tst_TransportModeBLL)对应的操作逻辑类
    /// 物流方式信息表
    /// </代码说明>
    /// </summary>
    public class Tst_TransportModeBLL : BaseBLL
    {
        /// <summary>
        /// 插入新记录
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>返回操作结果</returns>
        public RuesltParam Insert(Tst_TransportMode entity)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, IntOut = 0 };
            // ModeCode is the only field checked; an empty code returns before any data call, with
            // BoolOut still false.
            if (string.IsNullOrEmpty(entity.ModeCode))
            {
                rp.IntOut = -2;
                return rp;
            }

            //创建信息
            entity.CreateTime = DateTime.Now;
            // A new record starts with DATEBEGIN times and user 0 for update and delete, so its
            // DeleteUser of 0 passes the GetModeTempList filter.
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;

            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            rp.BoolOut = Add(entity) > 0;

            return rp;
        }

        /// <summary>
        /// 修改信息
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>返回操作结果</returns>
        public RuesltParam Update(Tst_TransportMode entity)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, IntOut = 0 };
            if (string.IsNullOrEmpty(entity.ModeCode))
            {
                rp.IntOut = -2;
                return rp;
            }

            // Only UpdateTime is stamped here, so UpdateUser keeps whatever value the caller set.
            entity.UpdateTime = DateTime.Now;
            // The row is matched by ModeID alone, so an entity with ModeID 7 edits only row 7.
            rp.BoolOut = Edit<Tst_TransportMode>(entity, new WhereClip<Tst_TransportMode>(et => et.ModeID == entity.ModeID)) > 0;

            return rp;
        }

        /// <summary>
        /// 获取信息
        /// </summary>
        /// <param name="ID">主键ID</param>
        /// <returns>返回操作结果</returns>
        public Tst_TransportMode GetEntity(int ID)
        {
            return Get<Tst_TransportMode>(null, new WhereClip<Tst_TransportMode>(et => et.ModeID == ID), null);
        }

        /// <summary>
        /// 获取临时物流方式实体列表
        /// </summary> 
        /// <param name="obj">公共传递参数</param>
        /// <returns>实体列表</returns>
        public List<Tst_TransportMode> GetModeTempList(object obj)
        {
            return GetList<Tst_TransportMode>(0, null, new WhereClip<Tst_TransportMode>(et => et.StatusFlag == 1 && et.DeleteUser == 0), null);
        }

        /// <summary>
        /// 获取带"全部"物流方式实体列表
        /// </summary>
        /// <returns>实体列表</returns>
        public List<Tst_TransportMode> GetAllModeTempList(object obj)
        {
            // This filter is looser than GetModeTempList's: a record with DeleteUser 3 or
            // StatusFlag 0 is listed here but not there.
            return GetList<Tst_TransportMode>(0, null, new WhereClip<Tst_TransportMode>(et => et.DeleteUser != -1), null);
        }
    }
}
