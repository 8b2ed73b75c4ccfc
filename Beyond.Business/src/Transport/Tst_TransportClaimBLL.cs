/*
 * Business logic for transport claims: looking one up by ID, logging a remark change, changing the
 * waybill weight, and copying a claim's measurements onto its matching forecast order. Multi-table
 * writes are queued into a TransactionScopeEntity and committed together through
 * TransactionScopeHandler.Update. InsertClaimLog instead makes two separate calls: it inserts the
 * log, then edits the claim.
 */
using Beyond.Business.Log;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Linq.Expressions;

namespace Beyond.Business.Transport
{
    public class Tst_TransportClaimBLL : BaseBLL
    {
        public Tst_TransportClaim GetEntity(int ID)
        {
            // Matches on TransportClaimID. Callers treat a null result as "no such claim".
            return Get<Tst_TransportClaim>(null, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == ID));
        }


        /// <summary>
        /// 插入修改备注日志记录并更新运输单中的备注
        /// </summary>
        public RuesltParam InsertClaimLog(Log_OrderLog param)
        {
            RuesltParam m = new Log_OrderLogBLL().Insert(param);
            // The claim is only edited after the log insert succeeds. BoolOut is then overwritten
            // with whether the edit changed at least one row.
            if (m.BoolOut)
            {
                // A fresh entity carrying only the remark serves as the update values. It is
                // matched to the claim through the log's RelateID.
                Tst_TransportClaim mst = new Tst_TransportClaim();
                mst.Remark = param.Remarks;
                m.BoolOut = Edit(mst, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.RelateID)) > 0;
            }
            return m;
        }

        /// <summary>
        /// 修改运单重量,记录日志
        /// </summary>
        public bool UpdateWeight(Params param)
        {
            Tst_TransportClaim mst = Get<Tst_TransportClaim>(
                  new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.LongIn && a.StatusFlag == 0));
            if (mst == null) return false;
            // The log is built before TotalWeight is overwritten, so Remarks records the old value
            // next to the new one from Money1.
            var logInfo = new Log_OrderLog
            {
                ActionType = 0,
                CreateUserID = param.UserID,
                Descriptions = "备注",
                OrderCode =  "",
                RelateID = (long?)mst.TransportClaimID,
                RelateType = 3,
                CreateTime = DateTime.Now,
                StatusFlag = 1,
                Remarks = "运单重量由" + mst.TotalWeight + "更改为" + param.Money1 + "",
            };
            mst.TotalWeight = param.Money1;
            mst.UpdateTime = DateTime.Now;
            mst.UpdateUser = param.UserID;
            // The weight edit and the log insert are queued together so that Update commits both.
            // The message it returns is discarded.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(mst, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == mst.TransportClaimID));
            ts.AddTS(logInfo);
            TransactionScopeHandler handler = new TransactionScopeHandler();
            string strRes = "";
            return handler.Update(ts, ref strRes);
        }

        /// <summary>
        /// 导出认领数据:认领单(IntIn)量得的重量、体积写到同单号的预报单及其明细上,同一事务提交;
        /// 认领单或预报单不存在时返回false
        /// </summary>
        public bool DataExportClaim(Params param)
        {
            Tst_TransportClaim claim = GetEntity(param.IntIn);
            if (claim == null) return false;
            // The forecast is the undeleted one (DeleteUser 0) whose OSDeliveryCode equals the
            // claim's DeliveryCode.
            TR_TransportFromMst mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == claim.DeliveryCode && a.DeleteUser == 0);
            if (mst == null) return false;
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(new TR_TransportFromMst { Weight = claim.Weight }, a => a.TransportFormMstID == mst.TransportFormMstID);
            // Every detail row under that master receives the same volume, units and total weight.
            ts.EditTS(new TR_TransportFromDtl { Volume = claim.Volume, LengthUnit = claim.LengthUnit, WeightUnit = claim.WeightUnit, TotalWeight = claim.TotalWeight }, a => a.TransportFormMstID == mst.TransportFormMstID);
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg);
        }
    }
}
