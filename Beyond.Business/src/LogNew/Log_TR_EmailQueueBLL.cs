/*
 * Stores outgoing emails in the Log_EmailQueue table and can send them at once. InsertSend fills
 * queue defaults and adds the row. When SendNow is set, it sends through EmailHelper's template
 * mail and writes the outcome back onto that row by AutoID. SingleThreaSend runs the same path on
 * a thread-pool thread, where its result does not reach the caller.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param.Log;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Common;
using Beyond.Common.Mail;
using BeyondV3.Utility;

namespace Beyond.Business.LogNew
{
    /// <summary>
    /// EMAIL日志管理
    /// </summary>
    public class Log_TR_EmailQueueBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Shared instance, created by the first GetInstance call.
        /// </summary>
        static Log_TR_EmailQueueBLL __instance = null;

        public static Log_TR_EmailQueueBLL GetInstance()
        {
            if (__instance == null) __instance = new Log_TR_EmailQueueBLL();
            return __instance;
        }

        /// <summary>
        /// 立即发送数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool InsertSend(Beyond.Param.Log.Log_EmailQueueEX entity)
        {
            // An empty recipient returns false before any row is written.
            if (string.IsNullOrEmpty(entity.ToEMail)) return false;

            entity.SendFlag = false;
            entity.CreateTime = DateTime.Now;
            if (!entity.PlanSendTime.HasValue) entity.PlanSendTime = StaticConst.DATEBEGIN;
            entity.TryCount = 0;
            entity.RelateID = 0;
            // A missing sender user becomes 7, and a missing sender address or name becomes an
            // empty string.
            if (!entity.FromUserID.HasValue) entity.FromUserID = 7;
            if (string.IsNullOrEmpty(entity.FromEMail)) entity.FromEMail = "";
            if (string.IsNullOrEmpty(entity.FromEMailName)) entity.FromEMailName = "";
            entity.SendTime = StaticConst.DATEBEGIN;
            entity.SuccessFlag = false;
            entity.SystemLog = "";

            try
            {
                // AddReturnID yields the new row's AutoID, which is used below to update the same
                // row.
                var num = this.AddReturnID(entity);

                if (num > 0)
                {
                    #region 是否立即发送数据
                    // Without SendNow the row stays in the queue with SendFlag false.
                    if (entity.SendNow)
                    {
                        string msg1 = string.Empty;

                        Log_EmailQueue modelUpt = new Log_EmailQueue();

                        modelUpt.SendFlag = true;
                        string fromEmail = "";

                        #region 发送由Email的模版去定义
                        entity.TagParam.AddRange(new List<EmailTagParam>
                        {
                            new EmailTagParam("Domain", DomainURLConfigInfo.SSODomain),
                            new EmailTagParam("copy","&copy;")
                        });

                        string EMailHTMLBody = entity.EMailHTMLBody;
                        // The helper can rewrite the body and sender address through the ref
                        // arguments; both are copied to the row whether or not the send worked,
                        // and msg1 carries the failure text.
                        bool successTemplate = EmailHelper.SmtpMailToUser(entity.RelateTemplateID, entity.ToEMail, entity.ToEMail, entity.EMailTitle, ref EMailHTMLBody, ref fromEmail, entity.TagParam, ref msg1);
                        if (successTemplate)
                        {
                            modelUpt.SuccessFlag = true;
                            modelUpt.FromEMail = fromEmail;
                        }
                        else
                        {
                            modelUpt.SuccessFlag = false;
                            modelUpt.FromEMail = fromEmail;
                            modelUpt.SystemLog = msg1;
                        }
                        #endregion
                        modelUpt.EMailHTMLBody = EMailHTMLBody;
                        modelUpt.SendTime = DateTime.Now;

                        // Only SendFlag, SuccessFlag, FromEMail, EMailHTMLBody, SendTime and, on
                        // failure, SystemLog are updated.
                        this.Edit(modelUpt, new WhereClip<Log_EmailQueue>(a => a.AutoID == num));
                     }
                    #endregion

                    // True means the row was added; a failed immediate send still returns true,
                    // with the failure kept in SuccessFlag and SystemLog.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // An exception from the insert, the send or the update returns false, even when
                // the row was already added.
                if (ex.InnerException != null) ex = ex.InnerException;
                return false;
            }
            return false;
        }

        /// <summary>
        /// 单线程发送邮件
        /// </summary>
        /// <param name="emailQueue"></param>
        public void SingleThreaSend(Log_EmailQueueEX emailQueue)
        {
            //开线程去发送
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadSend), emailQueue);
        }

        /// <summary>
        /// 单线程
        /// </summary>
        /// <param name="emailQueue"></param>
        void ThreadSend(object emailQueue)
        {
           // Runs on a pool thread; the flag InsertSend returns is dropped.
           InsertSend((Log_EmailQueueEX)emailQueue);
        }
    }
}
