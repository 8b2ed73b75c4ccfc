/*
 * Cancels a transport order by detaching its linked Tst_TransportFromMst rows, with an order-log
 * entry on success. CancelMergerBackstage finds the order by pars.LongIn and rejects it with
 * IntOut -999 if it is missing, has PayFlag 2 or already has StatusFlag -2. Otherwise it queues
 * two edits on one scope entity, both matched on the order code, and runs them through a single
 * Update call. Update separately saves one order matched by its ID.
 */
using Beyond.Business.Log;
using Beyond.Connect;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Linq.Expressions;
namespace Beyond.Business.Transport
{
    public partial class Tst_TransportOrderBLL : BaseBLL
    {
        public RuesltParam CancelMergerBackstage(Params pars)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            Tst_TransportOrder entity = Get<Tst_TransportOrder>(
                new WhereClip<Tst_TransportOrder>(a =>   a.TransportOrderID == pars.LongIn));

            if (entity == null)
            {
                result.IntOut = -999;
                result.ErrMsg = "选择的单号不存在！";
                return result;
            }
            // The code is read before any field changes so both where-clauses match the order's
            // stored code.
            string code = entity.TransportOrderCode;
            if (entity.PayFlag == 2)
            {
                result.IntOut = -999;
                result.ErrMsg = "运输单已出库，快递中，不能取消！";
                return result;
            }
            if (entity.StatusFlag == -2)
            {
                result.IntOut = -999;
                result.ErrMsg = "运输单已取消，不能再次取消！";
                return result;
            }


            Hqew.DMSFrame.Entity.TransactionScopeEntity scopeEntity =
                   new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            
            Tst_TransportFromMst mst = new Tst_TransportFromMst();
            mst.TransportOrderCode = "";
            mst.UpdateUser = entity.CreateUser;
            mst.UpdateTime = DateTime.Now;
            // The source rows lose their order code and get StatusFlag 2, so they no longer point
            // at this order.
            mst.StatusFlag = 2;

            // Delete user is the order's creator, not pars.UserID, and the delete time equals
            // mst.UpdateTime, so both edits carry one timestamp.
            entity.DeleteUser = entity.CreateUser;
            entity.DeleteTime = mst.UpdateTime;
            entity.StatusFlag = -2;
      

            scopeEntity.EditTS<Tst_TransportFromMst>(mst, new WhereClip<Tst_TransportFromMst>(a => a.TransportOrderCode == code));

            scopeEntity.EditTS<Tst_TransportOrder>(entity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderCode == code));

            Hqew.DMSFrame.Access.TransactionScopeHandler scopeHandler =
                new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string error = "";
            // On failure IntOut stays 0, which sets it apart from the -999 checks above, and
            // ErrMsg takes the handler's error text.
            result.BoolOut= scopeHandler.Update(scopeEntity, ref error);
            result.ErrMsg = error;

            if (result.BoolOut)
            {
                // The log is written only after the update succeeds and records pars.UserID as the
                // actor.
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = pars.UserID;
                log.Descriptions = "后台取消合并";
                log.OrderCode = entity.TransportOrderCode;
                log.RelateID = entity.TransportOrderID;
                log.RelateType = 1;
                log.Remarks = "";
                (new Log_OrderLogBLL()).Insert(log);
            }

            return result;
        }
        public RuesltParam Update(Tst_TransportOrder entity)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            // BoolOut is true only when Edit reports more than zero affected rows.
            result.BoolOut = Edit<Tst_TransportOrder>(entity, new WhereClip<Tst_TransportOrder>(a => a.TransportOrderID == entity.TransportOrderID)) > 0;
             
            return result;
        }
    }
}
