/*
 * Backs a warehouse flow for receiving parcels that arrive without a prior forecast. The lookup
 * helpers return UPC data, existing forecast and claim records, and a member's country and product
 * options, all packed into a RuesltParam. AvoidForecastWarehousing then records the parcel as a
 * forecast that is already in storage. It inserts the master row first to get its ID, adds the
 * item rows, and commits the detail, new products and order log in one transaction. If that commit
 * fails, the master is soft-deleted. Problem parcels are registered afterwards through InsertIssue
 * in a separate transaction.
 */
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
            // A null or empty code returns null without querying; otherwise the code is trimmed
            // before the lookup.
            if (string.IsNullOrEmpty(upcCode)) return null;
            return new SystemBase.Sys_UPCInfoBLL().GetSysUpcInfo(upcCode.Trim());
        }

        /// <summary>
        /// 根据OS单号取预报与认领单(判断打印的面单用)：StrOut 预报JSON，StrOut2 认领单JSON
        /// </summary>
        public RuesltParam GetFromMstAndClaimByDeliveryCode(string code)
        {
            var result = new RuesltParam { BoolOut = false };
            // Soft-deleted forecasts and cancelled ones (StatusFlag -3) are ignored, while the
            // claim lookup excludes only deleted rows.
            var mst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3));
            var claim = Get<Tst_TransportClaim>(new WhereClip<Tst_TransportClaim>(a => a.DeliveryCode == code && a.DeleteUser == 0));
            // Only one of the two records has to exist. A missing one is serialized as an empty
            // string, so the caller can tell which of them was found.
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

        /// <summary>
        /// 免预报入库选项：按会员编号(可限定来源站点，逗号分隔)取会员，StrOut 为国家列表JSON，StrOut2 为仓库可用产品(键渠道ID,值名称)JSON，IntOut 为会员ID
        /// </summary>
        public RuesltParam GetCountryAndProductByUserCode(int wareHoseId, string userCode, string fromSiteCodes)
        {
            var result = new RuesltParam { BoolOut = false };
            // userCode must be non-null because it is trimmed here.
            userCode = userCode.Trim();
            var user = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserCode == userCode && a.DeleteUser == 0));
            // fromSiteCodes is split on commas without trimming. "A,B" admits a member whose
            // FromSiteCode is "B", but "A, B" does not, because the second part is " B". A null or
            // empty filter admits any site.
            if (user == null || (!string.IsNullOrEmpty(fromSiteCodes) && !fromSiteCodes.Split(',').Contains(user.FromSiteCode)))
            {
                result.ErrMsg = "会员不存在!";
                return result;
            }
            // All non-deleted countries, sorted by OrderIndex.
            var countries = GetList<Sys_Country>(0, null, new WhereClip<Sys_Country>(a => a.DeleteUser == 0)).OrderBy(a => a.OrderIndex).ToList();
            // A member without a UserID yields 0.
            result.IntOut = user.UserID ?? 0;
            result.StrOut = JsonConvert.SerializeObject(countries);
            result.StrOut2 = JsonConvert.SerializeObject(new WarehouseHelper().GetMergeListProductsBase(wareHoseId));
            result.ErrMsg = "";
            result.BoolOut = true;
            return result;
        }

        /// <summary>
        /// 免预报入库：按仓库录入的包裹信息直接生成已入库(StatusFlag 2)的预报主表、明细和商品(新的UPC商品一并登记)，再登记问题件。
        /// operationId 为操作人ID，remark 记入入库日志。成功时 IntOut 为新预报主键，StrOut 为OS单号
        /// </summary>
        public RuesltParam AvoidForecastWarehousing(TR_TransportFromMst mstEntity, List<TransportFormCheckSaveUPCParam> upcList, List<Tst_Issue> issueList, string operationId, string remark)
        {
            var result = new RuesltParam { BoolOut = false };
            int userId;
            // operationId must parse as an integer. It becomes the in-storage user and the creator
            // of the order log.
            if (mstEntity == null || string.IsNullOrEmpty(mstEntity.OSDeliveryCode) || string.IsNullOrEmpty(mstEntity.UserCode) || !int.TryParse(operationId, out userId))
            {
                result.ErrMsg = "参数错误";
                return result;
            }
            string code = mstEntity.OSDeliveryCode.Trim(), userCode = mstEntity.UserCode.Trim();
            // If a live forecast already exists for the same code (not deleted and not StatusFlag
            // -3), the parcel is rejected and sent to the normal forecast intake.
            if (GetCount<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3) > 0)
            {
                result.ErrMsg = "该单号已有预报,请走预报入库!";
                return result;
            }
            var user = Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserCode == userCode && a.DeleteUser == 0));
            if (user == null)
            {
                result.ErrMsg = "会员不存在!";
                return result;
            }
            mstEntity.OSDeliveryCode = code;
            mstEntity.UserCode = userCode;
            mstEntity.CreateUser = user.UserID;
            // When no foreign warehouse is given, the receiving WarehouseID is used.
            mstEntity.ForeignWarehouseID = mstEntity.ForeignWarehouseID ?? mstEntity.WarehouseID;
            mstEntity.ForeignWarehouseInTime = DateTime.Now;
            mstEntity.ForeignWarehouseInUser = userId;
            // StatusFlag 2 marks the forecast as already in storage.
            mstEntity.StatusFlag = 2;
            mstEntity.ReturnFlag = mstEntity.ReturnFlag ?? 0;
            mstEntity.IndemnityFlag = mstEntity.IndemnityFlag ?? 0;
            mstEntity.DeleteUser = 0;
            mstEntity.CreateTime = DateTime.Now;
            // The master is inserted outside the transaction so that its generated ID can be set
            // on the detail, item, product and log rows below. A result below 1 means the insert
            // failed.
            int mstID = AddReturnID(mstEntity);
            if (mstID < 1)
            {
                result.ErrMsg = "预报主表插入失败";
                return result;
            }
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            // Each master gets one empty detail row.
            ts.AddTS(new TR_TransportFromDtl { TransportFormMstID = mstID, CreateTime = DateTime.Now });
            foreach (var upc in upcList ?? new List<TransportFormCheckSaveUPCParam>())
            {
                if (upc.fromItem != null)
                {
                    upc.fromItem.TransportFormMstID = mstID;
                    // Items are inserted one at a time outside the transaction so that each
                    // generated TransportFormItemID can be attached to its product record.
                    upc.fromItem.TransportFormItemID = AddReturnID(upc.fromItem);
                }
                // Only entries flagged isAdd that carry product info register a new UPC product,
                // which is queued in the transaction.
                if (upc.isAdd && upc.productInfo != null)
                {
                    upc.productInfo.TransportFormItemID = upc.fromItem?.TransportFormItemID;
                    upc.productInfo.TransportFormMstID = mstID;
                    ts.AddTS(upc.productInfo);
                }
            }
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = userId, Descriptions = "免预报入库", OrderCode = code, RelateID = mstID, RelateType = 0, Remarks = remark ?? "", CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            // If the commit fails, the master inserted earlier is soft-deleted (DeleteUser 1) and
            // the handler's message is returned.
            if (!new TransactionScopeHandler().Update(ts, ref msg))
            {
                Edit(new TR_TransportFromMst { DeleteUser = 1 }, a => a.TransportFormMstID == mstID);
                result.ErrMsg = msg;
                return result;
            }
            // Issues are registered only after the commit. If that step fails, BoolOut stays true
            // and only ErrMsg is set, so callers must check ErrMsg as well.
            if (issueList != null && issueList.Count > 0)
            {
                var issueResult = InsertIssue(code, mstID, userId, issueList);
                if (!issueResult.BoolOut)
                {
                    result.ErrMsg = "入库成功,问题件登记失败:" + issueResult.ErrMsg;
                }
            }
            result.IntOut = mstID;
            result.StrOut = code;
            result.BoolOut = true;
            return result;
        }

        #region 验证自提预报件重量（国家材积）
     
        /// <summary>
        /// 插入问题件
        /// </summary>
        private RuesltParam InsertIssue(string OSDeliveryCode, long? intFormMstID, int? userId, List<Tst_Issue> objIssueList)
        {
            // The result starts as success; only a failed commit changes it.
            RuesltParam objResult = new RuesltParam { BoolOut = true };
            var objTrans = new Hqew.DMSFrame.Entity.TransactionScopeEntity();

            // If any issue has a null or zero IssueKindID, the master's ReturnFlag is set to -1
            // within the same transaction.
            if (objIssueList.Count(a => (a.IssueKindID ?? 0) == 0) > 0)
            {
                //问题件更改客人已提交下单
                var objTransportFromMst_update = new TR_TransportFromMst { ReturnFlag = -1 };
                objTrans.EditTS(objTransportFromMst_update, new WhereClip<TR_TransportFromMst>(p => p.TransportFormMstID == intFormMstID));
            }

            //数据库插入问题件记录
            foreach (var objIssue in objIssueList)
            {
                int flag = 0;
                string resultInfo = "标记为问题件";
                // The incoming IssueKindID only chooses the status and log text. A value above 0
                // gives ProcessStatus 1 with the oversize or overweight text; otherwise it gives 0
                // with the generic text.
                if (objIssue.IssueKindID > 0)
                {
                    flag = 1;
                    resultInfo = "自提超体积货物（或超重）";
                }
                // The incoming ProcessResult is used as the issue kind name. The kind found
                // replaces IssueKindID, or -1 is used when nothing matches. This lookup must run
                // before ProcessResult is cleared below.
                var programIssue = Get<Tst_IssueKind>(new WhereClip<Tst_IssueKind>(p => p.IssueName == objIssue.ProcessResult));
                objIssue.TransportFormMstID = intFormMstID;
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
                // The issue's Remark is appended to the status text in the log remarks.
                objODLog_.Remarks = resultInfo + objIssue.Remark;
                objTrans.AddTS(objODLog_);
            }

            TransactionScopeHandler handle = new TransactionScopeHandler();
            string error = "";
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
        
        public int GetIDCardCountByParam(int warehouseID, int productChannelID, string idCard, long transportOrderID)
        {
            // Without an ID card there is nothing to compare, so 0 is returned without querying.
            if (string.IsNullOrEmpty(idCard))
            {
                return 0;
            }

            // Counts orders with StatusFlag below 4 in the warehouse whose forecast uses the given
            // product channel and whose detail carries the ID card. Because the WHERE clause tests
            // columns of form and orderDtl, only rows where both joins matched are counted.
            var sql = @"SELECT  COUNT(1)  FROM dbo.TR_TransportOrderMst orderMst WITH ( NOLOCK )
                LEFT JOIN dbo.TR_TransportOrderDtl orderDtl WITH ( NOLOCK ) 
				ON orderDtl.TransportOrderID = orderMst.TransportOrderID
				LEFT JOIN dbo.TR_TransportFromMst as form WITH ( NOLOCK )
				on orderMst.TransportOrderCode=form.TransportOrderCode
				WHERE orderMst.StatusFlag<4 and orderMst.WarehouseID=@WarehouseID
				AND form.ProductChannelID=@ProductChannelID
                AND orderDtl.IDCard = @IDCard";
            // A positive transportOrderID leaves that order out of the count; 0 or less counts
            // every match.
            if (transportOrderID > 0)
            {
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
