/*
 * Looks up bags and moves them between outbound master orders (Tst_LogisticsTransferMst), and
 * lists pallet track history. GetTransportOrdAndLogTraMst resolves a bag from a bag code or an
 * order code, then gathers the bag, its master, its transport orders and their forecasts.
 * ExecutePalletAdjustment moves a bag, together with its orders and forecasts, to another master
 * in one transaction. It then rebuilds its result through GetTransportOrdAndLogTraMst.
 * ReassembleRecord runs a raw SQL query over pallet track rows for one order code.
 */
using Beyond.Business.Dapper;
using Beyond.Business.Log;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Linq;
using Beyond.Business.SystemBase;
using Beyond.Business.Pda.BaseBlls;
using Beyond.Business.BaseModule.ReceiptsMnt.ReceiptsStorage;
using System.Linq.Expressions;
using QUADARIO.EntityDto;
using Beyond.Business.Common;

namespace Beyond.Business.API
{
    /// <summary>
    /// 托盘调整
    /// </summary>
    public class PalletAdjustmentAPI : BaseBLL
    {
        /// <summary>
        /// 托盘调整
        /// </summary>
        public PalletAdjustmentAPI()
        {
        }

        /// <summary>
        /// 栈板信息：StrIn 为袋号或转运单号（国内单号），取袋子、所属出库总单、袋内转运单及其预报；
        /// IntIn 大于0时总单须属于该仓库
        /// </summary>
        public Beyond.Entity.Api.PalletAdjustment GetTransportOrdAndLogTraMst(Beyond.Param.Common.Params param)
        {
            var result = new Beyond.Entity.Api.PalletAdjustment();
            // StrIn is first tried as a bag code. Only if no bag has that code is it read as a
            // transport order code or domestic delivery code, and that order's
            // LogisticsTransferDtlID then leads to its bag.
            var dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == param.StrIn);
            if (dtl == null)
            {
                var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == param.StrIn || a.DomesticDeliveryCode == param.StrIn) && a.DeleteUser == 0);
                if (order != null && order.LogisticsTransferDtlID > 0)
                    dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == order.LogisticsTransferDtlID);
            }
            if (dtl == null)
            {
                // Errors come back in BagName with FlagStatus left unset; only the success path
                // below sets it to 1.
                result.BagName = "袋号或订单不存在";
                return result;
            }
            var mst = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstID == dtl.LogisticsTransferMstID);
            // The warehouse check runs only when IntIn is positive, so a caller passing 0 gets the
            // master whatever its warehouse.
            if (mst == null || (param.IntIn > 0 && mst.VWarehouseID != param.IntIn))
            {
                result.BagName = "出库总单不存在或不属于该仓库";
                return result;
            }
            result.BagName = dtl.LogisticsTransferDtlCode;
            result.logistcsTransferDelList = new System.Collections.Generic.List<Tst_LogisticsTransferDtl> { dtl };
            result.logistcsTransferMstList = new System.Collections.Generic.List<Tst_LogisticsTransferMst> { mst };
            result.draneNorMstList = GetList<TR_TransportOrderMst>(a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID && a.DeleteUser == 0);
            var codes = result.draneNorMstList.Select(a => a.TransportOrderCode).ToList();
            // When the bag holds no orders, the forecast query is skipped and an empty list is
            // used. Otherwise forecasts are matched by transport order code and must not be
            // deleted.
            result.tranList = codes.Count == 0 ? new System.Collections.Generic.List<TR_TransportFromMst>() : GetList<TR_TransportFromMst>(a => codes.Contains(a.TransportOrderCode) && a.DeleteUser == 0);
            result.tr_OrderMstCount.Add(result.draneNorMstList.Count);
            result.FlagStatus = 1;
            return result;
        }

        /// <summary>
        /// 栈板修整：把袋子（IP）从出库总单 StrIn 移到总单 StrIn2，袋内转运单和预报一起改到新总单，并记日志（AllIP 为备注）
        /// </summary>
        public Beyond.Entity.Api.PalletAdjustment ExecutePalletAdjustment(Beyond.Param.Common.Params param)
        {
            var from = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param.StrIn);
            var to = Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == param.StrIn2);
            var dtl = Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlCode == param.IP);
            // The bag must currently sit under the source master. A bag under any other master
            // gets the same message as a missing record.
            if (from == null || to == null || dtl == null || dtl.LogisticsTransferMstID != from.LogisticsTransferMstID)
                return new Beyond.Entity.Api.PalletAdjustment { BagName = "出库总单或袋号不存在", FlagStatus = 0 };
            // A target master with StatusFlag 2 or above counts as already shipped and cannot take
            // bags.
            if (to.StatusFlag >= 2)
                return new Beyond.Entity.Api.PalletAdjustment { BagName = "目标出库总单已出库", FlagStatus = 0 };
            var ts = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            // All three edits are keyed on the bag id, so once committed the bag row and every
            // order and forecast in it point to the target master.
            ts.EditTS(new Tst_LogisticsTransferDtl { LogisticsTransferMstID = to.LogisticsTransferMstID }, a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID);
            ts.EditTS(new TR_TransportOrderMst { LogisticsTransferMstID = to.LogisticsTransferMstID }, a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID);
            ts.EditTS(new TR_TransportFromMst { LogisticsTransferMstID = to.LogisticsTransferMstID }, a => a.LogisticsTransferDtlID == dtl.LogisticsTransferDtlID);
            // The log is tied to the target master (RelateType 2). For example, bag B1 moved from
            // M1 to M2 records 袋号B1由总单M1调整到M2, followed by AllIP after a comma when it is given.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = param.UserID, Descriptions = "栈板修整", OrderCode = to.LogisticsTransferMstCode, RelateID = to.LogisticsTransferMstID, RelateType = 2, Remarks = "袋号" + dtl.LogisticsTransferDtlCode + "由总单" + from.LogisticsTransferMstCode + "调整到" + to.LogisticsTransferMstCode + (string.IsNullOrEmpty(param.AllIP) ? "" : "，" + param.AllIP), CreateTime = DateTime.Now, StatusFlag = 1 });
            string msg = "";
            // On a failed commit the handler's message is appended to the failure text and no
            // result is rebuilt.
            if (!new Hqew.DMSFrame.Access.TransactionScopeHandler().Update(ts, ref msg))
                return new Beyond.Entity.Api.PalletAdjustment { BagName = "栈板修整失败" + msg, FlagStatus = 0 };
            // The reload passes only the bag code, so IntIn is 0 and the warehouse check is
            // skipped.
            return GetTransportOrdAndLogTraMst(new Beyond.Param.Common.Params { StrIn = dtl.LogisticsTransferDtlCode });
        }

        /// <summary>
        /// 托盘调整上架记录
        /// </summary>
        /// <returns></returns>
        public BaseResultDataEx ReassembleRecord(ReassembleRecordInfo infp)
        {
            BaseResultDataEx resultData = new BaseResultDataEx();
            // Doubling single quotes keeps the code inside the quoted SQL literal; for example,
            // A'B becomes A''B. A null code becomes an empty string.
            var orderCode = (infp.orderCode ?? "").Replace("'", "''");
            // Left joins keep track rows whose shelf, area, user or logistics center is missing,
            // with those columns null. Only Type 2 rows are listed, newest first.
            var sql = string.Format(@"SELECT  b.BatchCode ,
                                            b.OrderCode ,
                                            e.ObjectName ,
                                            d.AreaCode ,
                                            a.ShelfCode ,
                                            b.TrayCode ,
                                            b.CreateTime ,
                                            c.UserCode,
                                    PalletDetailID
                                    FROM    dbo.Whr_PalletMstDetailTrack b WITH ( NOLOCK )
                                            LEFT JOIN dbo.Whr_Shelf a WITH ( NOLOCK ) ON b.ShelfID = a.ShelfID
                                            LEFT JOIN Whr_Area d WITH ( nolock ) ON a.AreaID = d.AreaID
                                            LEFT JOIN dbo.Sys_User c WITH ( NOLOCK ) ON b.CreateUser = c.UserID
                                            LEFT JOIN Tst_LogisticsCenter e WITH ( NOLOCK ) ON d.WarehouseID = e.ObjectID
                                    WHERE   b.Type = 2 and b.OrderCode = '{0}' order by CreateTime desc", orderCode);
            resultData.BoResult = DbHelper.SqlDapper<dynamic>(sql);
            // Code 1 and success are set whenever the query returns without throwing, including
            // when no rows match.
            resultData.Code = "1";
            resultData.Message = "success";
            return resultData;
        }
    }
}
