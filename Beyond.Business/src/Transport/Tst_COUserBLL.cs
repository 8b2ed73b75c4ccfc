/*
 * Manages loader records (Tst_COUser) and loading results (Tst_COResult) through the BaseBLL add,
 * edit and get helpers. Both insert methods reject a missing key text with IntOut -2 and stamp new
 * rows as live, meaning DeleteUser 0. Both delete methods are soft deletes that only write
 * DeleteUser and DeleteTime onto the matching row. Loader updates go through a
 * TransactionScopeEntity submitted by a TransactionScopeHandler. Result inserts first look for a
 * live row with the same DeliveryCode.
 */
using System;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
namespace Beyond.Business.Transport
{
    /// <summary>
    /// 磅前业务逻辑
    /// </summary>
    public class Tst_COUserBLL : Hqew.DMSFrame.BLL.BaseBLL
    {

        #region 装车员管理

        /// <summary>
        /// 新建装车员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Insert(Tst_COUser entity)
        {
            #region 参数校验 
            RuesltParam rp = new RuesltParam();

            // A null or empty COName returns IntOut -2 without touching the database; BoolOut is
            // left as the RuesltParam default.
            if (string.IsNullOrEmpty(entity.COName))
            {
                rp.IntOut = -2;
                return rp;
            }

            #endregion

            // New rows use StaticConst.DATEBEGIN and user 0 as the "not yet updated or deleted"
            // values, and Del later overwrites the delete pair.
            entity.CreateTime = DateTime.Now;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;

            // BoolOut is true only when Add reports a positive count.
            rp.BoolOut = base.Add(entity) > 0;
            return rp;
        }

        /// <summary>
        /// 更新装车员
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Tst_COUser entity)
        {
            #region 参数校验 
            RuesltParam rp = new RuesltParam();

            if (string.IsNullOrEmpty(entity.COName))
            {
                rp.IntOut = -2;
                return rp;
            }
            #endregion

            // Only UpdateTime is refreshed here; every other field is written as the caller's
            // entity carries it.
            entity.UpdateTime = DateTime.Now;

            Hqew.DMSFrame.Entity.TransactionScopeEntity transEnt = new Hqew.DMSFrame.Entity.TransactionScopeEntity();

            // The edit is only queued and matched by COID; nothing is written until handler.Update
            // runs.
            transEnt.EditTS<Tst_COUser>(entity, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_COUser>(a => a.COID == entity.COID));

            Hqew.DMSFrame.Access.TransactionScopeHandler handler = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string msg = "";
            // The handler's success flag becomes BoolOut, and any message it returns through the
            // ref parameter is copied to ErrMsg.
            rp.BoolOut = handler.Update(transEnt, ref  msg);
            rp.ErrMsg = msg;

            return rp;
        }

        /// <summary>
        /// 删除装车员
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            //识别码为0，不允许删除
            if (param.ID == 0)
                return false;


            // The fresh entity carries only DeleteUser and DeleteTime, and Edit applies it to the
            // row whose COID equals param.ID; true means at least one row was reported changed.
            Tst_COUser entity = new Tst_COUser();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;

            return base.Edit<Tst_COUser>(entity, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_COUser>(a => a.COID == param.ID)) > 0;

        }
        /// <summary>
        /// 获取单个实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Tst_COUser GetEntity(int? ID)
        {
            // A null ID compares false against 0 in C#, so null, 0 and negative IDs all return
            // null without a query.
            if (ID > 0)
                return base.Get<Tst_COUser>(null, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_COUser>(a => a.COID == ID));
            else
                return null;
        }
        #endregion 装车员


        #region 装货结果
        /// <summary>
        /// 保存装货结果
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam InsertResult(Tst_COResult entity)
        {
            RuesltParam rp = new RuesltParam();

            #region 基础参数校验
            if (string.IsNullOrEmpty(entity.DeliveryCode))
            {
                rp.IntOut = -2;
                return rp;
            }
            // A live result (DeleteUser 0) with the same DeliveryCode stops the insert, and rp
            // goes back with neither BoolOut nor IntOut set; soft-deleted results don't block.
            if (base.Get<Tst_COResult>(new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_COResult>(a => a.DeliveryCode == entity.DeliveryCode && a.DeleteUser==0))!=null)
            {
                return rp;//防止插入重复订单
            }
            #endregion

            #region 状态处理
            entity.CreateTime = DateTime.Now;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            // DeleteUser 0 is what lets the duplicate check above find this row on later calls.
            entity.DeleteUser = 0;
            #endregion

            rp.BoolOut = base.Add(entity) > 0;
            return rp;
        }

        /// <summary>
        /// 删除装货信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool DelCOResult(DelParam param)
        {
            //识别码为0，不允许删除
            if (param.ID == 0)
                return false;


            Tst_COResult entity = new Tst_COResult();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;

            // Soft delete by ResultID; once DeleteUser holds a nonzero UserID, this DeliveryCode
            // can be inserted again.
            return base.Edit<Tst_COResult>(entity, new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_COResult>(a => a.ResultID == param.ID)) > 0;

        }


        #endregion

    }
}
