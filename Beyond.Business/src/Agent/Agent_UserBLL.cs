/*
 * Business layer for agent accounts, built on BaseBLL's Get, GetList, Edit and AddReturnID calls
 * against Mem_UserMst and Agent_User. Login looks up an agent by email and password. The other
 * methods insert or update an Agent_User row keyed by UserID, read one row, or list non-deleted
 * rows by optional filters. PayForAmount raises an agent's TotalAmount first, then writes a wallet
 * log and a wallet transaction record in one transaction, and puts the balance back if that
 * transaction fails. The methods keep no state between calls.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Admin;
using Beyond.Common;
using Hqew.DMSFrame.Access;
using Beyond.Param.Enum;

namespace Beyond.Business.Agent
{
    public class Agent_UserBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 登录功能
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Mem_UserMst Login(LoginParam param)
        {
            Mem_UserMst entity = new Mem_UserMst()
            {
                UserID = 0
            };
            // An empty or null password returns null before any query runs, so a blank password
            // never reaches the lookup.
            if (string.IsNullOrEmpty(param.Password))
            {
                return null;
            }
            // Only a row with DeleteUser 0, flagged IsAgent, whose EMail equals the supplied
            // UserName and whose Password matches is returned; no match gives null.
            var result = base.Get<Mem_UserMst>(where: new WhereClip<Mem_UserMst>(p => p.EMail == param.UserName && p.Password == param.Password && p.DeleteUser == 0 && p.IsAgent == true));
            if (result == null)
            {
                return null;
            }
            // This second comparison runs in memory as an exact, case-sensitive string compare, so
            // a row the database matched under a looser comparison is still rejected.
            if (result.Password != param.Password)
            {
                return null;
            }
            return result;
        }


        /// <summary>
        /// 新增编辑
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool AddOrEditAgentUser(Agent_User entity)
        {

            // A positive UserID updates the row with that UserID, while zero or negative inserts a
            // new row; either way the result is true only when the base call returns more than
            // zero.
            if (entity.UserID > 0)
            {
                WhereClip<Agent_User> where = new WhereClip<Agent_User>(et => et.UserID == entity.UserID);
                return base.Edit<Agent_User>(entity, where)>0;
            }
            return base.AddReturnID<Agent_User>(entity)>0;
        }

      

        /// <summary>
        /// 明细
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public Agent_User GetAgentUserDetail(int UserID)
        {
            // Looks up by UserID alone, so a row with non-zero DeleteUser is still returned.
            WhereClip<Agent_User> where = new WhereClip<Agent_User>(et => et.UserID == UserID);
            return base.Get<Agent_User>(where);
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool EnableOrDisable(Agent_User entity)
        {
            // Same update as the edit branch of AddOrEditAgentUser: the entity is written to the
            // row with its UserID, and the result is true when Edit returns more than zero.
            WhereClip<Agent_User> where = new WhereClip<Agent_User>(et => et.UserID == entity.UserID);
            return base.Edit<Agent_User>(entity, where)>0;
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool PayForAmount(Params entity)
        {
            decimal? currentAmount = 0;
            WhereClip<Agent_User> where = new WhereClip<Agent_User>(et => et.UserID == entity.UserID);
            Agent_User agent = base.Get<Agent_User>(where);
            if (agent != null)
            {
                // currentAmount keeps the balance before the recharge and is recorded as
                // CurrentAmount on the wallet transaction; e.g. balance 100 and StrIn "50" give
                // TotalAmount 150 with CurrentAmount 100.
                currentAmount = agent.TotalAmount;
                // StrIn is parsed with Convert.ToDecimal, which throws on non-numeric text and
                // reads null as 0.
                agent.TotalAmount = agent.TotalAmount + Convert.ToDecimal(entity.StrIn);
            }
            else
            {
                return false;
            }
            // The balance is saved before the records; if this update reports no row, nothing is
            // logged and false is returned.
            if (this.Edit<Agent_User>(agent, where) > 0)
            {

                // Both records are queued on one TransactionScopeEntity and written together by
                // TransactionScopeHandler.Update.
                TransactionScopeEntity transaction = new TransactionScopeEntity();

                Agent_Fin_UserWallet_Log wallet_Log = new Agent_Fin_UserWallet_Log()
                {
                    Amount = Convert.ToDecimal(entity.StrIn),
                    CreateTime = DateTime.Now,
                    CreateUser = entity.IntIn,
                    PayID = -1,
                    PayRelateCode = "",
                    PayRelateGUID = Guid.Empty,
                    PayRelateType = (short)PayRelateType.重置操作,
                    UserID = entity.UserID
                };
                transaction.AddTS(wallet_Log);

                Agent_Fin_UserWalletTransaction userWalletTransaction = new Agent_Fin_UserWalletTransaction()
                {
                    CreateTime = DateTime.Now,
                    Amount = Convert.ToDecimal(entity.StrIn),
                    Memo = string.IsNullOrEmpty(entity.StrIn2) ? "" : entity.StrIn2,
                    PayRelateType = wallet_Log.PayRelateType,
                    PayID = -1,
                    PayName = "",
                    PayRelateCode = "",
                    UserID = entity.UserID,
                    CurrentAmount = currentAmount
                };
                transaction.AddTS(userWalletTransaction);

                string message = "";
                if (new TransactionScopeHandler().Update(transaction, ref message))
                {
                    return true;
                }
                // The transaction failed, so the amount added earlier is subtracted and saved
                // again, e.g. 150 back to 100; false is returned whatever this Edit reports.
                agent.TotalAmount = agent.TotalAmount - Convert.ToDecimal(entity.StrIn);
                this.Edit<Agent_User>(agent, where);
                return false;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 获取Agent列表集合
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public List<Agent_User> GetUserList(PageParam para)
        {
            WhereClip<Agent_User> where = new WhereClip<Agent_User>(et =>  et.DeleteUser == 0);
            // Each non-empty text filter adds a contains match, e.g. StrIn "Li" matches TrueName
            // like %Li%; StrIn2 does the same on EMail.
            if (!string.IsNullOrEmpty(para.StrIn))
            {
                where.And(et => et.TrueName.Like("%" + para.StrIn + "%"));
            }
            if (!string.IsNullOrEmpty(para.StrIn2))
            {
                where.And(et => et.EMail.Like("%" + para.StrIn2 + "%"));
            }
            // An IntIn of -1 means no Status filter, and any other value must equal Status; rows
            // with non-zero DeleteUser are always excluded.
            if (para.IntIn != -1)
            {
                where.And(et => et.Status == para.IntIn);
            }
            var result = base.GetList<Agent_User>(where: where);
            return result;
        }

    }
}
