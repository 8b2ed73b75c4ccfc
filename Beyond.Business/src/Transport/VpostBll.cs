/*
 * Manages Vpost shipment batches (Tr_VpostLogisticsTransferMst), the bags inside them
 * (Tr_VpostLogisticsTransferDtl), and the attachment of transport orders to a batch and bag. A
 * batch is created open with StatusFlag 1 and completed with StatusFlag 3; a bag is created with
 * StatusFlag 1 and closed with StatusFlag 2. Steps depend on earlier ones: AddVpostBagCode refuses
 * a batch that is missing or already completed, and UpdateVpostLogisticsMst needs an existing bag
 * whose StatusFlag is above 0.
 */
namespace Beyond.Business.Transport
{
    using Beyond.Entity.TransportNew;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System;
    using System.Collections.Generic;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Access;
    
    public class VpostBll: BaseBLL
    {

        /// <summary>
        /// 关闭袋牌
        /// </summary>
        /// <param name="bagCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool CloseBagCode(string bagCode,int userId)
        {
            // Only the completion fields and StatusFlag 2 are set on the new object; the bag is
            // matched by its code, and true means the edit reported at least one row.
            return Edit(new Tr_VpostLogisticsTransferDtl()
            {
                CompleteTime = DateTime.Now,
                CompleteUser = userId,
                StatusFlag = 2

            }, new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == bagCode)) > 0;
        }

        /// <summary>
        /// 完结批次
        /// </summary>
        /// <param name="batchCode">批次</param>
        /// <returns></returns>
        public bool ComplateBatchCode(string batchCode)
        {
            return Edit(new Tr_VpostLogisticsTransferMst()
            {
                 WarehouseOutTime = DateTime.Now,
                 StatusFlag = 3
            }, new WhereClip<Tr_VpostLogisticsTransferMst>(w => w.LogisticsTransferMstCode == batchCode)) > 0;
        }

        /// <summary>
        /// 袋牌是否存在
        /// </summary>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool IsExistBagCode(string bagCode)
        {
            // A bag with StatusFlag 0 or below counts as absent, while a closed bag (2) still
            // counts as existing.
            return GetCount(new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == bagCode && w.StatusFlag > 0)) > 0;
        }

        /// <summary>
        /// 生成批次：批次号为仓库代码+日期+当日序号
        /// </summary>
        public Tr_VpostLogisticsTransferMst CreateBatchCode(int warehouseId, string warehouseCode, int userId)
        {
            // The prefix is the warehouse code followed by today's yyMMdd, e.g. code AB with two
            // codes already under today's prefix gives sequence 3 and the code AB plus yyMMdd plus
            // 003.
            string prefix = warehouseCode + DateTime.Now.ToString("yyMMdd");
            // The sequence is one more than the number of codes sharing today's prefix, not one
            // more than the highest number; beyond 999, PadLeft adds nothing and the code grows
            // longer.
            int seq = GetCount(new WhereClip<Tr_VpostLogisticsTransferMst>(w => w.LogisticsTransferMstCode.Like(prefix + "%"))) + 1;
            var entity = new Tr_VpostLogisticsTransferMst
            {
                LogisticsTransferMstCode = prefix + seq.ToString().PadLeft(3, '0'),
                VWarehouseID = warehouseId,
                WarehouseOutTime = Beyond.Param.Common.StaticConst.DATEBEGIN,
                CreateUser = userId,
                CreateTime = DateTime.Now,
                StatusFlag = 1
            };
            // The id returned by AddReturnID is copied onto the entity so callers can pass it on
            // as logMstId.
            entity.Id = AddReturnID(entity);
            return entity;
        }

        /// <summary>
        /// 仓库未完结的批次
        /// </summary>
        public List<Tr_VpostLogisticsTransferMst> GetBatchList(int warehouseId)
        {
            // Unfinished means any StatusFlag other than 3.
            return GetList(new WhereClip<Tr_VpostLogisticsTransferMst>(w => w.VWarehouseID == warehouseId && w.StatusFlag != 3));
        }

        /// <summary>
        /// 批次信息：[0] 袋数，[1] 已加入的订单数
        /// </summary>
        public List<int> GetLogisticsInfo(int warehouseId, int logMstId)
        {
            // Bags use the same StatusFlag above 0 rule as IsExistBagCode; an order counts only if
            // it is in the given warehouse and has DeleteUser 0.
            int bagCount = GetCount(new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.MstId == logMstId && w.StatusFlag > 0));
            int orderCount = GetCount(new WhereClip<TR_TransportOrderMst>(w => w.LogisticsTransferMstID == logMstId && w.WarehouseID == warehouseId && w.DeleteUser == 0));
            return new List<int> { bagCount, orderCount };
        }

        /// <summary>
        /// 批次下新增袋牌；strCode 返回袋牌ID
        /// </summary>
        public ResultParam AddVpostBagCode(int userId, int logMstId, string bagCode)
        {
            var result = new ResultParam { BoolOut = false };
            if (GetCount(new WhereClip<Tr_VpostLogisticsTransferMst>(w => w.Id == logMstId && w.StatusFlag != 3)) == 0)
            {
                result.StrOut = "批次不存在或已完结";
                return result;
            }
            // Unlike IsExistBagCode, this check ignores StatusFlag, so an existing bag code with
            // any status blocks reuse.
            if (GetCount(new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == bagCode)) > 0)
            {
                result.StrOut = "袋号已存在";
                return result;
            }
            int id = AddReturnID(new Tr_VpostLogisticsTransferDtl
            {
                LogisticsTransferDtlCode = bagCode, MstId = logMstId, StatusFlag = 1, Weight = 0,
                CompleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN, CompleteUser = 0, CreateTime = DateTime.Now, CreateUser = userId
            });
            // On success strCode carries the new id and StrOut echoes the bag code; otherwise
            // StrOut holds the failure message.
            result.BoolOut = id > 0;
            result.strCode = id.ToString();
            result.StrOut = result.BoolOut ? bagCode : "袋号添加失败";
            return result;
        }

        /// <summary>
        /// 包裹(外部单号)的订单及其包裹加入批次和袋牌
        /// </summary>
        public bool UpdateVpostLogisticsMst(int logMst, string deliveryCode, string logDetCode)
        {
            var bag = Get(new WhereClip<Tr_VpostLogisticsTransferDtl>(w => w.LogisticsTransferDtlCode == logDetCode && w.StatusFlag > 0));
            var fromMst = Get(new WhereClip<TR_TransportFromMst>(w => w.OSDeliveryCode == deliveryCode && w.DeleteUser == 0 && w.StatusFlag != -3));
            // When no source record with DeleteUser 0 and StatusFlag other than -3 matches the
            // outer delivery code, the delivery code itself is used as the order code.
            string orderCode = fromMst == null ? deliveryCode : fromMst.TransportOrderCode;
            if (bag == null || string.IsNullOrEmpty(orderCode)) return false;
            // Both edits are placed in one TransactionScopeEntity and applied by
            // TransactionScopeHandler.Update, whose bool result is returned while errMsg is
            // discarded.
            var ts = new TransactionScopeEntity();
            ts.EditTS(new TR_TransportOrderMst { LogisticsTransferMstID = logMst, LogisticsTransferDtlID = bag.Id, joinToLogisticsTime = DateTime.Now },
                new WhereClip<TR_TransportOrderMst>(w => w.TransportOrderCode == orderCode && w.DeleteUser == 0));
            ts.EditTS(new TR_TransportFromMst { LogisticsTransferMstID = logMst, LogisticsTransferDtlID = bag.Id },
                new WhereClip<TR_TransportFromMst>(w => w.TransportOrderCode == orderCode && w.DeleteUser == 0));
            string errMsg = "";
            return new TransactionScopeHandler().Update(ts, ref errMsg);
        }
    }
}
