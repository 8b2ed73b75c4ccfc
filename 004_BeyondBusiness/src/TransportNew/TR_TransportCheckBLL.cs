using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Beyond.Entity.DBEntity;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.Api;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Business.API;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.SystemBase;
using Beyond.Entity;
using Beyond.Param.Log;
using Beyond.Param;
using Newtonsoft.Json;
using Beyond.Business.Dapper;
using QUADARIO.EntityDto;
using Newtonsoft.Json.Linq;
using Beyond.Common;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Business logic for print and app settings, order logs, customer emails and inspection status
    /// updates.
    /// </summary>
    public class TR_TransportCheckBLL : BaseBLL
    {
        #region 打印接口相关

      

        public List<Sys_PrintConfigInfo> GetPrintConfig()
        {
            // Only print configs with IsInvalid true are returned; the 0 and nulls ask for every
            // matching row with no ordering.
            return GetList<Sys_PrintConfigInfo>(0, null, new WhereClip<Sys_PrintConfigInfo>(p => p.IsInvalid == true), null);
        }

        public List<Sys_AppConfigSeting> GetAppConfigSeting()
        {
            // Only app settings with IsEnable true are returned.
            return GetList<Sys_AppConfigSeting>(0, null, new WhereClip<Sys_AppConfigSeting>(p => p.IsEnable == true), null);
        }
        #endregion
        #region 对外接口

        private TR_TransportOrderMst GetOrderMst(string transportOrderCode)
        {
            return new WareHouseApi().getTransportOrderMst(transportOrderCode);
        }
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="transport"></param>
        /// <param name="userId"></param>
        /// <param name="logDesc"></param>
        /// <param name="remark"></param>
        private void InsertLog(TR_TransportFromMst transport, int userId, string logDesc, string remark)
        {
            #region 转运单的日志
            Log_OrderLog mailLog = new Log_OrderLog();
            mailLog.ActionType = 1;
            mailLog.CreateUserID = userId;
            mailLog.Descriptions = logDesc;
            // The first log is tied to the transport form (RelateType 0) under its system delivery
            // code.
            mailLog.OrderCode = transport.OSDeliveryCode;//转运单的系统单号
            mailLog.RelateID = transport.TransportFormMstID;
            mailLog.RelateType = (short)0;
            mailLog.Remarks = remark;
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog);
            #endregion
            //根据批次号获取订单信息
            if (!string.IsNullOrEmpty(transport.TransportOrderCode))
            {
                TR_TransportOrderMst orderMst = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == transport.TransportOrderCode));
                // If the linked order row is not found, only the form log is written and the
                // method ends quietly.
                if (orderMst == null) return;
                #region 订单的日志
                Log_OrderLog mailLog2 = new Log_OrderLog();
                mailLog2.ActionType = 1;
                mailLog2.CreateUserID = userId;
                mailLog2.Descriptions = logDesc;
                mailLog2.OrderCode = orderMst.TransportOrderCode;
                mailLog2.RelateID = orderMst.TransportOrderID;
                mailLog2.RelateType = (short)1;
                // The order log copies the form's delivery code into its remark so the entry can
                // be traced back to the form.
                mailLog2.Remarks = "转运单下物流号为：" + transport.OSDeliveryCode + " " + remark;
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog2);
                #endregion
            }
        }

        /// <summary>
        /// Sends nothing when no template has the given code; the return value is always 0 whether
        /// or not a mail was queued.
        /// </summary>
        private int SendTipsEmail(Mem_UserMst user, string kinds, string deliveryCode, string templateCode = "AssueTips")
        {
            //获取邮件模版
            Sys_EmailTemplate emailTemplate = Beyond.Business.SystemBase.Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode(templateCode);
            if (emailTemplate != null)
            {
                var emailParam = new Log_EmailQueueEX();
                emailParam.ToUserGUID = user.UserGuid;
                emailParam.ToUserID = user.UserID;
                emailParam.ToEMail = user.EMail;
                emailParam.EMailTitle = emailTemplate.TemplateName;
                emailParam.EMailHTMLBody = emailTemplate.Content;
                emailParam.EMailTextBody = "";
                emailParam.SystemFlag = true;
                emailParam.TemplateID = emailTemplate.TemplateID;
                emailParam.SendType = (int)1;
                // The sender is fixed as user 7 for every tips email.
                emailParam.FromUserID = 7;
                emailParam.SendNow = true;
                emailParam.RelateTemplateID = emailTemplate.RelateTemplateID;
                emailParam.TagParam = new List<EmailTagParam>();
                emailParam.TagParam.Add(new EmailTagParam("DeliveryCode", deliveryCode));
                emailParam.TagParam.Add(new EmailTagParam("Problems", kinds));
                // The Date tag is today's local date in Chinese form, for example 2 March of a
                // year renders as year年03月02日.
                emailParam.TagParam.Add(new EmailTagParam("Date", System.DateTime.Now.ToString("yyyy年MM月dd日")));
                //发送邮件
                Beyond.Business.LogNew.Log_TR_EmailQueueBLL.GetInstance().InsertSend(emailParam);
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// 更新转运单打印状态
        /// </summary>
        public RuesltParam ChangeTransportStatus(string oddNumbers, int checkStatus, int createUser, string checkRemark,int operationType)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;
            // The procedure is expected to return one row of three ints: Item1 and Item2 are
            // copied to the result and Item3 tells whether anything was updated.
            var list = DbHelper.Get<TupleData<int, int, int>>("EXEC [dbo].[Proc_ChangeTransportStatus] @OddNumbers,@CheckStatus,@CreateUser,@CheckRemark,@OperationType",
                new
                {
                    OddNumbers = oddNumbers,
                    CheckStatus = checkStatus,
                    CreateUser = createUser,
                    CheckRemark = checkRemark,
                    OperationType = operationType,
                });

            // When the procedure returns no row, the result stays at BoolOut false and IntOut 0.
            if (list == null)
                return result;
            result.BoolOut = list.Item3 > 0;//是否更新操作
            result.IntOut = list.Item1;
            result.IntOut2 = list.Item2;
            return result;
        }
    }
}
