/*
 * Reads and records delivery issue rows (Tst_Issue) for one transport form, matched by
 * TransportFormMstID. Most reads use the inherited GetCount/GetList with typed WhereClip filters
 * that keep only rows with DeleteUser == 0. Two reads instead build SQL text with the id placed in
 * it and run it through DbHelper. GetIssueName formats the names returned by GetIssueArray.
 * AddIssueByType queues a master-row update, an issue insert and an order-log insert on one
 * TransactionScopeEntity, then hands them to TransactionScopeHandler.Update in a single call.
 */
using Beyond.Business.Dapper;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beyond.Param.Enum;

namespace Beyond.Business.Transport
{
    public class Tst_IssueBLL : BaseBLL
    {
        public int GetIssueCount(int iIssueKindId, long fromMstId)
        {
            // Counts only unfinished, undeleted issues of one kind; the filter matches
            // GetIssuesNoArrearage, so the count equals that list's length.
            int count = GetCount(new WhereClip<Tst_Issue>(w => w.TransportFormMstID == fromMstId && w.IssueKindID == iIssueKindId &&
                                                               w.DeleteUser == 0 && w.ProcessStatus != (int) ProcessStatus.Finish));
            return count;
        }

        /// <summary>
        /// 获取包裹的全部问题件(未删除)
        /// </summary>
        /// <param name="fromMstId"></param>
        /// <returns></returns>
        public List<Tst_Issue> GetIssues(long fromMstId)
        {
            return GetList(new WhereClip<Tst_Issue>(w => w.TransportFormMstID == fromMstId && w.DeleteUser == 0));
        }

        /// <summary>
        /// 获取有效的差异类型数量（去重）
        /// </summary>
        /// <param name="fromMstId"></param>
        /// <returns></returns>
        public DataTable GetIssueArray(long fromMstId)
        {
            // DISTINCT collapses several issues of the same kind into one name row. The LEFT JOIN
            // keeps an issue whose kind row is absent, giving a null IssueName. Rows whose
            // ProcessStatus is 1 are left out.
            var sql = $@"SELECT DISTINCT ik.IssueName FROM dbo.Tst_Issue i  WITH(NOLOCK)
 LEFT JOIN dbo.Tst_IssueKind ik  WITH(NOLOCK) ON i.IssueKindID = ik.IssueKindID
 WHERE i.TransportFormMstID = {fromMstId} AND i.DeleteUser=0 AND i.ProcessStatus<>1";
            return DbHelper.GetDataTable(sql);
        }

        /// <summary>
        /// 获取异常类型名称
        /// </summary>
        /// <param name="fromId"></param>
        /// <returns></returns>
        public string GetIssueName(long fromId)
        {
            var dtWay = new Tst_IssueBLL().GetIssueArray(fromId);
            string strOri = string.Empty;
            if (dtWay != null && dtWay.Rows.Count > 0)
            {
                // The seed is the empty strOri, so the result is just the concatenation. For rows
                // "A" and "B" it gives "【A】【B】"; a null name gives "【】", and an empty or null
                // table leaves the empty string.
                strOri += dtWay.Rows.Cast<DataRow>().Aggregate(strOri, (current, dataRow) => current + $"【{dataRow["IssueName"]}】");
            }
            return strOri;
        }

        /// <summary>
        /// 提交配送异常
        /// </summary>
        /// <returns></returns>
        public bool AddIssueByType(TR_TransportFromMst fromMst, Tst_IssueKind issueKind, int userId)
        {
            if (issueKind==null) return false;

            TransactionScopeEntity tsEntity = new TransactionScopeEntity();

            //更新主表异常标识【1卸货异常，0正常】-1异常发起，0-未异常
            long? transportFormMstID=fromMst.TransportFormMstID;
            // Only queued here; nothing reaches the database until tsHandler.Update runs below. It
            // sets ReturnFlag to -1 on the master row with this id.
            tsEntity.EditTS(new TR_TransportFromMst
            {
                ReturnFlag = -1
            }, new WhereClip<TR_TransportFromMst>(p => p.TransportFormMstID == transportFormMstID));

            //主表录入
            var issue = new Tst_Issue
            {
                TransportFormMstID = fromMst.TransportFormMstID,
                IssueKindID = issueKind == null ? -1 : issueKind.IssueKindID,
                ProcessStatus = (int)ProcessStatus.Init,
                ProcessResult = string.Empty,
                SendEmailId = 1,
                CreateUser = userId,
                CreateTime = DateTime.Now,
                UpdateTime = StaticConst.DATEBEGIN,
                UpdateUser = 0,
                DeleteTime = StaticConst.DATEBEGIN,
                DeleteUser = 0
            };
            // The new row has DeleteUser 0 and Init status, so the read methods in this class and
            // the unfinished-only filters both include it.
            tsEntity.AddTS(issue);

            // The log links back through RelateID to the master id and copies issueKind.Remark
            // into both Descriptions and Remarks.
            Log_OrderLog logEntity = new Log_OrderLog()
            {
                ActionType = (int)OrderAction.DeliveryNoteException,   //配送异常
                CreateUserID = userId,
                Descriptions = issueKind.Remark,
                OrderCode = fromMst.OSDeliveryCode,
                RelateID = fromMst.TransportFormMstID,
                RelateType = (short)CSTEnum.RateType.配送,
                CreateTime = DateTime.Now,
                StatusFlag = (short)CSTEnum.StatusFlag.Enable,
                Remarks = issueKind.Remark
            };
            tsEntity.AddTS(logEntity);


            TransactionScopeHandler tsHandler = new TransactionScopeHandler();
            string errMsg = "";
            // Any error text lands in errMsg but is not returned, so callers see only the boolean.
            bool blRet = tsHandler.Update(tsEntity, ref errMsg);

            return blRet;
        }

        /// <summary>
        /// 获取该配送单当前异常
        /// </summary>
        /// <param name="fromMstId"></param>
        /// <returns></returns>
        public List<Tst_IssueKind> GetIssuesByFromMstId(long fromMstId)
        {
            // The inner join plus IsEnabled=1 drops issues whose kind is disabled or missing.
            // Unlike GetIssueArray, finished issues are kept here.
            var sql = @"select distinct tik.IssueKindID,tik.IssueName  from Tst_Issue ti inner join Tst_IssueKind tik on ti.IssueKindID=tik.IssueKindID
where ti.TransportFormMstID={0} and ti.DeleteUser=0 and tik.IsEnabled=1";
            var issueNames =DbHelper.GetList<Tst_IssueKind>(string.Format(sql, fromMstId));
            return issueNames;
        }

        /// <summary>
        /// 获取该配送单某类型未处理(未删除)的问题件
        /// </summary>
        /// <param name="fromMstId"></param>
        /// <param name="iIssueKindId"></param>
        /// <returns></returns>
        public List<Tst_Issue> GetIssuesNoArrearage(long fromMstId, int iIssueKindId)
        {
            // Unfinished issues of one kind only. A finished or deleted row is excluded, so an
            // empty list means nothing of that kind is still open.
            return GetList(new WhereClip<Tst_Issue>(w => w.TransportFormMstID == fromMstId && w.IssueKindID == iIssueKindId &&
                                                         w.DeleteUser == 0 && w.ProcessStatus != (int)ProcessStatus.Finish));
        }

        /// <summary>
        /// 获取该配送单某类型未删除的问题件(含已处理)
        /// </summary>
        /// <param name="fromMstId"></param>
        /// <param name="iIssueKindId"></param>
        /// <returns></returns>
        public List<Tst_Issue> GetIssuesByKindId(long fromMstId, int iIssueKindId)
        {
            // Same as above but keeps finished issues; only deleted rows are excluded.
            return GetList(new WhereClip<Tst_Issue>(w => w.TransportFormMstID == fromMstId && w.IssueKindID == iIssueKindId && w.DeleteUser == 0));
        }
    }
}
