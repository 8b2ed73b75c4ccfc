/*
 * Supplies the check and problem-item operations for transit parcels. It reads enabled print, app,
 * template and value-added-service settings, and looks up parcels and claims by delivery code.
 * SaveCheckInfo and SetIssueItem load the TR_TransportFromMst row and hand it to AddIssues.
 * AddIssues uses one transaction to set the parcel's ReturnFlag to -1 and insert the Tst_Issue
 * rows, then writes order logs through InsertLog and can email the customer through SendTipsEmail.
 * SaveIussesForClaim follows the same pattern for claim records. ChangeTransportStatus hands the
 * status change to a stored procedure and maps its three-column result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class TR_TransportCheckBLL : BaseBLL
    {
        #region 打印接口相关

      

        public List<Sys_PrintConfigInfo> GetPrintConfig()
        {
            // Only rows whose IsInvalid flag is true are returned; the other arguments are passed
            // as 0 and null, as in the other list reads here.
            return GetList<Sys_PrintConfigInfo>(0, null, new WhereClip<Sys_PrintConfigInfo>(p => p.IsInvalid == true), null);
        }

        public List<Sys_AppConfigSeting> GetAppConfigSeting()
        {
            // Only settings with IsEnable true are returned.
            return GetList<Sys_AppConfigSeting>(0, null, new WhereClip<Sys_AppConfigSeting>(p => p.IsEnable == true), null);
        }

        /// <summary>
        /// 通用面单模板（未删除）
        /// </summary>
        public List<DS_TemplateInfo> GetCommonWaybillTemplate()
        {
            return GetList<DS_TemplateInfo>(0, null, new WhereClip<DS_TemplateInfo>(a => a.DeleteUser == 0), null);
        }

        /// <summary>
        /// 仓库、产品渠道的增值服务设置（完成状态的）
        /// </summary>
        public List<Sys_FinishedAddedServicesSetting> CheckSys_FinishedAddedServicesSetting(int warehouseID, int channelID, string channelCode)
        {
            // All four conditions must match, so a row with the same warehouse and product but a
            // different channel code is not returned; rows with a non-zero DeleteUser are
            // excluded.
            return GetList<Sys_FinishedAddedServicesSetting>(0, null, new WhereClip<Sys_FinishedAddedServicesSetting>(a => a.WareHouseId == warehouseID && a.ProductID == channelID && a.ChannelCode == channelCode && a.DeleteUser == 0), null);
        }
        #endregion
        #region 对外接口

        private TR_TransportOrderMst GetOrderMst(string transportOrderCode)
        {
            // The order header comes through WareHouseApi rather than a query in this class.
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
            // Writes up to two order-log rows. The first is against the parcel, with RelateType 0
            // and the parcel's delivery code. The second is against the order, with RelateType 1
            // and a remark prefixed with the parcel's delivery code, and is written only when the
            // parcel carries an order code that resolves.
            Log_OrderLog mailLog = new Log_OrderLog();
            mailLog.ActionType = 1;
            mailLog.CreateUserID = userId;
            mailLog.Descriptions = logDesc;
            mailLog.OrderCode = transport.OSDeliveryCode;//转运单的系统单号
            mailLog.RelateID = transport.TransportFormMstID;
            mailLog.RelateType = (short)0;
            mailLog.Remarks = remark;
            new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog);
            #endregion
            //根据批次号获取订单信息
            if (!string.IsNullOrEmpty(transport.TransportOrderCode))
            {
                // If the order code does not resolve, the parcel log already inserted stays and
                // the method returns without error.
                TR_TransportOrderMst orderMst = base.Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == transport.TransportOrderCode));
                if (orderMst == null) return;
                #region 订单的日志
                Log_OrderLog mailLog2 = new Log_OrderLog();
                mailLog2.ActionType = 1;
                mailLog2.CreateUserID = userId;
                mailLog2.Descriptions = logDesc;
                mailLog2.OrderCode = orderMst.TransportOrderCode;
                mailLog2.RelateID = orderMst.TransportOrderID;
                mailLog2.RelateType = (short)1;
                mailLog2.Remarks = "转运单下物流号为：" + transport.OSDeliveryCode + " " + remark;
                new Beyond.Business.Log.Log_OrderLogBLL().Insert(mailLog2);
                #endregion
            }
        }

        /// <summary>
        /// Queues an email built from the template found by templateCode (default AssueTips) and
        /// fills the DeliveryCode, Problems and Date tags. When no template is found nothing is
        /// queued. The result is 0 in both cases, so callers cannot tell whether an email was
        /// queued.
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
                emailParam.FromUserID = 7;
                emailParam.SendNow = true;
                emailParam.RelateTemplateID = emailTemplate.RelateTemplateID;
                emailParam.TagParam = new List<EmailTagParam>();
                emailParam.TagParam.Add(new EmailTagParam("DeliveryCode", deliveryCode));
                emailParam.TagParam.Add(new EmailTagParam("Problems", kinds));
                // The Date tag is the current local time with the Chinese year, month and day
                // characters after each part.
                emailParam.TagParam.Add(new EmailTagParam("Date", System.DateTime.Now.ToString("yyyy年MM月dd日")));
                //发送邮件
                Beyond.Business.LogNew.Log_TR_EmailQueueBLL.GetInstance().InsertSend(emailParam);
            }
            return 0;
        }

        #endregion

        #region 查验与问题件
        /// <summary>
        /// 问题件类型(启用)，types 为问题类型，小于1为全部
        /// </summary>
        public List<Tst_IssueKind> GetConfigIssueKinds(int types)
        {
            // types of 0 or below keeps only the enabled filter, and a positive value narrows to
            // that IssueType; sorting by SortCode happens in memory after the query.
            var where = new WhereClip<Tst_IssueKind>(a => a.IsEnabled == true);
            if (types > 0) where.And(a => a.IssueType == types);
            return GetList<Tst_IssueKind>(0, null, where).OrderBy(a => a.SortCode).ToList();
        }

        /// <summary>
        /// 问题件备注模板(该问题类型下启用的问题件)
        /// </summary>
        public List<Tst_IssueRemarkTemplate> GetIssueKinds(int types)
        {
            // Reuses the enabled-kind filter, so remark templates of disabled kinds are dropped;
            // an empty id list returns an empty result without a second query.
            var kindIds = GetConfigIssueKinds(types).Select(a => a.IssueKindID).ToList();
            if (kindIds.Count == 0) return new List<Tst_IssueRemarkTemplate>();
            return GetList<Tst_IssueRemarkTemplate>(0, null, new WhereClip<Tst_IssueRemarkTemplate>(a => kindIds.Contains(a.IssueKindID) && a.DeleteUser == 0)).OrderBy(a => a.SortCode).ToList();
        }

        /// <summary>
        /// 根据外部单号获取预报
        /// </summary>
        public TR_TransportFromMst GetTransportFromMstCheck(string deliverCode)
        {
            // Excludes rows with a non-zero DeleteUser and rows whose StatusFlag is -3.
            return Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == deliverCode && a.DeleteUser == 0 && a.StatusFlag != -3));
        }

        /// <summary>
        /// 通过物流单号查询未检验的预报（userId 为查询人，不参与过滤）
        /// </summary>
        public TR_TransportFromMst GetTransportInfoByDeliveryCode(string code, int userId)
        {
            // Same filter as GetTransportFromMstCheck, further limited to parcels whose
            // ForeignCheckUser is null or 0; userId takes no part in the query.
            return Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3 && (a.ForeignCheckUser == null || a.ForeignCheckUser == 0)));
        }

        /// <summary>
        /// 根据快递单号查询认领单
        /// </summary>
        public List<Tst_TransportClaim> QueryTransportClaimByDeliverCode(string deliverCode)
        {
            return GetList<Tst_TransportClaim>(0, null, new WhereClip<Tst_TransportClaim>(a => a.DeliveryCode == deliverCode && a.DeleteUser == 0));
        }

        /// <summary>
        /// 保存查验问题件(isInstorage 为入库时查验)
        /// </summary>
        public RuesltParam SaveCheckInfo(long transportFormMstId, List<Tst_Issue> issues, bool isInstorage)
        {
            // A missing parcel gives an error result rather than an exception. isInstorage only
            // changes the log description, and email is always requested.
            var mst = Get<TR_TransportFromMst>(a => a.TransportFormMstID == transportFormMstId);
            if (mst == null) return new RuesltParam { BoolOut = false, ErrMsg = "预报单不存在" };
            return AddIssues(mst, issues, isInstorage ? "入库查验问题件" : "查验问题件", true);
        }

        /// <summary>
        /// 标记问题件
        /// </summary>
        public string SetIssueItem(long transportFormMstID, int issueKindID, string remark, bool needSendEmail, System.Diagnostics.Stopwatch stopwatch)
        {
            var mst = Get<TR_TransportFromMst>(a => a.TransportFormMstID == transportFormMstID);
            if (mst == null) return "预报单不存在";
            // The kind must exist and be enabled; a disabled kind gets the same message as a
            // missing one.
            if (GetCount<Tst_IssueKind>(new WhereClip<Tst_IssueKind>(a => a.IssueKindID == issueKindID && a.IsEnabled == true)) == 0) return "问题件类型不存在";
            // Builds one issue with CreateUser 0, so InsertLog records user 0. needSendEmail is
            // stored on the issue as SendEmailId 1 or 0 and also decides whether to email.
            var rp = AddIssues(mst, new List<Tst_Issue> { new Tst_Issue { IssueKindID = issueKindID, Remark = remark ?? "", SendEmailId = needSendEmail ? 1 : 0, CreateUser = 0 } }, "标记问题件", needSendEmail);
            // The outcome goes to the track log with the caller's stopwatch whether or not the
            // save succeeded.
            LogMonitor.InsertTrackLog(new TrackLogInfo
            {
                Context = string.Format("标记问题件 step-2,结果：{0} {1}", rp.BoolOut, rp.ErrMsg), IsNew = true, OrderNo = transportFormMstID.ToString(), Method = "SetIssueItem", Suffix = "SetIssueItem"
            }, stopwatch);
            return rp.BoolOut ? "标记成功" : "标记失败：" + rp.ErrMsg;
        }

        /// <summary>
        /// 保存认领单的问题件，认领单置为问题件
        /// </summary>
        public RuesltParam SaveIussesForClaim(string userCode, List<Tst_IssueForClaim> issues, string deliveryCode, int claimID)
        {
            var rp = new RuesltParam { BoolOut = false };
            // A null or empty list fails before any database work.
            if (issues == null || issues.Count == 0) { rp.ErrMsg = "问题件为空"; return rp; }
            var ts = new TransactionScopeEntity();
            foreach (var issue in issues)
            {
                // Each issue gets the delivery code, Init processing status and the current
                // creation time. Update and delete times are set to StaticConst.DATEBEGIN and
                // their user ids to 0 before the insert is queued.
                issue.DeliveryCode = deliveryCode; issue.ProcessStatus = (int)Beyond.Param.Enum.ProcessStatus.Init; issue.ProcessResult = issue.ProcessResult ?? "";
                issue.CreateTime = DateTime.Now; issue.UpdateTime = StaticConst.DATEBEGIN; issue.UpdateUser = 0; issue.DeleteTime = StaticConst.DATEBEGIN; issue.DeleteUser = 0;
                ts.AddTS(issue);
            }
            // The claim's ReturnFlag is set to -1 in the same transaction, so the inserts and the
            // flag change commit or fail together.
            ts.EditTS(new Tst_TransportClaim { ReturnFlag = -1 }, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == claimID));
            string errMsg = "";
            rp.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            rp.ErrMsg = errMsg;
            // Email is tried only after a successful commit and only when a user code is given.
            // kinds is the names of the referenced kinds, each wrapped in 【】 and joined with no
            // separator; for example, names A and B give 【A】【B】.
            if (rp.BoolOut && !string.IsNullOrEmpty(userCode))
            {
                var user = Get<Mem_UserMst>(a => a.UserCode == userCode && a.DeleteUser == 0);
                var kindIds = issues.Select(a => a.IssueKindID).ToList();
                string kinds = string.Concat(GetList<Tst_IssueKind>(0, null, new WhereClip<Tst_IssueKind>(a => kindIds.Contains(a.IssueKindID))).Select(a => "【" + a.IssueName + "】"));
                if (user != null) SendTipsEmail(user, kinds, deliveryCode);
            }
            return rp;
        }

        /// <summary>
        /// 写入问题件并将包裹置为问题件(ReturnFlag -1)，记日志，按需邮件提醒客户
        /// </summary>
        private RuesltParam AddIssues(TR_TransportFromMst mst, List<Tst_Issue> issues, string logDesc, bool sendEmail)
        {
            var rp = new RuesltParam { BoolOut = false };
            if (issues == null || issues.Count == 0) { rp.ErrMsg = "问题件为空"; return rp; }
            // Value throws if the loaded parcel has no TransportFormMstID.
            long mstId = mst.TransportFormMstID.Value;
            var ts = new TransactionScopeEntity();
            // The parcel flag update is queued ahead of the issue inserts in the same transaction,
            // so neither is applied without the other.
            ts.EditTS(new TR_TransportFromMst { ReturnFlag = -1 }, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == mstId));
            foreach (var issue in issues)
            {
                issue.TransportFormMstID = mstId; issue.ProcessStatus = (int)Beyond.Param.Enum.ProcessStatus.Init; issue.ProcessResult = issue.ProcessResult ?? "";
                issue.CreateTime = DateTime.Now; issue.UpdateTime = StaticConst.DATEBEGIN; issue.UpdateUser = 0; issue.DeleteTime = StaticConst.DATEBEGIN; issue.DeleteUser = 0;
                ts.AddTS(issue);
            }
            string errMsg = "";
            rp.BoolOut = new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref errMsg);
            rp.ErrMsg = errMsg;
            // On failure the framework's error text is returned and no log or email is written.
            if (!rp.BoolOut) return rp;
            // The issue names used in the log remark and the email are fetched by parcel id
            // through Tst_IssueBLL.
            string kinds = new Beyond.Business.Transport.Tst_IssueBLL().GetIssueName(mstId);
            // The log user is the first issue's CreateUser, or 0 when it is null.
            InsertLog(mst, issues[0].CreateUser ?? 0, logDesc, kinds);
            if (sendEmail)
            {
                // The customer is the non-deleted user whose UserCode matches the parcel; if there
                // is none, no email is sent.
                var user = Get<Mem_UserMst>(a => a.UserCode == mst.UserCode && a.DeleteUser == 0);
                if (user != null) SendTipsEmail(user, kinds, mst.OSDeliveryCode);
            }
            return rp;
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
            // All five arguments go to the procedure, and its result is read as a single row of
            // three ints.
            var list = DbHelper.Get<TupleData<int, int, int>>("EXEC [dbo].[Proc_ChangeTransportStatus] @OddNumbers,@CheckStatus,@CreateUser,@CheckRemark,@OperationType",
                new
                {
                    OddNumbers = oddNumbers,
                    CheckStatus = checkStatus,
                    CreateUser = createUser,
                    CheckRemark = checkRemark,
                    OperationType = operationType,
                });

            // A null result leaves BoolOut false and IntOut 0.
            if (list == null)
                return result;
            // BoolOut depends only on the third column being positive; the first two columns are
            // passed back unchanged in IntOut and IntOut2.
            result.BoolOut = list.Item3 > 0;//是否更新操作
            result.IntOut = list.Item1;
            result.IntOut2 = list.Item2;
            return result;
        }
    }
}
