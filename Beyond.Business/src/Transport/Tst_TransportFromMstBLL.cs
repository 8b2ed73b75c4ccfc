/*
 * Reads, links and retires transport (waybill) master rows. Lookups go through Get with a
 * WhereClip filter, and updates go through Edit with a new entity that has only the changed fields
 * set. Two kinds of removal exist: Del stamps DeleteUser/DeleteTime, while UserDel sets StatusFlag
 * to -3. The delivery-code lookups skip rows in either of those states. UpdateLrelated and UserDel
 * also write Log_OrderLog entries against the transport row ID.
 */
using System;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System.Linq.Expressions;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Beyond.Business.Log;
using Beyond.ViewEntity;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 物流运单业务逻辑层
    /// </summary>
    internal partial class Tst_TransportFromMstBLL : BaseBLL
    {
        /// <summary>
        /// 根据交货单ID查询
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Beyond.Entity.DBEntity.Tst_TransportFromMst GetEntity(long? ID)
        {
            // For a nullable long, null compares false here, so null, zero and negative IDs all
            // return null without a query.
            if (ID > 0)
            {
                return Get<Tst_TransportFromMst>(null, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == ID));
            }
            return null;
        }

        /// <summary>
        /// 根据交货单号查询
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public Beyond.Entity.DBEntity.Tst_TransportFromMst GetEntityByDeliveryCode(string code)
        {
            if (!string.IsNullOrEmpty(code))
            {
                // Rows cancelled by UserDel (StatusFlag -3) or removed by Del (DeleteUser
                // non-zero) are excluded.
                return Get<Tst_TransportFromMst>(null, new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == code && a.StatusFlag != -3 && a.DeleteUser == 0));
            }
            return null;
        }


        /// <summary>
        /// 关联订单
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateLrelated(Beyond.Param.Common.Params param)
        {
            // IntIn is the claim ID, while IntIn2 is the transport row that receives the claim's
            // data; a missing claim stops the method before anything is written.
            Tst_TransportClaim claim = new Tst_TransportClaimBLL().GetEntity(param.IntIn);
            if (claim == null) return false;
            Tst_TransportFromMst modelFromMst = new Tst_TransportFromMst();
            modelFromMst.DeliveryCode = claim.DeliveryCode;
            modelFromMst.Volume = claim.Volume;
            modelFromMst.Weight = claim.Weight;
            modelFromMst.LengthUnit = claim.LengthUnit;
            modelFromMst.WeightUnit = claim.WeightUnit;
            modelFromMst.TotalWeight = claim.TotalWeight;
            // Status 2 is set on both the transport row and the claim. Once linked, the row fails
            // UserDel's StatusFlag 0 check, so the user can no longer delete it.
            modelFromMst.StatusFlag = 2;
            modelFromMst.OSWarehouseInUser = param.UserID;
            modelFromMst.OSWarehouseInTime = DateTime.Now;
            modelFromMst.LogisticsTransferMstID = 0;
            Tst_TransportClaim modelClaim = new Tst_TransportClaim();
            modelClaim.StatusFlag = 2;

            Log_OrderLog model = new Log_OrderLog();
            model.ActionType = 1;
            model.CreateUserID = param.UserID;
            model.Descriptions = "入库关联";
            model.OrderCode = "";
            // The log is tied to the transport row (IntIn2), not to the claim.
            model.RelateID = param.IntIn2;
            model.RelateType = 0;
            model.Remarks = "";
            model.CreateTime = DateTime.Now;
            model.StatusFlag = 1;

            // Both edits and the log insert are queued on one scope and committed by a single
            // Update call, whose boolean is returned. The error text is collected but not passed
            // on.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS<Tst_TransportFromMst>(modelFromMst, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == param.IntIn2));
            ts.EditTS<Tst_TransportClaim>(modelClaim, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.IntIn));
            ts.AddTS(model);

            string ErrMsg = "";
            return (new TransactionScopeHandler()).Update(ts, ref ErrMsg);
        }

        /// <summary>
        /// 根据交货单号查询
        /// </summary>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        public Tst_TransportFromMst GetFromMstEntityByDeliveryCode(string deliveryCode)
        {
            // Unlike GetEntityByDeliveryCode, there is no empty-string check, and the value may
            // match either the delivery code or the transport order code.
            return Get<Tst_TransportFromMst>(null, new WhereClip<Tst_TransportFromMst>(a => (a.DeliveryCode == deliveryCode || a.TransportOrderCode == deliveryCode) && a.StatusFlag != -3 && a.DeleteUser == 0));
        }

        /// <summary>
        /// 删除接口
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(Beyond.Param.Common.DelParam param)
        {
            // Only zero is rejected; any other ID goes straight to Edit, and the result is true
            // only if at least one row changed.
            if (param.ID == 0)
            {
                return false;
            }
            else
            {
                Tst_TransportFromMst model = new Tst_TransportFromMst();
                // Records who deleted the row and when, and leaves StatusFlag as it is; the
                // delivery-code lookups then skip the row.
                model.DeleteUser = param.UserID;
                model.DeleteTime = DateTime.Now;
                return Edit<Tst_TransportFromMst>(model, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == param.ID)) > 0;
            }
        }

        /// <summary>
        /// 用户删除预报
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string UserDel(long ID)
        {
            // Returns the literal "TRUE" on success and otherwise a user-facing message, so
            // callers must compare strings.
            if (ID == 0)
            {
                return "请选择删除预报";
            }
            else if (Session.UserID == 0)
            {
                return "请登录后再删除";
            }
            else
            {
                Tst_TransportFromMst entity = GetEntity(ID);
                // A missing row and a row owned by someone else get the same reply; negative IDs
                // also land here because GetEntity returns null for them.
                if (entity == null || entity.CreateUser != Session.UserID)
                {
                    return "你无权删除该预报";
                }
                else if (entity.StatusFlag != 0)
                {
                    return "预报已入库，无法删除，请联系客户人员。";
                }
                else
                {
                    Tst_TransportFromMst model = new Tst_TransportFromMst();
                    model.StatusFlag = -3;
                    model.UpdateTime = DateTime.Now;
                    model.UpdateUser = Session.UserID;
                    // The log is written only when the update changed a row. It uses CreateUserID
                    // -1, and its Insert result is ignored.
                    if (Edit<Tst_TransportFromMst>(model, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == ID)) > 0)
                    {
                        Log_OrderLog model_log = new Log_OrderLog();
                        model_log.ActionType = 1;
                        model_log.CreateUserID = -1;
                        model_log.Descriptions = "用户取消";
                        model_log.OrderCode = "";
                        model_log.RelateID = ID;
                        model_log.RelateType = 0;
                        model_log.Remarks = "";
                       (new Log_OrderLogBLL()).Insert(model_log);
                        return "TRUE";
                    }
                    else
                    {
                        return "删除失败，再试下，不行请联系客服人员";
                    }
                }
            }
        }

        /// <summary>
        /// 依订单日志添加备注
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam InsertFromLog(Log_OrderLog param)
        {
            // The log is inserted first, and the remark is copied onto the transport row only when
            // that insert reports BoolOut true.
            Beyond.Param.Common.RuesltParam result = (new Log_OrderLogBLL()).Insert(param);
            if (result.BoolOut)
            {
                Tst_TransportFromMst model = new Tst_TransportFromMst();
                model.Remarks = param.Remarks;
                // BoolOut is overwritten with the edit outcome, so false can come back even after
                // the log row was inserted.
                result.BoolOut = Edit<Tst_TransportFromMst>(model, new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstID == param.RelateID)) > 0;

            }
            return result;
        }
    }
}
