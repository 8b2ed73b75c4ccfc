/*
 * Backs the warehouse inbound API. It decides how a scanned parcel code is received, updates claim
 * records and answers the lookups the inbound screens need. Receipt requests enter through
 * WhichWarehouseIn or WhichWarehouseInNew. Each first screens the user, then routes either by the
 * forecast's overseas delivery code or through a synced external order. The first route's own path
 * ends in WarehouseInAndNotice, which queues an e-mail and an SMS on background threads when the
 * receipt succeeds. Claim updates can raise the entered weight by a system adjustment inside a
 * transaction with an order log. The other methods read forecasts, orders, users, prompts and
 * channel lists through the base class's Get, GetList and GetCount helpers, and a few post work to
 * the job service.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Hqew.DMSFrame.BLL;
using Beyond.Business.Transport;
using Beyond.Param.Common;
using Beyond.Business.Member;
using Beyond.Param.Log;
using Beyond.Business.Log;
using Hqew.DMSFrame.Access;
using Beyond.Param.Charging;
using Beyond.Common.Helper;
using Beyond.Business.SystemBase;
using Beyond.Business.Dapper;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Hqew.DMSFrame.Entity.ExpressionClips;

using QUADARIO.EntityDto;
using Beyond.Entity.Api;
using Beyond.Business.Common;
using Beyond.Business.Cache;
using BeyondV3.Utility;
using Beyond.Common;
using Beyond.Param.Enum;

namespace Beyond.Business.API
{
    public partial class WarehouseInAPIBLL : BaseBLL
    {
        /// <summary>
        /// Log writer constructed once per instance with a fixed source tag; none of the methods
        /// below write to it.
        /// </summary>
        Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("BRARIBEX");

        /// <summary>
        /// 获取包裹已产生增值服务的总数
        /// </summary>
        /// <returns></returns>
        public int GetCatalogChargeTypeQty(string orderCode)
        {
            // Takes the first forecast rows that match the delivery code and are neither voided
            // (StatusFlag below 0) nor deleted. It counts their item lines whose catalog has
            // ChargeType 1. A line with no catalog match gets a null ChargeType, which ISNULL
            // turns into 0, so such lines are not counted.
            string sqlWhere = @"
;
WITH    FromMst
          AS ( SELECT   a.TransportFormMstID ,
                        a.OSDeliveryCode
               FROM     dbo.TR_TransportFromMst AS a WITH ( NOLOCK )
               WHERE    a.OSDeliveryCode = '{0}'
                        AND a.StatusFlag >= 0
                        AND a.DeleteUser = 0
             )
    SELECT  COUNT(1)
    FROM    FromMst AS t1 WITH ( NOLOCK )
            LEFT JOIN dbo.TR_TransportFromItem AS t2 WITH ( NOLOCK ) ON t2.TransportFormMstID = t1.TransportFormMstID
            LEFT JOIN dbo.Tst_Catalog AS t3 ON t3.CatalogID = t2.ProductCatalogID
    WHERE   ISNULL(t3.ChargeType, 0) = 1;
";
            // The order code may carry extra parts after a '^'; only the part before the first '^'
            // is used, e.g. "AB123^2" queries 'AB123'. An input with no '^' is used whole.
            var orderCodes = orderCode.Split('^');
            // The code is pasted into the SQL text, so each single quote is doubled to keep it
            // inside the string literal, e.g. O'K becomes O''K.
            sqlWhere = string.Format(sqlWhere, orderCodes[0].Replace("'", "''"));
            return DbHelper.Get<int>(sqlWhere);
        }

        /// <summary>
        /// 用户填写清楚，使用转运单号还是外部物流单号入库
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public RuesltParam WhichWarehouseIn(WarehouseInRequest request)
        {

            //增加判断台湾站点用户不允许使用认领入库
            if (!string.IsNullOrEmpty(request.UserCode))
            {


                // The user is matched by either the old or the new user code, so the TW-site and
                // status checks apply whichever code the operator typed.
                var isTaiwanOrder = Get<Beyond.Entity.DBEntity.Mem_UserMst>(a => a.UserCode == request.UserCode || a.NewUserCode == request.UserCode);
                // A user code of exactly 8 characters is let through even for a TW-site user. Any
                // other length from a TW-site user is refused with a message pointing to receipt
                // without a forecast.
                if (request.UserCode.Count() != 8 && isTaiwanOrder != null && isTaiwanOrder.FromSiteCode == "TW")
                {
                    return new RuesltParam() { IntOut = 0,BoolOut = false,ErrMsg = "台湾站点用户，不允许认领入库,请操作免预报入库" };
                  
                }
                // Any user status other than 0 blocks the receipt. A code that matches no user
                // skips both checks and carries on.
                if(isTaiwanOrder !=null && isTaiwanOrder.StatusFlag != 0)
                {
                    return new RuesltParam() { IntOut = 0, BoolOut = false, ErrMsg = "该订单用户已被禁止使用，包裹禁止入库" };
                  
                }
               
            }

         
            // Counts synced external orders whose own or overseas delivery code equals the scanned
            // code; this count decides whether the code is treated as a forecast number or as an
            // external logistics number.
            var count = GetCount<Tr_DataSyncOrder>(a=> a.DeliveryCode == request.OSDeliveryCode || a.OSDeliveryCode == request.OSDeliveryCode );
            // With no synced order, the scanned code is looked up directly as a forecast's
            // overseas delivery code.
            if (count == 0)
            {
                //默认使用单号更新物流单
                return UpdateByDeliveryCode(request);
            }
            else
            {
                //查看对应用户是不是新加坡用户
                if (!string.IsNullOrEmpty(request.UserCode))
                {
                    // Only the old UserCode column is matched here, unlike the check above, which
                    // also accepted the new code; a non-SG user (count 0) is received through the
                    // external order.
                    var userCount = GetCount<Mem_UserMst>(a => a.UserCode == request.UserCode && a.FromSiteCode == "SG");
                    if (userCount == 0)
                    {
                        return UpdateByExternalDeliveryCode(request);
                    }
                    else
                    {
                        //新加坡用户使用该单号作为转运单入库
                        return UpdateByDeliveryCode(request);
                    };
                };
                // When a synced order exists but no user code was given, the external-order route
                // is always taken.
                return UpdateByExternalDeliveryCode(request);
            } 
        }
        /// <summary>
        /// 判断用户填写清楚，使用转运单号还是外部物流单号入库(新版认领入库，更新数据库入库状态）
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public RuesltParam WhichWarehouseInNew(WarehouseInRequest request)
        {
            //增加判断台湾站点用户不允许使用认领入库
            if (!string.IsNullOrEmpty(request.UserCode))
            {


                // Same user screening as WhichWarehouseIn: a user code whose length is not 8 from
                // a TW-site user is refused, and any nonzero user status blocks the receipt.
                var isTaiwanOrder = Get<Beyond.Entity.DBEntity.Mem_UserMst>(a => a.UserCode == request.UserCode || a.NewUserCode == request.UserCode);
                if (request.UserCode.Count() != 8 && isTaiwanOrder != null && isTaiwanOrder.FromSiteCode == "TW")
                {
                    return new RuesltParam() { IntOut = 0, BoolOut = false, ErrMsg = "台湾站点用户，不允许认领入库,请操作免预报入库" };

                }
                if (isTaiwanOrder != null && isTaiwanOrder.StatusFlag != 0)
                {
                    return new RuesltParam() { IntOut = 0, BoolOut = false, ErrMsg = "该订单用户已被禁止使用，包裹禁止入库" };

                }

            }


            // Same routing count as WhichWarehouseIn. The direct-code route goes through
            // IBOWarehous.UpdateByDeliveryCodeNew, while the external route still uses this
            // class's UpdateByExternalDeliveryCode.
            var count = GetCount<Tr_DataSyncOrder>(a => a.DeliveryCode == request.OSDeliveryCode || a.OSDeliveryCode == request.OSDeliveryCode);
            if (count == 0)
            {
                //默认使用单号更新物流单
                return IBOWarehous.Instance.UpdateByDeliveryCodeNew(request);
            }
            else
            {
                //查看对应用户是不是新加坡用户
                if (!string.IsNullOrEmpty(request.UserCode))
                {
                    var userCount = GetCount<Mem_UserMst>(a => a.UserCode == request.UserCode && a.FromSiteCode == "SG");
                    if (userCount == 0)
                    {
                        return UpdateByExternalDeliveryCode(request);
                    }
                    else
                    {
                        //新加坡用户使用该单号作为转运单入库
                        return IBOWarehous.Instance.UpdateByDeliveryCodeNew(request);
                    };
                };
                return UpdateByExternalDeliveryCode(request);
            }
        }
        /// <summary>
        /// 更新入库信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam UpdateClaim(Tst_TransportClaim entity)
        {
            // A null claim ID passes this check and goes on to Edit; only an explicit ID below 1
            // is rejected.
            if (entity == null || (entity.TransportClaimID != null && entity.TransportClaimID < 1))
            {
                return new RuesltParam
                {
                    BoolOut = false,
                    StrOut = "认领单信息错误"
                };
            }
            // The number of rows edited drives everything after this: the weight adjustment, the
            // outside notification and the returned result all need at least one edited row.
            var del = Edit(entity, a => a.TransportClaimID == entity.TransportClaimID);

            // A missing or zero weight skips the adjustment.
            if (del > 0 && (entity.Weight != null && entity.Weight != 0))
            {
                // The adjustment is computed for a transient user with member category 3 and only
                // the claim's user code, not for the stored user record.
                Mem_UserMst userMst = new Mem_UserMst()
                {
                    MemCategeoryID = 3,
                    UserCode = entity.UserCode,
                };
                // Adjustment type 2 for the entered weight in the claim's virtual warehouse (0
                // when none). A nonzero result is added to the weight and may be negative.
                var addtionWeight = BaseClassBLL.AddtionWeightByType(2,(entity.Weight??0),0, entity.VWarehouseID ?? 0,userMst);
                if (addtionWeight != 0) {
                    using (TransactionScopeEntity tractionEntity = new TransactionScopeEntity())
                    {
                        // The log remark is built before the weight is changed, so it records the
                        // entered value. For example, weight 1.2 with adjustment 0.1 reads "input
                        // 1.2, adjusted to 1.3, difference 0.1".
                        var log = new Log_OrderLog()
                        {
                            ActionType = 1,
                            CreateUserID = entity.UpdateUser ?? 0,
                            Descriptions = "认领入库重量调整",
                            OrderCode = entity.DeliveryCode,
                            RelateID = entity.TransportClaimID ?? 0,
                            RelateType = 3,
                            Remarks = "输入重量：" + entity.Weight + " 系统自动调整至：" + (entity.Weight + addtionWeight) + " 差异值为：" + addtionWeight
                        };
                        // Weight and TotalWeight both take the adjusted value and are saved
                        // together with the log in one transaction.
                        entity.Weight = (entity.Weight + addtionWeight);
                        entity.TotalWeight = (entity.Weight);
                        tractionEntity.EditTS(entity, a => a.TransportClaimID == entity.TransportClaimID);
                        tractionEntity.AddTS(log);
                        string message = "";
                        var result = new TransactionScopeHandler().Update(tractionEntity, ref message);
                        // If the transaction fails, a separate failure log asking for IT follow-up
                        // is inserted outside the transaction, and the method continues.
                        if (!result)
                        {
                            var log2 = new Log_OrderLog()
                            {
                                ActionType = 1,
                                CreateUserID = entity.CreateUser,
                                Descriptions = "认领入库重量调整失败",
                                OrderCode = entity.DeliveryCode,
                                RelateID = entity.TransportClaimID,
                                RelateType = 3,
                                CreateTime = DateTime.Now,
                                Remarks = "请联系IT部门处理"
                            };
                            new Log_OrderLogBLL().Insert(log2);
                        }
                    }
                }
            }

            // The remark log is written whenever a remark is present, even if the edit above
            // changed no row.
            if (entity.Remark != null)
            {
                Log_OrderLog log = new Log_OrderLog()
                {
                    ActionType = 1,
                    CreateUserID = entity.CreateUser ?? 0,
                    Descriptions = "认领入库备注",
                    OrderCode = entity.DeliveryCode,
                    RelateID = entity.TransportClaimID ?? 0,
                    RelateType = 3,
                    Remarks = entity.Remark,
                    CreateTime = DateTime.Now
                };
                new Log_OrderLogBLL().Insert(log);
            }

            if (del > 0)
            {
                // Reports the inbound operation to the outside system only after a successful
                // edit. entity.Weight here already holds any adjustment made above, because the
                // in-memory entity was changed before the transaction ran.
                PDAApi.SaveOperateInfoToPCS(BaseClassPDAEnum.SaveOperateInfoType.inBounded.ToString(), entity.DeliveryCode, false, entity.UserCode, entity.Weight, "", "");
            }
            return (del > 0) ? new RuesltParam
            {
                BoolOut = true,
                StrOut = "更新认领单成功"
            } : new RuesltParam
            {
                BoolOut = false,
                StrOut = "认领单信息失败"
            };
        }

        /// <summary>
        /// 认领入库伴随特征入库
        /// </summary>
        /// <param name="sTransportClaimID"></param>
        /// <param name="mstEntity"></param>
        /// <param name="upcList"></param>
        /// <returns></returns>
        public RuesltParam ClaimRushInsertData(int sTransportClaimID, TR_TransportFromMst mstEntity, List<TransportFormCheckSaveUPCParam> upcList)
        {
            // The forecast is saved with an empty detail entity; the save routine receives it
            // together with the master and the UPC list.
            var dtlEntity = new TR_TransportFromDtl();
            var result = new Beyond.Business.TransportNew.TR_TransportFromBLL().ClaimRushSaveTransportFrom(sTransportClaimID, mstEntity, dtlEntity, upcList);
            if (result != null && result.BoolOut)
            {
                // After the forecast is saved, a transport order is created for that single
                // forecast ID under the same claim, and its result is returned as is.
                return new Beyond.Business.TransportNew.TR_TransportOrderBLL().ClaimRushSaveTransNewOder(new[] { mstEntity.TransportFormMstID }, sTransportClaimID);
            }
            else
                return new RuesltParam()
                {
                    BoolOut = result.BoolOut,
                    StrOut = result.StrOut
                };
        }

        /// <summary>
        /// 入库轨迹：给预报（主键 mstid）写一条"包裹已到达海外仓库"的轨迹，时间取入库时间，没有时取当前时间
        /// </summary>
        public bool AddTrackPoLs(long mstid)
        {
            var mst = Get<TR_TransportFromMst>(a => a.TransportFormMstID == mstid);
            if (mst == null)
                return false;
            var track = new Tst_TrackingContent
            {
                OrderCode = mst.OSDeliveryCode,
                TrackingCompany = WarehouseHelper.GetWarehouseName(mst.ForeignWarehouseID ?? mst.WarehouseID ?? 0),
                TrackingContent = "包裹已到达海外仓库",
                TrackingDate = mst.ForeignWarehouseInTime ?? DateTime.Now,
                TrackingTag = "",
                CreateTime = DateTime.Now,
                DeleteUser = 0
            };
            // True only when the insert reports at least one affected row.
            return Add(track) > 0;
        }

        /// <summary>
        /// 打单明细：预报（国外快递单号或转运单号）及其明细、商品和转运单，是否合箱、会员类别，并判断是否提示付款；没有预报时为null
        /// </summary>
        public WarehouseInResponse GetFromPrintDetail(string code)
        {
            var response = new WarehouseInResponse();
            // First tries the code as an overseas delivery code, then as a transport order code.
            // Deleted forecasts and those with status -3 are excluded in both lookups.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3)
                ?? Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
                return null;
            response.trFromMst = mst;
            response.trFromDtl = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID);
            response.trFromItemList = GetList<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0);
            response.ChannelCode = mst.ChannelCode;
            response.UserRemark = mst.UserRemark;
            response.Weight = mst.Weight ?? 0;
            response.TransportFormName = mst.TransportFormName;
            response.IsMerge = mst.IsMerger == true;
            // The channel is read from the cache only for a positive channel ID; otherwise
            // ProductCode stays empty.
            var channel = mst.ProductChannelID > 0 ? CacheManager.GetTransportChannel(mst.ProductChannelID) : null;
            response.ProductCode = channel == null ? "" : channel.ProductCode;
            if (!string.IsNullOrEmpty(mst.TransportOrderCode))
            {
                // The order and its detail are loaded only when the forecast is already tied to a
                // transport order code; the detail is read only if the order exists.
                response.draneNorMst = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
                if (response.draneNorMst != null)
                    response.draneNorDtl = Get<TR_TransportOrderDtl>(a => a.TransportOrderID == response.draneNorMst.TransportOrderID);
            }
            // The member category and payment prompt depend on the forecast's creating user. A
            // forecast without CreateUser, or whose user is not found, leaves PayFlag untouched.
            var user = mst.CreateUser.HasValue ? new Mem_UserMstBLL().GetEntityByUserID(mst.CreateUser.Value) : null;
            if (user != null)
            {
                response.MemCategeoryID = user.MemCategeoryID ?? 0;
                // DeterminePromp reads CreateUser.Value again, which is safe here because this
                // branch is reached only when CreateUser had a value.
                DeterminePromp(mst, response);
            }
            response.Sucess = true;
            return response;
        }

        /// <summary>
        /// 入库时按国外快递单号取预报详细：会员、单号、品名明细（品名*数量）、件数、库位、收件国家和邮编、附加服务等
        /// </summary>
        public Beyond.Entity.API.SingleTransportFromMst GetWarehouseInDetailByDeliveryCode(string deliveryCode)
        {
            var entity = new Beyond.Entity.API.SingleTransportFromMst();
            // Unlike the print lookup, this accepts only the overseas delivery code. A missing
            // forecast returns an entity whose only content is the error message.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
            {
                entity.ErrMsg = "预报信息不存在";
                return entity;
            }
            // A missing detail row is replaced by an empty one, so address and photo fields come
            // out null or false rather than failing.
            var dtl = Get<TR_TransportFromDtl>(a => a.TransportFormMstID == mst.TransportFormMstID) ?? new TR_TransportFromDtl();
            var items = GetList<TR_TransportFromItem>(a => a.TransportFormMstID == mst.TransportFormMstID && a.DeleteUser == 0);
            // NewUserCode is filled only when the forecast has a user code and that user exists;
            // otherwise it is an empty string.
            var user = string.IsNullOrEmpty(mst.UserCode) ? null : Get<Mem_UserMst>(a => a.UserCode == mst.UserCode);
            var channel = mst.ProductChannelID > 0 ? CacheManager.GetTransportChannel(mst.ProductChannelID) : null;
            entity.TransportFormMstID = mst.TransportFormMstID ?? 0;
            entity.FeeType = mst.FeeType ?? 0;
            entity.UserCode = mst.UserCode;
            entity.NewUserCode = user == null ? "" : user.NewUserCode;
            entity.DeliveryCode = mst.OSDeliveryCode;
            entity.Code = mst.TransportOrderCode;
            // Lists each item as name*quantity joined by commas, a null quantity counting as 0;
            // e.g. items A×2 and B with no quantity give "A*2,B*0".
            entity.ProDetail = string.Join(",", items.Select(a => a.ProductName + "*" + (a.ProductNum ?? 0)));
            entity.CountNum = items.Sum(a => a.ProductNum ?? 0);
            // Goods amount is the sum of unit price times quantity with nulls as 0; e.g. 3.5×2
            // plus (null)×1 gives 7.
            entity.GoodsAmount = items.Sum(a => (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0));
            entity.DomesticStoreCode = mst.ForeignStoreCode;
            entity.OneBagMoreOrder = mst.OneBagMoreOrder == true;
            entity.OrderForm = (short)(mst.OrderForm ?? 0);
            entity.ZipCode = dtl.PostCode;
            entity.Country = mst.Country;
            entity.CountryOfDestination = dtl.CountryOfDestination;
            entity.TrueName = dtl.TrueName;
            entity.AddedServices = mst.AddedServices;
            entity.FinishedAddedServices = mst.FinishedAddedServices;
            entity.IsPhotograph = dtl.IsPhotograph == true;
            entity.WarehouseID = mst.WarehouseID ?? 0;
            entity.UserRemark = mst.UserRemark;
            entity.ProductCode = channel == null ? "" : channel.ProductCode;
            entity.TransportFormName = mst.TransportFormName;
            entity.ReturnFlag = mst.ReturnFlag;
            return entity;
        }

        /// <summary>
        /// 按国外快递单号取该客户在某个操作（actionName）上设置的提示内容，没有时为空串
        /// </summary>
        public string GetCustomPromptByDeliveryCode(string code, string actionName)
        {
            // Same two-step lookup as the print detail: overseas delivery code first, then
            // transport order code.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3)
                ?? Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            return mst == null ? "" : GetCustomPromptByUserCode(mst.UserCode, actionName);
        }

        /// <summary>
        /// 按客户编号（新旧编号都可以）取该客户在某个操作上设置的有效提示内容，多条时用"；"连接
        /// </summary>
        public string GetCustomPromptByUserCode(string code, string actionName)
        {
            if (string.IsNullOrEmpty(code))
                return "";
            // A new user code is resolved to the user's old UserCode; a code that matches no user
            // is used unchanged.
            var user = Get<Mem_UserMst>(a => a.UserCode == code || a.NewUserCode == code);
            string userCode = user == null ? code : user.UserCode;
            // Prompts stored under either the resolved code or the code as typed are matched,
            // limited to the given action, StatusFlag 1 and not deleted.
            var prompts = GetList<Tst_CustomPrompt>(a => (a.CustomCode == userCode || a.CustomCode == code) && a.ActionName == actionName && a.StatusFlag == 1 && a.DeleteUser == 0);
            // Empty prompts are dropped before joining with a full-width semicolon; e.g. "A", ""
            // and "B" give "A；B", and no prompts give "".
            return string.Join("；", prompts.Select(a => a.Prompt).Where(a => !string.IsNullOrEmpty(a)));
        }

        /// <summary>
        /// 客户自动完成：客户编号、新编号或邮箱以输入开头的未删除客户（最多20个）
        /// </summary>
        public List<Mem_UserMst> GetUserInfoToAutoComplete(string matchStr)
        {
            if (string.IsNullOrEmpty(matchStr))
                return new List<Mem_UserMst>();
            // Prefix match on user code, new code or e-mail, with the row count capped at 20 by
            // the first argument.
            return GetList<Mem_UserMst>(20, new WhereClip<Mem_UserMst>(a => (a.UserCode.Like(matchStr + "%") || a.NewUserCode.Like(matchStr + "%") || a.EMail.Like(matchStr + "%")) && a.DeleteUser == 0));
        }

        /// <summary>
        /// 客户明细
        /// </summary>
        public Mem_UserDtl GetUserDtl(int userId)
        {
            return Get<Mem_UserDtl>(a => a.UserID == userId);
        }

        /// <summary>
        /// 完成增值服务：预报（国外快递单号）申请了该服务（serviceId）时记入已完成服务，openboxServices 大于0时开箱服务一并完成，并写日志
        /// </summary>
        public bool FinishedAddedServices(string deliveryCode, int serviceId, int openboxServices, int userId)
        {
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            // A service ID below 1 returns false without touching the database, as does a code
            // with no live forecast.
            if (mst == null || serviceId < 1)
                return false;
            // Both service lists are comma-separated ID strings; empty entries are dropped, so a
            // null or empty column becomes an empty list.
            var added = (mst.AddedServices ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var finished = (mst.FinishedAddedServices ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // The open-box service is added together with the main service only when its ID is
            // positive.
            foreach (var id in new[] { serviceId, openboxServices }.Where(a => a > 0).Select(a => a.ToString()))
            {
                // An ID is marked finished only if the forecast applied for it and it is not
                // already finished. For example, applied "3,5,7", finished "3", service 5 and
                // open-box 7 give "3,5,7".
                if (added.Contains(id) && !finished.Contains(id))
                    finished.Add(id);
            }
            // If nothing new was finished, nothing is written and false is returned, which also
            // covers a service the forecast never applied for.
            if (string.Join(",", finished) == (mst.FinishedAddedServices ?? ""))
                return false;
            var ts = new TransactionScopeEntity();
            // The update entity carries only the rebuilt finished list and is applied to the
            // forecast's ID in the same transaction as the log.
            ts.EditTS(new TR_TransportFromMst { FinishedAddedServices = string.Join(",", finished) }, a => a.TransportFormMstID == mst.TransportFormMstID);
            // The log lists the names of all finished services, not only the ones added by this
            // call.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = userId, Descriptions = "完成增值服务", OrderCode = mst.OSDeliveryCode, RelateID = mst.TransportFormMstID, RelateType = 0, Remarks = "完成增值服务：" + WarehouseHelper.GetAddServiceName(finished.ToArray()), CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg);
        }

        /// <summary>
        /// 账单：按国外快递单号（或转运单号）取所属转运单
        /// </summary>
        public TR_TransportOrderMst GetBillByDeliveryCode(string code)
        {
            // This lookup does not filter on StatusFlag, unlike the other forecast lookups in this
            // class.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0);
            // When the forecast has a transport order code, that code is used; otherwise the input
            // itself is treated as a transport order code.
            string orderCode = mst != null && !string.IsNullOrEmpty(mst.TransportOrderCode) ? mst.TransportOrderCode : code;
            return Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
        }

        /// <summary>
        /// 按国外快递单号入库，入库成功后给预报用户发入库邮件和短信
        /// </summary>
        private RuesltParam UpdateByDeliveryCode(WarehouseInRequest request)
        {
            // The forecast may be null here; WarehouseIn receives it as found.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == request.OSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            return WarehouseInAndNotice(mst, request);
        }

        /// <summary>
        /// 按外部物流单号入库：从同步订单（Tr_DataSyncOrder）找到对应的预报再入库
        /// </summary>
        private RuesltParam UpdateByExternalDeliveryCode(WarehouseInRequest request)
        {
            var sync = Get<Tr_DataSyncOrder>(a => (a.DeliveryCode == request.OSDeliveryCode || a.OSDeliveryCode == request.OSDeliveryCode) && a.DeleteUser == 0);
            // The forecast is null when there is no synced order, when the synced order has no
            // forecast ID, or when that forecast is deleted or has status -3.
            var mst = (sync == null || !sync.TransportFormMstID.HasValue) ? null
                : Get<TR_TransportFromMst>(a => a.TransportFormMstID == sync.TransportFormMstID && a.DeleteUser == 0 && a.StatusFlag != -3);
            return WarehouseInAndNotice(mst, request);
        }

        /// <summary>
        /// Runs the receipt through IBOWarehous and, only when it succeeds for a forecast with a
        /// user code whose detail row exists, queues the e-mail and SMS notices. The receipt result
        /// is returned unchanged, whatever the notices do.
        /// </summary>
        private RuesltParam WarehouseInAndNotice(TR_TransportFromMst mst, WarehouseInRequest request)
        {
            var result = IBOWarehous.Instance.WarehouseIn(mst, request);
            if (result.BoolOut && !string.IsNullOrEmpty(mst.UserCode))
            {
                var mem_UserMst = Get<Mem_UserMst>(a => a.UserCode == mst.UserCode);
                var mem_UserDtl = mem_UserMst == null ? null : Get<Mem_UserDtl>(a => a.UserID == mem_UserMst.UserID);
                if (mem_UserDtl != null)
                {
                    // The warehouse name in the notices comes from the virtual address whose ID
                    // equals the request's warehouse ID, or an empty string when there is none.
                    var address = Get<Tst_VirtualAddress>(a => a.AddressID == request.WarehouseID);
                    string warehouse = address == null ? "" : address.AddressName;
                    WarehouseInSendEmailSync(request, warehouse, mem_UserDtl, mem_UserMst);
                    WarehouseInSendSMSAsyn(request, warehouse, mem_UserDtl, mem_UserMst);
                }
            }
            return result;
        }

        /// <summary>
        /// Delegate matching WarehouseInSendEmail so it can be started with BeginInvoke on a
        /// thread-pool thread.
        /// </summary>
        private delegate void SendEmailHandle(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst);

        private void WarehouseInSendEmail(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst)
        {
            // Without the "InStorageEmail" template no e-mail is queued and nothing is reported.
            var emailEntity = Beyond.Business.SystemBase.Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("InStorageEmail");
            if (emailEntity != null)
            {
                // The template's name and content become the title and HTML body; the tag list
                // below supplies the values for the template's placeholders.
                Log_EmailQueueEX emailQueueEx = new Log_EmailQueueEX()
                {
                    ToUserGUID = mem_UserDtl.UserGuid,
                    ToUserID = mem_UserDtl.UserID,
                    ToEMail = mem_UserMst.EMail,
                    EMailTitle = emailEntity.TemplateName,
                    EMailHTMLBody = emailEntity.Content,
                    EMailTextBody = "",
                    SystemFlag = true,
                    TemplateID = emailEntity.TemplateID,
                    SendType = 1,//只添加发送队列，由服务进行发送
                    FromUserID = 7,
                    SendNow = true,
                    RelateTemplateID = emailEntity.RelateTemplateID,
                    TagParam = new List<EmailTagParam>()//设置模版参数
                    {
                        new EmailTagParam("TrueName", mem_UserMst.EMail),
                        new EmailTagParam("Warehouse", warehouse),
                        new EmailTagParam("DeliveryCode", request.OSDeliveryCode),
                        new EmailTagParam("Message", "您的包裹已在海外仓库入库")
                    }
                };
                // Inserts the entry into the e-mail queue; sending is done elsewhere.
                Log_EmailQueueBLL.GetInstance().InsertSend(emailQueueEx);
            }
        }

        /// <summary>
        /// Returns at once; the e-mail is built and queued on a background thread, so neither its
        /// time nor its failure affects the receipt result.
        /// </summary>
        private void WarehouseInSendEmailSync(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst)
        {
            SendEmailHandle sendMax = WarehouseInSendEmail;
            // Fire-and-forget. The callback ends the call so the delegate's resources are
            // released, and any exception rethrown by EndInvoke there is swallowed.
            IAsyncResult ir = sendMax.BeginInvoke(request, warehouse, mem_UserDtl, mem_UserMst, ar =>
            {
                try
                {
                    ((SendEmailHandle)ar.AsyncState).EndInvoke(ar);
                }
                catch { }
            }, sendMax);
        }


        

        /// <summary>
        /// Sends the given text to the given mobile number through the job manager's SMS call; a
        /// failure reaches the caller as an exception.
        /// </summary>
        public void SendEMSTemp(string mobile, string content)
        {
            try
            {
                PushToJobManager.SendErrorSms(content, mobile);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends a fixed arrival message through the same SMS call to a fixed number.
        /// </summary>
        public void TestSendEMS()
        {
            string content = "尊敬的客户您好！您有商品已到达转运四方美国仓库，请尽快登录转运四方网站认领并补充订单信息！【velrebex】";
            PushToJobManager.SendErrorSms(content, "13000000000");
        }

        /// <summary>
        /// Sends the text to the member detail's mobile number.
        /// </summary>
        private void SendSMSCommon(string content, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst)
        {
            PushToJobManager.SendErrorSms(content, mem_UserDtl.Mobile);
        }
        private delegate void SendSMSHandle(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst);
        /// <summary>
        /// Builds an SMS from the "InStorageMobile" template with name, warehouse and delivery code
        /// tags. It schedules the SMS as a job rather than sending it directly.
        /// </summary>
        private void WarehouseInSendSMS(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst)
        {
            //国际短信模版
            SendSmsParams smsEntity = new SendSmsParams()
            {
                TemplateCode = "InStorageMobile",
                CountryID = 1,//中国
                TelNumbers = mem_UserDtl.Mobile,
                BodyTagParam = new Dictionary<string, string>{ {"TrueName", mem_UserMst.TrueName },  { "Warehouse", warehouse },  { "DeliveryCode", request.OSDeliveryCode } }
            };
            var nowTime = DateTime.Now;
            var Time = DateTime.Now;
            // Quiet hours: between 23:00 and 08:59 the send is moved to 09:00. At 23:30 it becomes
            // 09:00 the next day, and at 07:15 09:00 the same day. At 22:45 the hour is 22, so it
            // goes out at once.
            if (nowTime.Hour > 22 || nowTime.Hour < 9)
            {
                Time = DateTime.Parse((nowTime.Hour > 22 ? nowTime.AddDays(1).ToString("yyyy-MM-dd 09:00:00") : nowTime.ToString("yyyy-MM-dd 09:00:00")));
            }
            // The SMS parameters travel as JSON in ParamsData, keyed by the delivery code, with
            // the planned send time chosen above.
            DispatchDataParams sendParamSync = new DispatchDataParams
            {
                //即时推送队列
                PushType = "SendSmsByJobs",
                KeyData = request.OSDeliveryCode,
                ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(smsEntity),
                PlanSendTime = Time
            };
            // Pushed as a one-item batch.
            PushToJobManager.PushMessageBatch(new List<DispatchDataParams>() { sendParamSync }, false);

        }

        /// <summary>
        /// Returns at once; the SMS job is built and pushed on a background thread.
        /// </summary>
        private void WarehouseInSendSMSAsyn(WarehouseInRequest request, string warehouse, Mem_UserDtl mem_UserDtl, Mem_UserMst mem_UserMst)
        {
            SendSMSHandle sendMax = WarehouseInSendSMS;
            // As in the e-mail version, exceptions from the background SMS call are swallowed
            // here.
            IAsyncResult ir = sendMax.BeginInvoke(request, warehouse, mem_UserDtl, mem_UserMst, ar =>
            {
                try
                {
                    ((SendSMSHandle)ar.AsyncState).EndInvoke(ar);
                }
                catch { }
            }, sendMax);
        }

        /// <summary>
        /// Sets response.PayFlag to 2 when the payment prompt applies and otherwise leaves it as it
        /// was. mst.CreateUser must have a value, and that user must exist.
        /// </summary>
        public void DeterminePromp(TR_TransportFromMst mst, WarehouseInResponse response)
        {
            //初始化
            int ProductChannel = 0;
            //用户判断
            var userMst = new Mem_UserMstBLL().GetEntityByUserID(mst.CreateUser.Value);
            // ProductChannel ends up 1 only for a Customer-category user whose forecast already
            // has a transport order code; every other case gives 0.
            if (userMst.MemCategeoryID == (int)BaseClassMemberEnum.MemCategeory.Customer && string.IsNullOrEmpty(mst.TransportOrderCode))
            {
                ProductChannel = 0;
            }
            else
            {
                ProductChannel = (userMst.MemCategeoryID == (int)BaseClassMemberEnum.MemCategeory.Customer) ? 1 : 0;
            }
            //判断是否为渠道
            var IsProductChannel = (!string.IsNullOrEmpty(mst.TransportOrderCode) && mst.IsMerger == true && ProductChannel > 0);
            //渠道商家用户需要判断正规化和非正规化
            if (mst.WarehouseOperateMode != "SPL" && !IsProductChannel)
            {

                bool CurrencyFlag = false;
                bool IsDiscountProduct = false;

                //达到正规化审核标准
                var IsFormal = new Beyond.Business.TransportNew.Tr_TransportStatusBLL().IsCheckPass(mst.TransportFormMstID);

                // This holds exactly when IsQuickTurn is false or null; only those users are
                // checked for the discount product.
                if ((userMst.IsQuickTurn == false && userMst.IsSBQuickTurn == true) || userMst.IsQuickTurn != true)
                {
                    //正规化费用折扣产品判断
                    var setProductDiscountFlag = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("tariffDiscountId", "tariffService");
                    var discountId= 0;
                    // The discount ID comes from the tariffDiscountId / tariffService setting. A
                    // missing or non-numeric value leaves IsDiscountProduct false.
                    if (setProductDiscountFlag != null && setProductDiscountFlag.Value != null && Int32.TryParse(setProductDiscountFlag.Value, out discountId))
                    {
                        // The forecast's product channel is a discount product when a live
                        // relation links it to that discount ID.
                        var RelationFlag = GetCount<Beyond.Entity.DBEntity.Dis_ProductRelation>(a => a.ProductId == mst.ProductChannelID
                            && a.DiscountId == discountId
                             && a.DeleteUser == 0);
                        if (RelationFlag > 0)
                        {
                            IsDiscountProduct = true;
                        }
                    }
                }

                var Iframe = new Tst_TransportChannelBLL().IsFreightRear2(mst.WarehouseID ?? 0, mst.ProductChannelID ?? 0,mst.ChannelCode);

                // CurrencyFlag is set for quick-turn users or discount products. It then also
                // needs either a false result from the channel check above or a passed formal
                // check.
                if ((userMst.IsQuickTurn == true) || IsDiscountProduct)
                {
                    if (!Iframe)
                    {
                        CurrencyFlag = true;
                    }
                    else if (IsFormal)
                    {
                        CurrencyFlag = true;
                    }
                }
               

                // The threshold amount is read from the MinAmount / DeductFee setting as an
                // integer.
                var discountKey = new Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("MinAmount", "DeductFee");
                var discount = 50;
                Int32.TryParse(discountKey, out discount);

                if (CurrencyFlag)
                {
                    //获取该用户预计使用的金额
                    if (userMst.UnRefundAmount > discount || userMst.RefundAmount > discount)
                    {
                        response.PayFlag = 2;
                    }
                }
                
            }


        }

        /// <summary>
        /// Thin wrapper around the matching WarehouseHelper list; the object argument is not read.
        /// </summary>
        public DictionaryEntry[] GetOutChannelForWF(object obj)
        {
            DictionaryEntry[] result = WarehouseHelper.GetOutChannelForWF();

            return result;
        }
        public DictionaryEntry[] GetChannelForWF(object obj)
        {
            DictionaryEntry[] result = WarehouseHelper.GetAllChannel();

            return result;
        }
        public DictionaryEntry[] GetDSTemplateInfo(object obj)
        {
            DictionaryEntry[] result = WarehouseHelper.GetDSTemplateInfo();

            return result;
        }

        public DictionaryEntry[] GetOutChannelForWFAll(object obj)
        {
            DictionaryEntry[] result = WarehouseHelper.GetChannel();

            return result;
        }
        /// <summary>
        /// Returns the helper's outbound channel entries for one warehouse.
        /// </summary>
        public DictionaryEntry[] GetOutListChannels(int warehouseID)
        {
            DictionaryEntry[] result = WarehouseHelper.GetOutListChannels(warehouseID);

            return result;
        }

        /// <summary>
        /// Returns the helper's merge channel entries for one warehouse.
        /// </summary>
        public DictionaryEntry[] GetMergeListChannels(int warehouseID)
        {
            DictionaryEntry[] result = WarehouseHelper.GetMergeListChannels(warehouseID);
            return result;
        }

        public DictionaryEntry[] GetMergeListChannelsByProduct(int productId)
        {
            DictionaryEntry[] result = WarehouseHelper.GetMergeListChannelsByProduct(productId);
            return result;
        }
         
       
        public DictionaryEntry[] GetMergeListProducts(int warehouseID)
        {
            DictionaryEntry[] result = WarehouseHelper.GetMergeListProducts(warehouseID);
            return result;
        }

        /// <summary>
        /// Only countries flagged for address display are listed. An "All" entry comes first, then
        /// English name as key and area name as value, so two countries give an array of three.
        /// </summary>
        public DictionaryEntry[] GetMergeListDestCountry(object obj)
        {
            var cache = Cache.CacheManager.GetCountryArea(true).Where(a=> a.IsAddressShow == true).ToList();
            var r = new DictionaryEntry[cache.Count + 1];
            r[0] = new DictionaryEntry("All", "全部");
            for (int i = 0; i < cache.Count; i++)
            {
                r[i + 1] = new DictionaryEntry(cache[i].EnglishName, cache[i].AreaName);
            }
            return r;
        }

        /// <summary>
        /// 是否存在外部物流单号
        /// </summary>
        /// <param name="OSDeliveryCode"></param>
        /// <returns></returns>
        public bool HasPreEntry(string OSDeliveryCode)
        {
            // True when a forecast with this overseas delivery code exists that is neither deleted
            // nor in status -3.
            WhereClip<TR_TransportFromMst> pcWhere = new WhereClip<TR_TransportFromMst>();
            pcWhere.And(a => a.OSDeliveryCode == OSDeliveryCode);
            pcWhere.And(a => a.StatusFlag != -3);
            pcWhere.And(a => a.DeleteUser == 0);
            var count = GetCount<TR_TransportFromMst>(pcWhere);
            return (count > 0);
        }

        /// <summary>
        /// 是否存在该国内物流单号
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool ExistsDomesticDeliveryCode(string code)
        {
            // Counts live transport orders with this domestic delivery code; status is not
            // filtered.
            WhereClip<TR_TransportOrderMst> pcWhere = new WhereClip<TR_TransportOrderMst>();
            pcWhere.And(a => a.DomesticDeliveryCode == code);
            pcWhere.And(a => a.DeleteUser == 0);
            var count = GetCount<TR_TransportOrderMst>(pcWhere);
            return (count > 0);
        }

        /// <summary>
        /// 是否存在转运单据
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool ExistsTransportOrderCode(string code)
        {
            // Counts live transport orders with this code; status is not filtered.
            WhereClip<TR_TransportOrderMst> pcWhere = new WhereClip<TR_TransportOrderMst>();
            pcWhere.And(a => a.TransportOrderCode == code);
            pcWhere.And(a => a.DeleteUser == 0);
            var count = GetCount<TR_TransportOrderMst>(pcWhere);
            return (count > 0);
        }

        /// <summary>
        /// 获取身份证实体
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public ID_IDCard GetEntity(int? ID)
        {
            // A null ID makes the lifted comparison false, so null and non-positive IDs both
            // return null without a query.
            if (ID > 0)
                return Get<ID_IDCard>(a => a.IDCardID == ID && a.DeleteUser == 0);
            return null;
        }

        /// <summary>
        /// 产生增值服务
        /// </summary>
        /// <returns></returns>
        public RuesltParam ProductionOffreight(TR_TransportOrderMst order, int userId, string ip)
        {
            // Only the order code, operator and client IP are sent; the charging itself is done by
            // the called job API.
            var chargingMstParam = new Beyond.Param.Charging.OrderMstChargingParams
            {
                TransportOrderCode = order.TransportOrderCode,
                OperatorUserId = userId,
                ClientIp = ip
            };

            // The dispatch config is left empty; the charging parameters travel as JSON inside the
            // dispatch data, which is serialized again as a whole.
            var tupleData = new TupleData<Msg_DispatchConfig, Msg_DispatchData>();
            tupleData.Item1 = new Msg_DispatchConfig();
            tupleData.Item2 = new Msg_DispatchData()
            {
                PushType = "Other",
                ParamsData = Newtonsoft.Json.JsonConvert.SerializeObject(chargingMstParam)
            };


            // Posts the request to the order charging endpoint and expects a JSON ResultMessage
            // back.
            var message = PushToJobManager.RequestData("/api/OrderPay/SetOrderMstCharging", Newtonsoft.Json.JsonConvert.SerializeObject(tupleData));
            var msgResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultMessage>(message);
            // Success only when the returned status is Success; the returned message is copied to
            // ErrMsg in either case.
            return new RuesltParam()
            {
                BoolOut = msgResult.Status == ResultType.Success,
                ErrMsg = msgResult.Message
            };
        }


    }
}
