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
            return Get<Tst_TransportClaim>(null, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == ID));
        }


        /// <summary>
        /// 插入修改备注日志记录并更新运输单中的备注
        /// </summary>
        public RuesltParam InsertClaimLog(Log_OrderLog param)
        {
            // The claim remark is updated only when the log insert reports success.
            RuesltParam m = new Log_OrderLogBLL().Insert(param);
            if (m.BoolOut)
            {
                Tst_TransportClaim mst = new Tst_TransportClaim();
                mst.Remark = param.Remarks;
                // BoolOut becomes false when no claim row matches RelateID, though the log row is
                // already inserted.
                m.BoolOut = Edit(mst, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.RelateID)) > 0;
            }
            return m;
        }

        /// <summary>
        /// 修改运单重量,记录日志
        /// </summary>
        public bool UpdateWeight(Params param)
        {
            // Only claims with StatusFlag 0 qualify. Otherwise this returns false and nothing is
            // written.
            Tst_TransportClaim mst = Get<Tst_TransportClaim>(
                  new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.LongIn && a.StatusFlag == 0));
            if (mst == null) return false;
            // The log is built before TotalWeight is overwritten, so Remarks records the old
            // weight, e.g. "运单重量由12.5更改为15".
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
            // The claim edit and the log insert go into one transaction scope so they are applied
            // together by the same Update call.
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(mst, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == mst.TransportClaimID));
            ts.AddTS(logInfo);
            TransactionScopeHandler ss = new TransactionScopeHandler();
            string strRes = "";
            return ss.Update(ts, ref strRes);
        }
    }
}
