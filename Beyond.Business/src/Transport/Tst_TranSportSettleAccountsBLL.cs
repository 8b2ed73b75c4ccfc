/*
 * Manages dispatch-line settlement records through the base data layer: insert, update, lookup by
 * SAID and soft delete. Insert and Update stamp audit times, and Del writes only delete markers
 * instead of removing the row. Each write reports success as at least one affected row.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Linq.Expressions;

namespace Beyond.Business.Transport
{
    public class Tst_TranSportSettleAccountsBLL : BaseBLL
    {
        //新增
        public RuesltParam Insert(Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts entity)
        {
            RuesltParam reuslt = new RuesltParam();
            // New rows start with a zero DeleteUser and the DATEBEGIN delete time, which Del later
            // replaces with the deleting user and current time.
            entity.CreateTime = DateTime.Now;
            entity.UpdateTime = DateTime.Now;
            entity.UpdateUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            // Base.Add's return is treated as an affected-row count, so zero or negative maps to
            // false.
            reuslt.BoolOut = base.Add(entity) <= 0 ? false : true;

            return reuslt;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts entity)
        {
            RuesltParam reuslt = new RuesltParam();
            // Only UpdateTime is refreshed; CreateTime and the delete fields keep whatever the
            // caller supplied.
            entity.UpdateTime = DateTime.Now;
            reuslt.BoolOut = base.Edit<Tst_TranSportSettleAccounts>(entity, new WhereClip<Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts>(a => a.SAID == entity.SAID))<=0?false:true;
            return reuslt;
        }

        /// <summary>
        /// 根据唯一标识获取专线结算单信息
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts GetEntity(int? ID)
        {
            // Null or non-positive IDs return null without querying; for example, 0 or -3 yields
            // null.
            if (ID > 0 && ID != null) return base.Get<Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts>(null, new WhereClip<Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts>(a => a.SAID == ID), null);
            else return null;
        }

        //删除
        public bool Del(DelParam param)
        {
            // Soft delete: a fresh entity holding only the delete user and time is written to the
            // row whose SAID matches.
            if (param.ID == 0) return false;
            Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts entity = new Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            return base.Edit<Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts>(entity, new WhereClip<Beyond.Entity.DBEntity.Tst_TranSportSettleAccounts>(a => a.SAID == param.ID)) > 0;
        }

    }
}
