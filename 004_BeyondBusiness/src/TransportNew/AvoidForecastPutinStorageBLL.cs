using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Business.Common;
using Beyond.Param;
using Beyond.Param.Charging;
using MariaDbSqlClient;
using Beyond.Business.Dapper;
using QUADARIO.EntityDto;
using Newtonsoft.Json;

namespace Beyond.Business.TransportNew
{
    public class AvoidForecastPutinStorageBLL : BaseBLL
    {

        /// <summary>
        /// 根据UPC条码获取UPC库信息(未删除)
        /// </summary>
        public Sys_UPCInfo GetSysUpcInfo(string upcCode)
        {
            if (string.IsNullOrEmpty(upcCode)) return null;
            upcCode = upcCode.Trim();
            return Get<Sys_UPCInfo>(new WhereClip<Sys_UPCInfo>(a => a.UPCCode == upcCode && a.DeleteUser == 0));
        }

        /// <summary>
        /// 根据OS单号取预报与认领单(判断打印的面单用)：StrOut 预报JSON，StrOut2 认领单JSON
        /// </summary>
        public RuesltParam GetFromMstAndClaimByDeliveryCode(string code)
        {
            var result = new RuesltParam { BoolOut = false };
            var mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3));
            var claim = Get<Tst_TransportClaim>(new WhereClip<Tst_TransportClaim>(a => a.DeliveryCode == code && a.DeleteUser == 0));
            if (mst == null && claim == null)
            {
                result.ErrMsg = "订单信息不存在!";
                return result;
            }
            result.StrOut = mst == null ? "" : JsonConvert.SerializeObject(mst);
            result.StrOut2 = claim == null ? "" : JsonConvert.SerializeObject(claim);
            result.ErrMsg = "";
            result.BoolOut = true;
            return result;
        }

        #region 验证自提预报件重量（国家材积）
     
        /// <summary>
        /// 插入问题件
        /// </summary>
        private RuesltParam InsertIssue(string OSDeliveryCode, long? intFormMstID, int? userId, List<Tst_Issue> objIssueList)
        {
            // Success is assumed until the transaction commit fails; only that failure sets
            // BoolOut to false.
            RuesltParam objResult = new RuesltParam { BoolOut = true };
            var objTrans = new Hqew.DMSFrame.Entity.TransactionScopeEntity();

            // Runs before the loop because the loop overwrites IssueKindID. Any issue still
            // without a kind (null or 0) marks the form with ReturnFlag -1.
            if (objIssueList.Count(a => (a.IssueKindID ?? 0) == 0) > 0)
            {
                //问题件更改客人已提交下单
                var objTransportFromMst_update = new TR_TransportFromMst { ReturnFlag = -1 };
                objTrans.EditTS(objTransportFromMst_update, new WhereClip<TR_TransportFromMst>(p => p.TransportFormMstID == intFormMstID));
            }

            //数据库插入问题件记录
            foreach (var objIssue in objIssueList)
            {
                // Issues with no kind stay unprocessed (0). A positive kind is logged as an
                // over-volume or overweight self-pickup with status 1.
                int flag = 0;
                string resultInfo = "标记为问题件";
                if (objIssue.IssueKindID > 0)
                {
                    flag = 1;
                    resultInfo = "自提超体积货物（或超重）";
                }
                // ProcessResult carries the issue kind name in. It is resolved to a kind ID here,
                // then cleared below.
                var programIssue = Get<Tst_IssueKind>(new WhereClip<Tst_IssueKind>(p => p.IssueName == objIssue.ProcessResult));
                objIssue.TransportFormMstID = intFormMstID;
                // If no kind has that name, the ID becomes -1, so unmatched names stay stored but
                // never link to a real kind.
                objIssue.IssueKindID = programIssue == null ? -1 : programIssue.IssueKindID;
                objIssue.ProcessStatus = flag;
                objIssue.ProcessResult = string.Empty;
                objIssue.SendEmailId = 1;
                objIssue.CreateUser = userId;
                objIssue.CreateTime = DateTime.Now;
                objIssue.UpdateTime = StaticConst.DATEBEGIN;
                objIssue.UpdateUser = 0;
                objIssue.DeleteTime = StaticConst.DATEBEGIN;
                objIssue.DeleteUser = 0;

                // Nothing is written yet. Issues and logs are queued on objTrans and committed
                // together below.
                objTrans.AddTS(objIssue);

                //问题件操作日志
                Log_OrderLog objODLog_ = new Log_OrderLog();
                objODLog_.ActionType = 1;
                objODLog_.CreateUserID = userId;
                objODLog_.Descriptions = resultInfo;
                objODLog_.OrderCode = OSDeliveryCode;
                objODLog_.RelateID = intFormMstID;
                objODLog_.RelateType = 0;
                objODLog_.CreateTime = DateTime.Now;
                objODLog_.StatusFlag = 1;
                // Remarks is built as resultInfo + Remark. A null Remark joins as empty in C#, so
                // the remark becomes just resultInfo.
                objODLog_.Remarks = resultInfo + objIssue.Remark;
                objTrans.AddTS(objODLog_);
            }

            TransactionScopeHandler handle = new TransactionScopeHandler();
            string error = "";
            // The form update, issues and logs commit together in one call. If it fails, none of
            // them is written, and the error comes back in ErrMsg.
            var flagUpdate = handle.Update(objTrans, out error);
            if (!flagUpdate)
            {
                objResult.BoolOut = flagUpdate;
                objResult.ErrMsg = error;

                return objResult;
            }

            return objResult;

        }

        #endregion
        
        /// <summary>
        /// Counts orders in one warehouse and product channel that use the same ID card and have
        /// StatusFlag below 4. A positive transportOrderID leaves that order out, so an order being
        /// edited does not count itself.
        /// </summary>
        public int GetIDCardCountByParam(int warehouseID, int productChannelID, string idCard, long transportOrderID)
        {
            // A null or empty ID card returns 0 without touching the database.
            if (string.IsNullOrEmpty(idCard))
            {
                return 0;
            }

            var sql = @"SELECT  COUNT(1)  FROM dbo.TR_TransportOrderMst orderMst WITH ( NOLOCK )
                LEFT JOIN dbo.TR_TransportOrderDtl orderDtl WITH ( NOLOCK ) 
				ON orderDtl.TransportOrderID = orderMst.TransportOrderID
				LEFT JOIN dbo.TR_TransportFromMst as form WITH ( NOLOCK )
				on orderMst.TransportOrderCode=form.TransportOrderCode
				WHERE orderMst.StatusFlag<4 and orderMst.WarehouseID=@WarehouseID
				AND form.ProductChannelID=@ProductChannelID
                AND orderDtl.IDCard = @IDCard";
            if (transportOrderID > 0)
            {
                // The ID is a long, so appending it keeps the SQL numeric. The other values go in
                // as parameters.
                sql +=" AND orderMst.TransportOrderID<>" +transportOrderID;
            }
            var param = new
            {
                WarehouseID = warehouseID,
                ProductChannelID = productChannelID,
                IDCard = idCard
            };
            return DbHelper.Get<int>(sql, param);
        }
    }
}
