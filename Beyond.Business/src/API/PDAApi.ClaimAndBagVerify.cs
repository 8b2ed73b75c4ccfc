/*
 * Handles PDA requests for shelving claimed shipments and for checking transfer bags. The claim
 * path finds the live claim row for a delivery code, stores its shelf location and logs the
 * change. The bag helpers go from a bag code to its transfer detail, and from there to the
 * transfer master or to the transport orders in that bag. SavePackageVerify keeps one verification
 * row per bag and one detail row per listed transport order. It commits the edits and detail
 * inserts as one batch, then logs a passed check against the bag's transfer master. Picking is
 * handed straight to PDASelectGood.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MariaDbSqlClient;
using Hqew.DMSFrame.DAL;
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.ViewEntity;
using Beyond.Entity;
using Beyond.Param.Enum;

namespace Beyond.Business.API
{
    public partial class PDAApi : BaseBLL
    {
        /// <summary>
        /// 物流认领操作接口
        /// </summary>
        /// <param name="param">StrIn：物流订单，StrIn2：订单存放位置，UserID：操作人ID</param>
        public string ClaimUpShelfAPI(Params param)
        {
            TransactionScopeEntity ts;
            string OrderCode;
            int Result;
            Log_OrderLog OrderLogEntity;
            //2.修改订单状态

            //物流订单拆分后，同一订单物流编号的物流订单会出现多个相同的订单，
            //所以需要判断订单的状态是否未删除并且订单状态为认领
            //              判断Tst_TransportClaim表中DeliveryCode=param.StrIn AND StatusFlag<>-2 AND StatusFlag <>2
            ts = new TransactionScopeEntity();
            // The filter skips rows with a nonzero DeleteUser and rows whose StatusFlag is -2 or
            // 2. Whichever single row Get returns is the one updated.
            var claim = Get<Tst_TransportClaim>(a => a.DeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -2 && a.StatusFlag != 2);
            if (claim == null)
                return "订单号码不存在";
            OrderCode = "";
            OrderCode = "1";
            // Only the shelf location changes and the claim status is left as it was. The edit is
            // keyed by TransportClaimID, so it touches only this row.
            claim.StoreCode = param.StrIn2;
            Result = Edit(claim, a => a.TransportClaimID == claim.TransportClaimID);

            //3.记录操作日志
            if (Result > 0)
            {
                // The log is written only when the edit reports affected rows. It takes the
                // delivery code as OrderCode and the claim id as RelateID. The insert's return
                // value is not checked, so it does not change the "Y"/"N" answer.
                OrderLogEntity = new Log_OrderLog();
                OrderLogEntity.ActionType = (int)OperationLogActionType.更新;
                OrderLogEntity.CreateUserID = param.UserID;
                OrderLogEntity.Descriptions = "认领货物上架";
                OrderLogEntity.OrderCode = param.StrIn;
                OrderLogEntity.RelateID = claim.TransportClaimID;
                OrderLogEntity.RelateType = (short)Hqew.DMSFrame.Entity.EC.OrderType.运输订单;
                OrderLogEntity.Remarks = "认领货物由库位" + param.StrIn2 + "上架";
                OrderLogEntity.CreateTime = System.DateTime.Now;
                new Beyond.Business.LogNew.Log_TR_OrderLogBLL().Insert(OrderLogEntity);
            }
            return Result > 0 ? "Y" : "N";
        }

        /// <summary>
        /// 根据袋号获取物流转出主表数据
        /// </summary>
        public Tst_LogisticsTransferMst GetTransferMstEntity(string bagCode)
        {
            // The bag code is trimmed before matching, so " B01 " finds detail B01. The master is
            // then read through the detail's LogisticsTransferMstID, and null comes back if no
            // detail matches.
            var dtlEntity = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == bagCode.Trim());
            if (dtlEntity == null)
            {
                return null;
            }
            return Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == dtlEntity.LogisticsTransferMstID);
        }

        /// <summary>
        /// 根据袋号获取袋子下所有运输订单
        /// </summary>
        public List<TrView_TransportUSACheck> GetTransportOrderByBag(string code)
        {
            List<TrView_TransportUSACheck> list;
            // The code is matched exactly, without the trimming that GetTransferMstEntity applies.
            list = GetList<TrView_TransportUSACheck>(a => a.LogisticsTransferDtlCode == code);
            return list;
        }

        /// <summary>
        /// 保存袋号校验数据
        /// </summary>
        public ResultParam SavePackageVerify(PackageVerifyParam param)
        {
            ResultParam vm;
            TransactionScopeEntity ts;
            TransactionScopeHandler tsh;

            vm = new ResultParam();
            vm.BoolOut = false;
            if (string.IsNullOrEmpty(param.PackageNo))
            {
                vm.StrOut = "袋号不能为空";
                return vm;
            }
            // Only 1 and 2 are accepted. Later, 1 is the value treated as a pass and is what
            // triggers the transfer log.
            if (param.VerifyResult != 1 && param.VerifyResult != 2)
            {
                vm.StrOut = "请输入正确的校验结果";
                return vm;
            }

            ts = new TransactionScopeEntity();
            tsh = new TransactionScopeHandler();
            //记录主表信息
            var VerifyId = 0;
            // There is one master row per PackageNo. An existing row is reused and is only queued
            // for rewriting when the result differs, so resubmitting the same result queues no
            // master edit.
            var entity = Get<Tr_PackageVerify>(a => a.PackageNo == param.PackageNo);
            if (entity != null)
            {
                //修改
                if (entity.VerifyResult != param.VerifyResult)
                {
                    entity.VerifyResult = param.VerifyResult;
                    entity.UpdateUser = param.UserID;
                    entity.UpdateTime = DateTime.Now;
                    ts.EditTS(entity, a => a.PackageNo == param.PackageNo);
                }
                // The existing id keys the detail rows below.
                VerifyId = entity.Id.Value;
            }
            else
            {
                entity = new Tr_PackageVerify();
                entity.PackageNo = param.PackageNo;
                entity.VerifyResult = param.VerifyResult;
                entity.CreateUser = param.UserID;
                entity.CreateTime = DateTime.Now;
                entity.DeleteUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                //插入
                VerifyId = Add(entity);
                if (VerifyId < 1)
                {
                    vm.StrOut = "保存失败";
                    return vm;
                }
            }
            //保存袋号明细
            if (!string.IsNullOrEmpty(param.TransportOrderCode))
            {
                // Codes are split on commas without trimming, so "T1,T2" gives two lookups. A code
                // already recorded under this verify id only has its update user and time
                // refreshed.
                List<string> codeList = param.TransportOrderCode.Split(',').ToList();
                foreach (var transportOrderCode in codeList)
                {
                    var detailEntity = Get<Tr_PackageVerifyDetail>(a => a.TransportOrderCode == transportOrderCode && a.PackageVerifyId == VerifyId);
                    if (detailEntity != null)
                    {
                        //修改
                        detailEntity.UpdateUser = param.UserID;
                        detailEntity.UpdateTime = DateTime.Now;
                        ts.EditTS(detailEntity, a => a.TransportOrderCode == transportOrderCode && a.PackageVerifyId == VerifyId);
                    }
                    else
                    {
                        // Only a non-deleted transport order supplies DomesticDeliveryCode. If
                        // none matches, the detail row is still added without it.
                        var transportOrder = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0);
                        //插入新数据
                        detailEntity = new Tr_PackageVerifyDetail();
                        detailEntity.PackageVerifyId = VerifyId;
                        detailEntity.TransportOrderCode = transportOrderCode;
                        if (transportOrder != null)
                        {
                            detailEntity.DomesticDeliveryCode = transportOrder.DomesticDeliveryCode;
                        }
                        detailEntity.CreateUser = param.UserID;
                        detailEntity.CreateTime = DateTime.Now;
                        detailEntity.DeleteUser = 0;
                        detailEntity.DeleteTime = StaticConst.DATEBEGIN;
                        ts.AddTS(detailEntity);
                    }
                }
            }
            var msg = "";
            //保存
            vm.BoolOut = tsh.Update(ts, ref msg);
            //如果保存成功
            if (vm.BoolOut)
            {
                //如果校验成功
                if (entity.VerifyResult == 1)
                {
                    // On both paths entity.VerifyResult now equals the submitted value. The master
                    // is reached as in GetTransferMstEntity but without trimming PackageNo. No log
                    // is written when either lookup finds nothing.
                    var model = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == param.PackageNo);
                    var dtl = model == null ? null : Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == model.LogisticsTransferMstID);
                    if (dtl != null)
                    {
                        Log_OrderLog OrderLogEntity;
                        OrderLogEntity = new Log_OrderLog();
                        OrderLogEntity.ActionType = (int)OperationLogActionType.更新;
                        OrderLogEntity.CreateUserID = param.UserID;
                        OrderLogEntity.Descriptions = "袋号校验通过";
                        OrderLogEntity.OrderCode = dtl.LogisticsTransferMstCode;
                        OrderLogEntity.RelateID = dtl.LogisticsTransferMstID;
                        OrderLogEntity.RelateType = (short)Hqew.DMSFrame.Entity.EC.OrderType.运输转运订单;
                        OrderLogEntity.Remarks = "袋号" + param.PackageNo + "校验通过";
                        OrderLogEntity.CreateTime = System.DateTime.Now;
                        OrderLogEntity.StatusFlag = (short)LogisticsTransferLogAction.入库;
                        // The log is added through base.Add after tsh.Update has committed,
                        // outside the ts batch, so it is not part of the verification save.
                        base.Add(OrderLogEntity);
                    }
                }
            }
            return vm;
        }

        /// <summary>
        /// PDA拣货
        /// </summary>
        public string PDASelectGoods(Params param)
        {
            // This hands the same parameters entirely to PDASelectGood and returns its result.
            return PDASelectGood(param);
        }
    }
}
