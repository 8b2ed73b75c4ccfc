/*
 * Closes out a problem package. The package's ReturnFlag is reset to 0, and its detail row, if
 * there is one, is stamped with the operator and time. An order log records whether the problem
 * was handled or cancelled, and all of these writes commit in one transaction.
 */
namespace Beyond.Business.TransportNew
{
    using System;

    using Beyond.Param.Common;

    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using Hqew.DMSFrame.Access;
    using Beyond.Business.Common;
    using Beyond.Entity.DBEntity;

    /// <summary>
    /// 问题件处理
    /// </summary>
    public class TR_TransportIssueFromBLL : BaseBLL
    {
        #region
        /// <summary>
        /// HandleOperation
        /// </summary>
        /// <param name="para">参数集</param>
        /// <returns>RuesltParam</returns>
        public RuesltParam HandleOperation(Params para)
        {
            RuesltParam paramOut = new RuesltParam();
            WhereClip<TR_TransportFromMst> where = new WhereClip<TR_TransportFromMst>(et => 
                et.TransportFormMstID == (long)para.IntIn);

            // When no record has this id, nothing is written and BoolOut is false.
            var entity = this.Get<TR_TransportFromMst>(where);

            if (entity!=null)
            {
                var dtl = this.Get<TR_TransportFromDtl>(new WhereClip<TR_TransportFromDtl>(a =>
                    a.TransportFormMstID == entity.TransportFormMstID));

                // ReturnFlag is reset to 0 whether the issue is handled or cancelled, and the
                // whole loaded entity is queued for update.
                entity.ReturnFlag = 0;
                TransactionScopeEntity transactionScopeEntity = new TransactionScopeEntity();
                transactionScopeEntity.EditTS(entity, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == entity.TransportFormMstID));
                // The detail row is optional; when present, only its update time and user change
                // before it is queued.
                if (dtl != null)
                {
                    dtl.UpdateTime = DateTime.Now;
                    dtl.UpdateUser = para.UserID;
                    transactionScopeEntity.EditTS(dtl, new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == entity.TransportFormMstID));
                }

                // 添加日志
                Log_OrderLog log = new Log_OrderLog();
                log.ActionType = 1;
                log.CreateUserID = para.UserID;
                log.OrderCode = entity.OSDeliveryCode;
                log.RelateID = para.IntIn;
                log.RelateType = 0;
                log.CreateTime = DateTime.Now;
                log.StatusFlag = 1;
                // IntIn2 of 0 logs the issue as handled and any other value as cancelled; StrIn
                // becomes the log remark.
                if (0 == para.IntIn2)
                {
                    log.Descriptions = "问题货物已经处理";
                }
                else
                {
                    log.Descriptions = "问题货物已经取消";
                }
                log.Remarks = para.StrIn;
                transactionScopeEntity.AddTS(log);

                TransactionScopeHandler handler = new TransactionScopeHandler();
                string errMsg = string.Empty;
                // The record edit, the optional detail edit and the log are committed together,
                // and BoolOut reports whether the commit succeeded.
                paramOut.BoolOut = handler.Update(transactionScopeEntity, ref errMsg);
            }
            else
            {
                paramOut.BoolOut = false;
            }
            return paramOut;
        }
        #endregion
    }
}
