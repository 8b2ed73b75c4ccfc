/*
 * Runs a workflow that puts packages into bags and bags into batches, stored in Tst_WbBagCode,
 * Tst_WbBagPackage, Tst_WbBatchBag and Tst_WbBatch. Bags and batches are created with a date-based
 * sequential code and status 1, then filled through JoinBag and JoinBatch. Those two check that
 * the target exists and is not closed, and that the item is not already placed, before inserting a
 * link row. CompleteBag and CompleteBatch close a record by setting status 2 and the finish time.
 * Joined reports use raw SQL through the Dapper DbHelper, while single-table writes and counts use
 * the BaseBLL Add, Edit, Delete, Get and GetCount helpers with WhereClip filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity.Transport;
using Beyond.Param.Transport.Wb;
using QUADARIO.EntityDto;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;

namespace Lorlaria.Business.WbService
{
    public class WbCommon : BaseBLL
    {
        /// <summary>
        /// Written as FinishTime when a bag or batch is created, so an open record keeps this fixed
        /// early value until CompleteBag or CompleteBatch replaces it with the current time.
        /// </summary>
        private static readonly DateTime MiniDatetime = new DateTime(1900, 1, 1);

        /// <summary>
        /// 统计批次下留仓件数(如果一个批次下已有外部单号，则统计外部单号数，没有则统计袋号数)）
        /// </summary>
        /// <param name="batchCode"></param>
        /// <returns></returns>
        public int GetBatchPackageNumber(string batchCode)
        {
            // A null or empty code returns 0 without touching the database.
            if (string.IsNullOrEmpty(batchCode))
                return 0;
            // Counts package rows whose bag is linked to the batch. The WHERE on wb.BatchCode
            // discards rows where the left joins found no link, so they act as inner joins.
            string sql = @"SELECT COUNT(1) FROM dbo.Tst_WbBagPackage wbp
LEFT JOIN dbo.Tst_WbBatchBag wbb ON wbp.BagCode = wbb.BagCode
LEFT JOIN Tst_WbBatch wb ON wbb.BatchCode = wb.BatchCode
WHERE wb.BatchCode=@BatchCode";
            int count = Beyond.Business.Dapper.DbHelper.Get<int>(sql, new {BatchCode = batchCode});
            return count;
        }

        /// <summary>
        /// 查询批次详情(根据袋号查询)
        /// </summary>
        /// <returns></returns>
        public List<WbBatchDetail> GetBatchDetailByBagCode(string batchCode)
        {
            // Null or empty input returns null rather than an empty list, so callers must check
            // for null.
            if (string.IsNullOrEmpty(batchCode))
                return null;

            // Gives one row per bag linked to the batch. Weight is the bag's own recorded weight
            // from Tst_WbBagCode, not a sum of its packages. A missing bag or user row leaves
            // Weight or OperatorName null.
            string sql = @"SELECT wbb.Id,wbb.BatchCode,wb.OutsourcersCode,wbb.BagCode,wbc.Weight
,wbb.InBatchTime,wb.Status,wbb.Operator,au.UserName AS OperatorName
FROM dbo.Tst_WbBatchBag wbb
LEFT JOIN dbo.Tst_WbBatch wb ON wb.BatchCode = wbb.BatchCode
LEFT JOIN dbo.Tst_WbBagCode wbc ON wbc.BagCode = wbb.BagCode
LEFT JOIN dbo.Adm_User au ON au.UserID = wbb.Operator
WHERE wbb.BatchCode=@BatchCode";

            List<WbBatchDetail> datas = Beyond.Business.Dapper.DbHelper.GetList<WbBatchDetail>(sql, new {BatchCode=batchCode});
            return datas;
        }

        /// <summary>
        /// 查询批次详情里袋子里包裹详情
        /// </summary>
        /// <param name="batchCode"></param>
        /// <returns></returns>
        public List<WbBatchBagPackage> GetWbBatchBagPackages(string batchCode)
        {
            if (string.IsNullOrEmpty(batchCode))
                return null;

            // The inner join to Tst_WbBatch keeps only bags of an existing batch. Each package
            // gives one row, and a bag with no packages still gives one row with null package
            // columns. FinishTime is the batch's, not the bag's.
            string sql = @"SELECT wbb.Id,wbb.BatchCode,wb.OutsourcersCode,wbb.BagCode,wbp.OsDeliverCode,fm.TransportOrderCode,fm.Weight,wb.FinishTime,fm.StatusFlag AS FormStatus,fm.ForeignStoreCode,om.StatusFlag AS OrderStatus
FROM dbo.Tst_WbBatch wb
JOIN dbo.Tst_WbBatchBag wbb ON wb.BatchCode = wbb.BatchCode
LEFT join dbo.Tst_WbBagPackage wbp ON wbp.BagCode = wbb.BagCode
LEFT JOIN dbo.TR_TransportFromMst fm ON fm.OSDeliveryCode = wbp.OsDeliverCode
LEFT JOIN dbo.TR_TransportOrderMst om ON fm.TransportOrderCode = om.TransportOrderCode
WHERE wbb.BatchCode=@BatchCode";

            List<WbBatchBagPackage> datas = Beyond.Business.Dapper.DbHelper.GetList<WbBatchBagPackage>(sql, new {BatchCode = batchCode});
            return datas;
        }

        /// <summary>
        /// 提交袋子称重
        /// </summary>
        /// <param name="weight"></param>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool SubmitWbWeight(decimal weight, string bagCode)
        {
            // Updates every bag row matching bagCode. The result is false when no row matched, and
            // there is no guard against an empty bagCode.
            Tst_WbBagCode bean = new Tst_WbBagCode()
            {
                Weight = weight
            };
            return this.Edit(bean, new WhereClip<Tst_WbBagCode>(w => w.BagCode == bagCode)) > 0;
        }

        /// <summary>
        /// 删除袋子下的包裹信息（通过派件运单号）
        /// </summary>
        /// <param name="osDeliveryCode"></param>
        /// <returns></returns>
        public bool DeleteWbBagByDeliveryCode(string osDeliveryCode)
        {
            if (string.IsNullOrEmpty(osDeliveryCode)) return false;

            // Removes every package row with that delivery code. IsExistBagPackage then returns
            // false for it, so JoinBag will accept the package again.
            return this.Delete<Tst_WbBagPackage>(new WhereClip<Tst_WbBagPackage>(w => w.OsDeliverCode == osDeliveryCode)) > 0;
        }

        /// <summary>
        /// 删除批次下的袋号
        /// </summary>
        /// <param name="batchCode"></param>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool DeleteWbBatchBagCode(string batchCode, string bagCode)
        {
            if (string.IsNullOrEmpty(batchCode) || string.IsNullOrEmpty(bagCode)) return false;

            // Deletes only the link row; the bag and its packages remain. Because JoinBatch checks
            // for any link by bag code, the bag can then join another batch.
            return this.Delete<Tst_WbBatchBag>(new WhereClip<Tst_WbBatchBag>(w => w.BatchCode == batchCode && w.BagCode == bagCode)) > 0;
        }
        /// <summary>
        /// 存不存在派件运单
        /// </summary>
        /// <param name="osDeliveryCode"></param>
        /// <returns></returns>
        public bool IsExistBagPackage(string osDeliveryCode)
        {
            // Searches across all bags, not one bag, which is how JoinBag keeps a package in at
            // most one bag.
            int count = this.GetCount<Tst_WbBagPackage>(new WhereClip<Tst_WbBagPackage>(w => w.OsDeliverCode == osDeliveryCode));
            return count > 0 ? true : false;
        }
        /// <summary>
        /// 统计批次
        /// </summary>
        /// <param name="batchCode"></param>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool IsExistBatchBag(string batchCode, string bagCode)
        {
            // True when this bag is linked to this specific batch, unlike JoinBatch, which checks
            // links to any batch.
            int count = this.GetCount<Tst_WbBatchBag>(new WhereClip<Tst_WbBatchBag>(w => w.BatchCode == batchCode && w.BagCode == bagCode));
            return count > 0 ? true : false;
        }
        /// <summary>
        /// 查询袋内件数和袋子重量
        /// </summary>
        /// <returns></returns>
        public string GetBagPackageInfo(string bagCode)
        {
            // Reads the transport-form weight of each package in the bag. The inner join drops
            // packages whose delivery code has no form row.
            List<decimal> rlist = Beyond.Business.Dapper.DbHelper.GetList<decimal>(@"SELECT fm.Weight FROM Tst_WbBagPackage wbp JOIN
dbo.TR_TransportFromMst fm ON fm.OSDeliveryCode = wbp.OsDeliverCode
WHERE BagCode = @BagCode", new {BagCode = bagCode});
            decimal totalweight = 0;
            if (rlist.Any())
            {
                totalweight = rlist.Sum();
            }
            // Returns "weight:count". For example, packages of 1.5 and 2.25 give "3.75:2", and an
            // empty bag gives "0:0". JoinBag splits on ':' and keeps the weight part.
            return string.Format("{0}:{1}", totalweight, rlist.Count);
        }
        /// <summary>
        /// 根据袋号查询袋子详情
        /// </summary>
        /// <returns></returns>
        public TupleData<decimal, List<WbBagDetail>> GetBagDetailByBagCode(string bagCode)
        {
            if (string.IsNullOrEmpty(bagCode))
                return null;
            string sql = @"SELECT wbp.Id,wbp.BagCode,wbp.OsDeliverCode,fm.Weight,wbp.InBagTime,wbp.Operator,um.UserName as OperatorName FROM Tst_WbBagPackage wbp 
LEFT JOIN dbo.TR_TransportFromMst fm ON fm.OSDeliveryCode = wbp.OsDeliverCode
LEFT JOIN dbo.Adm_User um ON wbp.Operator = um.UserID
WHERE BagCode = @BagCode";
            // Item2 holds the package rows. Item1, read next, is the weight recorded on the bag
            // itself, which can differ from the sum of package weights.
            List<WbBagDetail> datas = Beyond.Business.Dapper.DbHelper.GetList<WbBagDetail>(sql, new {BagCode = bagCode});

            string sqlbagCode = @"SELECT  Weight FROM dbo.Tst_WbBagCode WHERE BagCode=@BagCode";
            decimal weight = Beyond.Business.Dapper.DbHelper.Get<decimal>(sqlbagCode, new {BagCode = bagCode});
            TupleData<decimal, List<WbBagDetail>> tupleData = new TupleData<decimal, List<WbBagDetail>>()
            {
                Item1 = weight,
                Item2 = datas
            };
            return tupleData;
        }

        /// <summary>
        /// 袋子关闭
        /// </summary>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public bool CompleteBag(string bagCode)
        {
            if (string.IsNullOrEmpty(bagCode)) return false;
            // Status 2 means closed. JoinBag rejects a closed bag and GetCurrBag leaves it out.
            Tst_WbBagCode bean = new Tst_WbBagCode()
            {
                Status = 2,
                FinishTime = DateTime.Now
            };
            return this.Edit(bean, new WhereClip<Tst_WbBagCode>(w => w.BagCode == bagCode)) > 0;
        }
        /// <summary>
        /// 批次关闭
        /// </summary>
        /// <param name="batchCode"></param>
        /// <returns></returns>
        public bool CompleteBatch(string batchCode)
        {
            if (string.IsNullOrEmpty(batchCode)) return false;
            // Status 2 means closed. JoinBatch rejects a closed batch and GetCurrBatchList leaves
            // it out.
            Tst_WbBatch bean = new Tst_WbBatch()
            {
                Status = 2,
                FinishTime = DateTime.Now
            };
            return this.Edit(bean, new WhereClip<Tst_WbBatch>(w => w.BatchCode == batchCode)) > 0;
        }

        /// <summary>
        /// 包裹加入邮政袋：袋子须存在且未关闭，包裹须存在且未装袋；strCode 返回袋内包裹总重
        /// </summary>
        public ResultParam JoinBag(Tst_WbBagPackage bagPackage)
        {
            // strCode starts as "0", so every early failure reports a zero weight.
            ResultParam result = new ResultParam { BoolOut = false, strCode = "0" };
            if (bagPackage == null || string.IsNullOrEmpty(bagPackage.BagCode) || string.IsNullOrEmpty(bagPackage.OsDeliverCode))
            {
                result.StrOut = "参数不能为空";
                return result;
            }
            // The checks run in a fixed order, so the message names the first failed condition:
            // bag missing or closed, then package missing, then package already bagged.
            var bag = Get<Tst_WbBagCode>(new WhereClip<Tst_WbBagCode>(w => w.BagCode == bagPackage.BagCode));
            if (bag == null || bag.Status == 2)
            {
                result.StrOut = bag == null ? "袋号不存在" : "袋子已关闭";
                return result;
            }
            string code = bagPackage.OsDeliverCode;
            // The package must exist as a transport form with DeleteUser equal to 0 and StatusFlag
            // other than -3.
            if (GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(w => w.OSDeliveryCode == code && w.DeleteUser == 0 && w.StatusFlag != -3)) == 0)
            {
                result.StrOut = "包裹不存在";
                return result;
            }
            if (IsExistBagPackage(code))
            {
                result.StrOut = "包裹已装袋";
                return result;
            }
            bagPackage.InBagTime = DateTime.Now;
            // InBagTime is stamped just before the insert, and the caller's entity is modified in
            // place.
            result.BoolOut = Add(bagPackage) > 0;
            // The total is read after the insert, so it includes the new package. It is read even
            // when Add failed.
            result.strCode = GetBagPackageInfo(bagPackage.BagCode).Split(':')[0];
            result.StrOut = result.BoolOut ? "" : "装袋失败";
            return result;
        }

        /// <summary>
        /// 邮政袋加入批次：批次须存在且未关闭，袋子须存在且未在批次中；strCode 返回批次内袋子总重
        /// </summary>
        public ResultParam JoinBatch(Tst_WbBatchBag batchBag)
        {
            // strCode starts as "0", so every early failure reports a zero weight.
            ResultParam result = new ResultParam { BoolOut = false, strCode = "0" };
            if (batchBag == null || string.IsNullOrEmpty(batchBag.BatchCode) || string.IsNullOrEmpty(batchBag.BagCode))
            {
                result.StrOut = "参数不能为空";
                return result;
            }
            var batch = Get<Tst_WbBatch>(new WhereClip<Tst_WbBatch>(w => w.BatchCode == batchBag.BatchCode));
            if (batch == null || batch.Status == 2)
            {
                result.StrOut = batch == null ? "批次不存在" : "批次已关闭";
                return result;
            }
            string bagCode = batchBag.BagCode;
            if (GetCount<Tst_WbBagCode>(new WhereClip<Tst_WbBagCode>(w => w.BagCode == bagCode)) == 0)
            {
                result.StrOut = "袋号不存在";
                return result;
            }
            // Looks for a link to any batch, so a bag belongs to at most one batch.
            if (GetCount<Tst_WbBatchBag>(new WhereClip<Tst_WbBatchBag>(w => w.BagCode == bagCode)) > 0)
            {
                result.StrOut = "袋子已在批次中";
                return result;
            }
            batchBag.InBatchTime = DateTime.Now;
            result.BoolOut = Add(batchBag) > 0;
            // Sums the recorded weights of all bags in the batch after the insert. IFNULL turns an
            // empty sum into 0, and SUM skips null weights.
            result.strCode = Beyond.Business.Dapper.DbHelper.Get<decimal>(@"SELECT IFNULL(SUM(wbc.Weight),0) FROM Tst_WbBatchBag wbb
JOIN Tst_WbBagCode wbc ON wbc.BagCode = wbb.BagCode WHERE wbb.BatchCode=@BatchCode", new { BatchCode = batchBag.BatchCode }).ToString();
            result.StrOut = result.BoolOut ? "" : "加入批次失败";
            return result;
        }

        /// <summary>
        /// 新建邮政袋：袋号为仓库代码+日期+当日序号；返回 {Code:袋号, Weight:可用的总重量(WbBagMaxWeight)}
        /// </summary>
        public string CreateNewBag(int warehouseId)
        {
            string warehouseCode = Beyond.Business.Transport.Tst_VirtualAddressBLL.GetInstance().GetWarehouseCode(warehouseId);
            // The prefix is the warehouse code followed by the current date as yyMMdd.
            string prefix = warehouseCode + DateTime.Now.ToString("yyMMdd");
            // The sequence is the number of existing codes that start with the prefix, plus one.
            // With three such bags the next gets 4, padded to "0004".
            int seq = GetCount<Tst_WbBagCode>(new WhereClip<Tst_WbBagCode>(w => w.BagCode.Like(prefix + "%"))) + 1;
            var bag = new Tst_WbBagCode { BagCode = prefix + seq.ToString().PadLeft(4, '0'), WarehouseCode = warehouseCode, Weight = 0, Status = 1, CreateTime = DateTime.Now, FinishTime = MiniDatetime };
            Add(bag);
            decimal maxWeight;
            // If the setting is missing or not a decimal, TryParse leaves maxWeight at 0, and 0 is
            // reported.
            decimal.TryParse(new Beyond.Business.SystemBase.Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("WbBagMaxWeight", "WbService"), out maxWeight);
            // Returns JSON with Code as the new bag code and Weight as the configured maximum, not
            // the bag's current weight.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new { Code = bag.BagCode, Weight = maxWeight });
        }

        /// <summary>
        /// 新建邮政批次：批次号为服务代码+日期+当日序号
        /// </summary>
        public string CreateNewWbBatch(string serverCode)
        {
            // A null or empty service code creates nothing and returns an empty string.
            if (string.IsNullOrEmpty(serverCode)) return string.Empty;
            string prefix = serverCode + DateTime.Now.ToString("yyMMdd");
            // Uses the same count-plus-one sequence as bags, but with three digits: the twelfth
            // batch of the day ends in "012", and past 999 the suffix simply grows longer.
            int seq = GetCount<Tst_WbBatch>(new WhereClip<Tst_WbBatch>(w => w.BatchCode.Like(prefix + "%"))) + 1;
            var batch = new Tst_WbBatch { BatchCode = prefix + seq.ToString().PadLeft(3, '0'), OutsourcersCode = serverCode, Status = 1, CreateTime = DateTime.Now, FinishTime = MiniDatetime };
            // Returns the new code only when the insert succeeds, otherwise an empty string.
            return Add(batch) > 0 ? batch.BatchCode : string.Empty;
        }

        /// <summary>
        /// 当前未关闭的邮政袋
        /// </summary>
        public List<Tst_WbBagCode> GetCurrBag()
        {
            // Returns every bag not closed, across all warehouses.
            return GetList<Tst_WbBagCode>(0, null, new WhereClip<Tst_WbBagCode>(w => w.Status != 2));
        }

        /// <summary>
        /// 该服务下当前未关闭的批次
        /// </summary>
        public List<Tst_WbBatch> GetCurrBatchList(string serviceCode)
        {
            // Returns open batches only for the given service code.
            return GetList<Tst_WbBatch>(0, null, new WhereClip<Tst_WbBatch>(w => w.OutsourcersCode == serviceCode && w.Status != 2));
        }

        /// <summary>
        /// 邮政服务(外包商)列表：Code 服务代码，EName 服务名
        /// </summary>
        public List<object> GetCurrWbServiceList()
        {
            // Returns every outsourcer row, projected to anonymous objects, with no filter.
            return GetList<Tst_WbOutsourcers>(0, null, new WhereClip<Tst_WbOutsourcers>()).Select(a => (object)new { Code = a.OutsourcersCode, EName = a.OutsourcersName }).ToList();
        }
    }
}
