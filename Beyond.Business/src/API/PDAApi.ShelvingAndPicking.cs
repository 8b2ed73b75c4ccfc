/*
 * Handles warehouse scanning operations on transport forecasts and transport orders: putting a
 * parcel on a shelf location, moving it, taking it off, and reverting either step. It also swaps
 * shipping labels and checks them, signs parcels out into transit batches, sorts parcels by
 * channel, and records pick-pack scans. GetShelfFromMst turns any scanned code into a forecast,
 * OffShelfFromMst does one off-shelf that several entry points share, ShelfLog builds their log
 * rows, and GetOpenBatch checks a batch before use. Most writes are queued on a
 * TransactionScopeEntity and committed together by TransactionScopeHandler.Update. Callers get
 * "Y"/"N" or a Chinese message string.
 */
using Beyond.Business.API;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using System.Collections.Generic;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity.Transport;
using Beyond.Param;
using Hqew.DMSFrame.Access;
using Beyond.Business.Transport;
using Newtonsoft.Json;
using Beyond.Common.Helper;
using Beyond.Param.Enum;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using System.Linq;
using Lorlaria.Entity.DBEntity;
using Beyond.Business.TransportNew;

namespace Beyond.Business.API
{
    public partial class PDAApi: BaseBLL
    {
        /// <summary>
        /// 商品上架与移库(USA)：StrIn 国外快递单号或转运单号，StrIn2 库位，IntIn 0上架/1移库
        /// </summary>
        public string TransportFromUpShelfAPI(Beyond.Param.Common.Params param)
        {
            var mst = GetShelfFromMst(param.StrIn);
            if (mst == null)
                return "订单号码不存在";
            // The length limit applies to the trimmed value, so " A01-02 " passes with 6
            // characters, but the untrimmed StrIn2 is what gets stored on the next lines.
            if (string.IsNullOrEmpty(param.StrIn2) || param.StrIn2.Trim().Length > 9)
                return "库位长度异常";
            // A forecast must have been received (StatusFlag not 0) and weighed (Weight not 0)
            // before it can be shelved.
            if (mst.StatusFlag == 0 || mst.Weight == 0)
                return "该预报没有入库操作，请补全操作！";
            if (mst.IndemnityFlag > 0)
                return "该货物已经进行赔付！不能进行上架！";
            // Any non-zero IntIn counts as a move, and a move needs an existing location. With
            // IntIn 0 a parcel that is already shelved is not rejected; its location is
            // overwritten.
            if (param.IntIn != 0 && string.IsNullOrEmpty(mst.ForeignStoreCode))
                return "订单没有上架，不允许移库。";
            var ts = new TransactionScopeEntity();
            mst.ForeignStoreCode = param.StrIn2;
            mst.ForeignShelvesUser = param.UserID;
            // The forecast is updated, its detail rows are stamped and a log row is written, all
            // in one TransactionScopeEntity, so they commit together in Update.
            ts.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            var dtl = new TR_TransportFromDtl { DomesticShelvesTime = System.DateTime.Now, DomesticShelvesUser = param.UserID };
            // The filter is by TransportFormMstID, so every detail row of this forecast gets the
            // shelving time and user.
            ts.EditTS(dtl, a => a.TransportFormMstID == mst.TransportFormMstID);
            ts.AddTS(ShelfLog(param.UserID, mst.TransportFormMstID, "货物上架", "货物由库位" + param.StrIn2 + "上架"));
            // This operate-time row (status 35) is inserted right away through its own BLL, not
            // queued on ts, so the insert runs before the transaction below is committed.
            new TR_OperateTimeBLL().Insert(new TR_OperateTime { TransportMstID = mst.TransportFormMstID, ListingTime = System.DateTime.Now, OperateStatus = 35 });
            string msg = "";
            // Any message Update writes into msg is dropped; the caller only sees "Y" or "N".
            return new TransactionScopeHandler().Update(ts, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// 下架(USA)：StrIn 国外快递单号或转运单号，StrIn2 扫描的库位（为空时不校验库位）
        /// </summary>
        public string TransportFromOffShelfAPI(Beyond.Param.Common.Params param)
        {
            var mst = GetShelfFromMst(param.StrIn);
            if (mst == null)
                return "订单号码不存在";
            // Passing StrIn2 as the store code means an empty scan skips the location check inside
            // OffShelfFromMst.
            return OffShelfFromMst(mst, param.StrIn2, param.UserID);
        }

        /// <summary>
        /// 海外仓下架：单号可以是预报的国外快递单号，也可以是合箱单号（合箱单下所有预报一起下架）
        /// </summary>
        public string OffShelf(Beyond.Param.Common.Params param)
        {
            // A foreign express number is tried first, so one forecast is taken off the shelf on
            // its own.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst != null)
                return OffShelfFromMst(mst, param.StrIn2, param.UserID);
            // If no forecast matches, the code is read as a transport order number or a domestic
            // delivery number, and every live forecast under that order is taken off the shelf.
            var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == param.StrIn || a.DomesticDeliveryCode == param.StrIn) && a.DeleteUser == 0);
            if (order == null)
                return "订单号码不存在";
            var list = GetList<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (list.Count == 0)
                return "订单号码不存在";
            // Each forecast commits in its own transaction, and the loop stops at the first result
            // that is not "Y". With three forecasts where the second is not shelved, the first
            // stays off the shelf and the caller gets the second one's message.
            foreach (var item in list)
            {
                var r = OffShelfFromMst(item, param.StrIn2, param.UserID);
                if (r != "Y")
                    return r;
            }
            return "Y";
        }

        /// <summary>
        /// 下架并校验：StrIn 转运单号，StrIn2 国外快递单号；包裹必须属于该转运单
        /// </summary>
        public string TransportFromOffShelfandCheckAPI(Beyond.Param.Common.Params param)
        {
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == param.StrIn2 && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst == null)
                return "订单号码不存在";
            // This checks that the scanned parcel belongs to the given transport order before
            // anything is changed.
            if (mst.TransportOrderCode != param.StrIn)
                return "包裹" + param.StrIn2 + "不属于转运单" + param.StrIn;
            // A null store code turns off the location check, so only the order it belongs to is
            // checked here.
            return OffShelfFromMst(mst, null, param.UserID);
        }

        /// <summary>
        /// 下架并校验（加拿大分拣）：StrIn 转运单号或国内快递单号，StrIn2 国外快递单号；转运单须已支付
        /// </summary>
        public string OffShelfandCheckAPI(Beyond.Param.Common.Params param)
        {
            var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == param.StrIn || a.DomesticDeliveryCode == param.StrIn) && a.DeleteUser == 0);
            if (order == null)
                return "订单号码不存在";
            // PayFlag 2 means paid, the same rule CheckPayFlag uses.
            if (order.PayFlag != 2)
                return "该转运单未支付";
            // This writes back into the caller's param, so a domestic number is replaced by the
            // order number before the ownership check compares TransportOrderCode.
            param.StrIn = order.TransportOrderCode;
            return TransportFromOffShelfandCheckAPI(param);
        }

        /// <summary>
        /// 还原商品上架与移库：StrIn 单号，StrIn2 库位；清空库位
        /// </summary>
        public string RevertUp(Beyond.Param.Common.Params param)
        {
            var mst = GetShelfFromMst(param.StrIn);
            if (mst == null)
                return "订单号码不存在";
            if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                return "订单没有上架，不能还原。";
            // An empty StrIn2 skips the location check; a non-empty one must equal the stored
            // location exactly.
            if (!string.IsNullOrEmpty(param.StrIn2) && mst.ForeignStoreCode != param.StrIn2)
                return "扫描的库位信息错误，该货物应在" + mst.ForeignStoreCode + "库位";
            var ts = new TransactionScopeEntity();
            // The log row is built before the location is cleared, because its remark needs the
            // old location.
            ts.AddTS(ShelfLog(param.UserID, mst.TransportFormMstID, "还原上架", "货物由库位" + mst.ForeignStoreCode + "还原上架"));
            mst.ForeignStoreCode = "";
            mst.ForeignShelvesUser = 0;
            // Only the forecast's location and shelving user are reset; detail rows and
            // operate-time rows are left as they are.
            ts.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// 还原下架：StrIn 单号，StrIn2 货物放回的库位
        /// </summary>
        public string RevertOff(Beyond.Param.Common.Params param)
        {
            var mst = GetShelfFromMst(param.StrIn);
            if (mst == null)
                return "订单号码不存在";
            // The only rule is that the location is empty now. No earlier off-shelf record is
            // looked up, so a parcel that was never shelved also passes.
            if (!string.IsNullOrEmpty(mst.ForeignStoreCode))
                return "订单没有下架，不能还原。";
            // This is the same trimmed nine-character limit as in TransportFromUpShelfAPI.
            if (string.IsNullOrEmpty(param.StrIn2) || param.StrIn2.Trim().Length > 9)
                return "库位长度异常";
            var ts = new TransactionScopeEntity();
            mst.ForeignStoreCode = param.StrIn2;
            mst.ForeignShelvesUser = param.UserID;
            ts.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            ts.AddTS(ShelfLog(param.UserID, mst.TransportFormMstID, "还原下架", "货物还原到库位" + param.StrIn2));
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// 检验转运单是否支付：Y 已支付，N 未支付
        /// </summary>
        public string CheckPayFlag(string transportOrderCode)
        {
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0);
            if (order == null)
                return "订单号码不存在";
            // There are three results: the not-found message, "Y" when PayFlag is 2, and "N" for
            // any other value.
            return order.PayFlag == 2 ? "Y" : "N";
        }

        /// <summary>
        /// 换面单：StrIn 原国内单号（或转运单号），StrIn2 实际面单号，IP 物流方式
        /// </summary>
        public string ChangeOrder(Beyond.Param.Common.Params param)
        {
            if (string.IsNullOrEmpty(param.StrIn) || string.IsNullOrEmpty(param.StrIn2))
                return "单号不能为空";
            var order = Get<TR_TransportOrderMst>(a => (a.DomesticDeliveryCode == param.StrIn || a.TransportOrderCode == param.StrIn) && a.DeleteUser == 0);
            if (order == null)
                return "订单号码不存在";
            var ts = new TransactionScopeEntity();
            // A separate entity carries the new values, so order.DomesticDeliveryCode still holds
            // the old label number for the log remark below.
            var edit = new TR_TransportOrderMst { DomesticDeliveryCode = param.StrIn2, ChangeOrderTime = System.DateTime.Now, ChangeOrderUser = param.UserID };
            // When param.IP is set, it replaces the order's ExpressCompanyCode; when it is empty,
            // the express company is left unchanged.
            if (!string.IsNullOrEmpty(param.IP))
                edit.ExpressCompanyCode = param.IP;
            ts.EditTS(edit, a => a.TransportOrderID == order.TransportOrderID);
            // The log is tied to the transport order (RelateType 1, RelateID order ID), unlike the
            // shelf logs, which point at a forecast.
            ts.AddTS(new Log_OrderLog { ActionType = 1, CreateUserID = param.UserID, Descriptions = "换单", OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = "面单由" + order.DomesticDeliveryCode + "换为" + param.StrIn2, CreateTime = System.DateTime.Now, StatusFlag = 1 });
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// 检查VPOST面单是否贴错：StrIn 扫描的面单号，StrIn2 转运单号或国外快递单号
        /// </summary>
        public ResultParam CheckVpostShippingNo(Beyond.Param.Common.Params param)
        {
            var rp = new ResultParam { BoolOut = false };
            var code = param.StrIn2;
            // StrIn2 is first tried as a foreign express number. If it matches, it is replaced by
            // that forecast's transport order number; if not, it is used as the order number
            // directly.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0);
            if (mst != null && !string.IsNullOrEmpty(mst.TransportOrderCode))
                code = mst.TransportOrderCode;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
            if (order == null)
            {
                rp.StrOut = "订单号码不存在";
                return rp;
            }
            // The comparison ignores case, so "ab123" matches "AB123". On a match StrOut returns
            // the order number; on a mismatch it names the label the order should carry.
            rp.BoolOut = string.Equals(order.DomesticDeliveryCode, param.StrIn, System.StringComparison.OrdinalIgnoreCase);
            rp.StrOut = rp.BoolOut ? order.TransportOrderCode : "面单贴错，该订单面单应为" + order.DomesticDeliveryCode;
            return rp;
        }

        /// <summary>
        /// 根据转运单号或者国外快递单号查袋号，查不到返回null
        /// </summary>
        public Tst_LogisticsTransferDtl GetTransferDtl(string code)
        {
            var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == code || a.DomesticDeliveryCode == code) && a.DeleteUser == 0);
            // The order is matched by its own number or its domestic delivery number, and its bag
            // link is taken when the order exists.
            int? dtlID = order == null ? null : order.LogisticsTransferDtlID;
            // On a nullable int, dtlID > 0 is false for null, so this branch covers a missing
            // order, a null link and a zero or negative ID. Only then is a forecast with that
            // foreign express number tried.
            if (!(dtlID > 0))
            {
                var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0);
                dtlID = mst == null ? null : mst.LogisticsTransferDtlID;
            }
            if (!(dtlID > 0))
                return null;
            return Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == dtlID);
        }

        /// <summary>
        /// 认领货物登记
        /// </summary>
        public string NewClaimGoods(Tst_TransportClaimGoods entity)
        {
            // Add's return value is read as success when it is positive; this method does no check
            // for duplicates.
            return Add(entity) > 0 ? "Y" : "N";
        }

        /// <summary>
        /// 按条码取未删除的认领货物
        /// </summary>
        public List<Tst_TransportClaimGoods> GetClaimGoodsList(string upc)
        {
            return GetList<Tst_TransportClaimGoods>(a => a.UPC == upc && a.DeleteUser == 0);
        }

        /// <summary>
        /// 更新认领货物数量（ClaimID, Quantity）
        /// </summary>
        public string UpdateClaimGoods(Tst_TransportClaimGoods entity)
        {
            // Only Quantity and UpdateTime are set on the edit entity; ClaimID only picks the row.
            // "N" means Edit reported no rows affected.
            var edit = new Tst_TransportClaimGoods { Quantity = entity.Quantity, UpdateTime = System.DateTime.Now };
            return Edit(edit, a => a.ClaimID == entity.ClaimID) > 0 ? "Y" : "N";
        }

        /// <summary>
        /// 创建或打开运输批次：BathID 大于0时打开该批次（须未删除、未完成、类型相同），否则在仓库和渠道（或自提点）下新建批次，
        /// 批次号为 仓库ID-渠道ID-yyyyMMddHHmmss
        /// </summary>
        public Beyond.Entity.Api.TransPortBathParam GetBathInfo(string WarehouseId, string ChannelID, int userId, int BathID, int BathType)
        {
            var res = new Beyond.Entity.Api.TransPortBathParam();
            int warehouseId = BeyondV3.Utility.Utils.StrToInt(WarehouseId);
            int channelId = BeyondV3.Utility.Utils.StrToInt(ChannelID);
            // The lookup runs even when BathID is not positive. Its error is shown only when a
            // specific batch was asked for and turned out not to be open.
            var batch = GetOpenBatch(BathID, BathType, out string error);
            if (BathID > 0 && batch == null)
            {
                res.Message = error;
                return res;
            }
            if (batch == null)
            {
                batch = new Tr_TransitWarehouseBatch
                {
                    BatchNo = warehouseId + "-" + channelId + "-" + System.DateTime.Now.ToString("yyyyMMddHHmmss"),
                    StatusFlag = 0,
                    WarehouseId = warehouseId,
                    SelfhouseId = channelId,
                    BatchType = BathType,
                    CreateTime = System.DateTime.Now,
                    CreateUser = userId,
                    DeleteUser = 0
                };
                batch.Id = AddReturnID(batch);
                // A missing or non-positive returned ID counts as a failed insert.
                if (!(batch.Id > 0))
                {
                    res.Message = "批次创建失败";
                    return res;
                }
            }
            // The channel comes from the batch's SelfhouseId, so a reopened batch reports its
            // stored channel and ignores the ChannelID argument.
            var channel = Cache.CacheManager.GetTransportChannel(batch.SelfhouseId);
            res.ChannelID = batch.SelfhouseId ?? 0;
            res.ChannelName = channel == null ? "" : channel.ChannelName;
            res.BathID = batch.Id ?? 0;
            res.BathName = batch.BatchNo;
            res.Success = true;
            return res;
        }

        /// <summary>
        /// 包裹签出加入批次：单号须已入库且未加入同类型的批次；成功时 responseCode 为批次内包裹数，responseMessage 为批次号
        /// </summary>
        public Beyond.Entity.Api.ApiOutParam SignOutPackage(int userId, int BatchID, string transportOrderCode, int CodeType, int BathType)
        {
            var res = new Beyond.Entity.Api.ApiOutParam();
            var batch = GetOpenBatch(BatchID, BathType, out string error);
            if (batch == null)
            {
                res.responseErrMsg = error;
                return res;
            }
            var batchBLL = new Tr_TransitWarehouseBatchBLL();
            // The message below treats a null result as an order that is missing or has not been
            // received into the warehouse.
            var transport = batchBLL.GetTransportCodes(transportOrderCode);
            if (transport == null)
            {
                res.responseErrMsg = "单号不存在或未入库";
                return res;
            }
            // The duplicate check covers every batch of the same type, not just this one. An order
            // with an uncancelled relation in batch A of type 1 cannot join batch B of type 1, but
            // it can join a batch of type 2.
            var joined = Get<Tr_TransitWarehouseBatchRelation>(a => a.TransportOrderCode == transportOrderCode && a.BatchType == BathType && a.CancelStatus == 0);
            if (joined != null)
            {
                res.responseErrMsg = "该单号已加入批次" + joined.BatchNo;
                return res;
            }
            var relation = new Tr_TransitWarehouseBatchRelation
            {
                TransitWarehouseBatchId = batch.Id,
                BatchNo = batch.BatchNo,
                TransportOrderId = transport.TransportOrderID,
                TransportOrderCode = transportOrderCode,
                JoinTime = System.DateTime.Now,
                JoinUser = userId,
                CancelStatus = 0,
                CodeType = CodeType,
                BatchType = BathType
            };
            // responseSuccess stays false on every early return above; it only becomes true here.
            res.responseSuccess = Add(relation) > 0;
            if (!res.responseSuccess)
            {
                res.responseErrMsg = "签出失败";
                return res;
            }
            // The order log and the package count run only after the relation row is saved, so the
            // count includes this parcel.
            batchBLL.InsertOrderLog(userId, transportOrderCode, transport.TransportOrderID, "批次号：" + batch.BatchNo);
            res.responseCode = batchBLL.GetPakageCount(batch.Id).ToString();
            res.responseMessage = batch.BatchNo;
            return res;
        }

        /// <summary>
        /// 未删除、未完成且类型相同的批次；不符合时返回null并给出原因
        /// </summary>
        private Tr_TransitWarehouseBatch GetOpenBatch(int batchID, int batchType, out string error)
        {
            error = "";
            var batch = new Tr_TransitWarehouseBatchBLL().GetEntity(batchID);
            // A deleted batch, a missing batch and a batch of a different type all give the same
            // "does not exist" message.
            if (batch == null || batch.DeleteUser != 0 || batch.BatchType != batchType)
            {
                error = "批次不存在";
                return null;
            }
            // StatusFlag 1 marks a completed batch, which cannot be reopened or added to.
            if (batch.StatusFlag == 1)
            {
                error = "批次已完成";
                return null;
            }
            return batch;
        }

        /// <summary>
        /// 渠道分拣：按 PDASelectGood 的结果（"Y,提示,格口"或"N,原因,…"）给出提示、声音（格口号）和图标
        /// </summary>
        public Beyond.Param.API.SortingParam PDASorting(string WarehouseID, string deliveryCode, int userId)
        {
            var result = new Beyond.Param.API.SortingParam();
            // The trimmed-empty test also rejects codes made only of whitespace, which
            // IsNullOrEmpty lets through.
            if (string.IsNullOrEmpty(deliveryCode) || deliveryCode.Trim() == "")
            {
                result.MessageType = 2;
                result.MessageContent = "单号不能为空";
                result.IconType = 4;
                return result;
            }
            // The result is split on commas. "Y,请放A区,5" gives MessageType 1, content "请放A区",
            // SoundId "5" and IconType 1. "N,原因" gives MessageType 2, IconType 4 and an empty
            // SoundId. A message that contains its own comma is cut at that comma.
            var parts = PDASelectGood(new Beyond.Param.Common.Params { StrIn = deliveryCode.Trim(), UserID = userId }).Split(',');
            bool ok = parts[0] == "Y";
            result.MessageType = ok ? 1 : 2;
            // With a single element, such as a reply with no commas, that element becomes the
            // message.
            result.MessageContent = parts.Length > 1 ? parts[1] : parts[0];
            result.SoundId = ok && parts.Length > 2 ? parts[2] : "";
            result.IconType = ok ? 1 : 4;
            return result;
        }

        /// <summary>
        /// 挑货批次列表：未完成（StatusFlag 0）的批次
        /// </summary>
        public Beyond.Param.API.SortingParamrResult GetPickPackMstList()
        {
            var result = new Beyond.Param.API.SortingParamrResult();
            // Newest batches come first, ordered by descending PickPackMstID.
            result.Content = GetList<Tst_PickPackMst>(a => a.StatusFlag == 0).OrderByDescending(a => a.PickPackMstID).ToList();
            result.MessageType = 1;
            return result;
        }

        /// <summary>
        /// 挑货扫描：包裹（国内单号或转运单号）须在该批次（和指定卡板）的挑货明细里，扫描后记为已挑；
        /// 返回卡板下的包裹清单、挑货原因和卡板是否挑完
        /// </summary>
        public Beyond.Param.API.SortingParamrResult ScanningCode(int userId, string code, string batchNo, string pickPackCode)
        {
            var result = new Beyond.Param.API.SortingParamrResult();
            // Only pallets that are not yet complete (StatusFlag 0) in the batch are searched.
            // pickPackCode, when given, narrows them in memory to one pallet.
            var dtls = GetList<Tst_PickPackDtl>(a => a.BatchNo == batchNo && a.StatusFlag == 0);
            if (!string.IsNullOrEmpty(pickPackCode))
                dtls = dtls.Where(a => a.LogisticsTransferDtlCode == pickPackCode).ToList();
            var dtlIds = dtls.Select(a => a.PickPackDtlID).ToList();
            // When no pallets are left, the query is skipped. Otherwise the scanned code may match
            // either the domestic number or the transport order number, and cancelled picks are
            // ignored.
            var detail = dtlIds.Count == 0 ? null : Get<Tst_PickPackDetail>(a => dtlIds.Contains(a.PickPackDtlID) && (a.DomesticDeliveryCode == code || a.TransportOrderCode == code) && a.PickCancel == false);
            if (detail == null)
            {
                result.MessageType = 3;
                result.Message = "该包裹不在此批次中";
                result.Content = new ResultScanningCode { batchNo = batchNo, Color = ColorDeft, IsComplete = false };
                return result;
            }
            // A repeated scan of a parcel that is already picked does not overwrite its first pick
            // time and user.
            if (detail.IsFinish != true)
                Edit(new Tst_PickPackDetail { IsFinish = true, PickTime = System.DateTime.Now, PickUserID = userId }, a => a.PickPackDetailID == detail.PickPackDetailID);
            // First cannot fail here, because detail was found only among the PickPackDtlIDs taken
            // from dtls.
            var dtl = dtls.First(a => a.PickPackDtlID == detail.PickPackDtlID);
            var items = GetList<Tst_PickPackDetail>(a => a.PickPackDtlID == dtl.PickPackDtlID && a.PickCancel == false);
            var scan = new ResultScanningCode
            {
                batchNo = batchNo,
                LogisticsTransferDtlCode = dtl.LogisticsTransferDtlCode,
                LogisticsTransferMstCode = dtl.LogisticsTransferMstCode,
                PackageList = items.Select(a => new PackageListItem { DeliveryCode = a.DomesticDeliveryCode, Mark = a.Remake, IsFinish = (a.IsFinish == true || a.PickPackDetailID == detail.PickPackDetailID) ? 1 : 0 }).ToList(),
                ReasonId = (dtl.PickReasonID ?? 0).ToString(),
                ReasonName = dtl.Remake,
                Color = "#00FF00",
                SoundId = "1"
            };
            // IsComplete is true when every package on the pallet, the one just scanned included,
            // is picked. For example, 3 of 4 already picked plus this scan gives true.
            scan.IsComplete = scan.PackageList.All(a => a.IsFinish == 1);
            result.Content = scan;
            result.MessageType = 1;
            return result;
        }

        /// <summary>
        /// 完成挑货：卡板（袋号 code）在该批次的挑货明细置为完成；批次下卡板全部完成时批次也完成
        /// </summary>
        public Beyond.Param.API.SortingParamrResult CompletePick(int userId, string code, string batchNo)
        {
            var result = new Beyond.Param.API.SortingParamrResult();
            // The StatusFlag 0 filter makes a second call for the same pallet affect no rows and
            // return the error message below.
            var count = Edit(new Tst_PickPackDtl { StatusFlag = 1, UpdateUser = userId, UpdateTime = System.DateTime.Now }, a => a.LogisticsTransferDtlCode == code && a.BatchNo == batchNo && a.StatusFlag == 0);
            if (count < 1)
            {
                result.MessageType = 3;
                result.Message = "该卡板不在此批次中或已完成";
                return result;
            }
            // The batch master is closed once no open pallet rows remain. For a batch with two
            // pallets, finishing the first leaves it open, and finishing the second sets its
            // StatusFlag to 1.
            if (GetCount<Tst_PickPackDtl>(a => a.BatchNo == batchNo && a.StatusFlag == 0) == 0)
                Edit(new Tst_PickPackMst { StatusFlag = 1 }, a => a.BatchNo == batchNo);
            result.MessageType = 1;
            result.Content = "true";
            return result;
        }

        /// <summary>
        /// 去国内上架判断：单号是预报时返回false（走转单上架）；是国内快递单号且其快递公司为配置
        /// （Sys_KeyValueCommon Key=DomesticCodeUp, KType=PDA，值为DomesticCodeUpDTO的JSON）里启用的快递公司时，
        /// domUpCode给出提示；既不是预报也不是国内单号而有认领单时返回true（走认领上架）
        /// </summary>
        public bool IsDomesticDeliveryCodeUp(string deliveryCode, out string domUpCode)
        {
            domUpCode = "";
            // A live forecast with this foreign express number always gives false, with no
            // message.
            if (Get<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3) != null)
                return false;
            var order = Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (order != null)
            {
                // The configuration is read and parsed on every call; an empty value leaves config
                // null, so no message is produced.
                var value = new SystemBase.Sys_KeyValueCommonBLL().GetKeyValueCommonValStr("DomesticCodeUp", "PDA");
                var config = string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject<DomesticCodeUpDTO>(value);
                // The order's express company must equal the configured one, ignoring case, and
                // the entry must be enabled. Either way the method returns false for a domestic
                // number, and only domUpCode tells the two cases apart.
                if (config != null && config.Enable && string.Equals(config.ExpressCompanyCode, order.ExpressCompanyCode, System.StringComparison.OrdinalIgnoreCase))
                    domUpCode = "国内单号" + deliveryCode + "（转运单" + order.TransportOrderCode + "）请去国内上架";
                return false;
            }
            // true only when a claim exists that is not deleted and whose StatusFlag is neither -2
            // nor 2.
            return Get<Tst_TransportClaim>(a => a.DeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -2 && a.StatusFlag != 2) != null;
        }

        /// <summary>
        /// 获取渠道列表（启用、未删除）
        /// </summary>
        public List<Tst_TransportChannel> GetChannelList()
        {
            // StatusFlag 1 means an enabled channel.
            return GetList<Tst_TransportChannel>(a => a.StatusFlag == 1 && a.DeleteUser == 0);
        }

        /// <summary>
        /// 上下架取预报：先按国外快递单号，再按转运单号，最后按国内快递单号找到的转运单（已删除和作废的除外）
        /// </summary>
        private TR_TransportFromMst GetShelfFromMst(string code)
        {
            // The ?? means the transport order number is only tried when no forecast has this
            // foreign express number. For an order number, Get returns one forecast even if the
            // order has several.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3)
                ?? Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (mst != null)
                return mst;
            // The last try reads the code as a domestic delivery number and goes through the
            // transport order to a forecast.
            var order = Get<TR_TransportOrderMst>(a => a.DomesticDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != -3);
            return order == null ? null : Get<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3);
        }

        /// <summary>
        /// Takes one forecast off its shelf. It needs a current location and, when storeCode is
        /// given, an exact match with that location. The forecast, its detail rows and a log row
        /// commit together; "Y" or "N" reports whether that commit succeeded.
        /// </summary>
        private string OffShelfFromMst(TR_TransportFromMst mst, string storeCode, int userID)
        {
            if (string.IsNullOrEmpty(mst.ForeignStoreCode))
                return "订单没有上架，不能下架。";
            if (!string.IsNullOrEmpty(storeCode) && mst.ForeignStoreCode != storeCode)
                return "扫描的库位信息错误，该货物应在" + mst.ForeignStoreCode + "库位";
            var ts = new TransactionScopeEntity();
            // The log is built before the location is cleared so that its remark can name the
            // location the parcel left.
            ts.AddTS(ShelfLog(userID, mst.TransportFormMstID, "货物下架", "货物由库位" + mst.ForeignStoreCode + "下架"));
            // The operate-time row (status 40) is inserted immediately, outside ts, before the
            // commit below.
            new TR_OperateTimeBLL().Insert(new TR_OperateTime { TransportMstID = mst.TransportFormMstID, OffShelfTime = System.DateTime.Now, OperateStatus = 40 });
            mst.ForeignStoreCode = "";
            mst.OffChelfTime = System.DateTime.Now;
            ts.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            var dtl = new TR_TransportFromDtl { DomesticOffShelfTime = System.DateTime.Now, DomesticOffShelfUser = userID };
            ts.EditTS(dtl, a => a.TransportFormMstID == mst.TransportFormMstID);
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// Builds a shelving log row tied to a forecast: RelateType 0 with the forecast ID as
        /// RelateID and an empty OrderCode. ChangeOrder instead logs against the transport order.
        /// </summary>
        private static Log_OrderLog ShelfLog(int userID, long? mstID, string descriptions, string remarks)
        {
            return new Log_OrderLog { ActionType = 1, CreateUserID = userID, Descriptions = descriptions, OrderCode = "", RelateID = mstID, RelateType = 0, Remarks = remarks, CreateTime = System.DateTime.Now, StatusFlag = 1 };
        }
    }

    /// <summary>
    /// Holds the JSON value stored under DomesticCodeUp/PDA and read by IsDomesticDeliveryCodeUp.
    /// Only when Enable is true does ExpressCompanyCode produce the message sending a parcel to
    /// domestic shelving.
    /// </summary>
    public class DomesticCodeUpDTO
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enable { get; set; }

        /// <summary>
        /// 快递公司Code
        /// </summary>
        public string ExpressCompanyCode { get; set; }
    }

    /// <summary>
    /// Pallet summary row; the piece count is held as a string.
    /// </summary>
    public class ResultPickPackDtl
    {
        /// <summary>
        /// 卡板唯一码
        /// </summary>
        public string LogisticsTransferDtlCode { get; set; }

        /// <summary>
        /// 拨出单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public string PackNum { get; set; }

        /// <summary>
        /// 渠道编码（批次号）
        /// </summary>
        public string BatchNo { get; set; }
    }

    /// <summary>
    /// One entry in a pallet's package list. ScanningCode fills DeliveryCode, Mark and IsFinish (1
    /// picked, 0 not) and leaves Weight unset.
    /// </summary>
    public class PackageListItem
    {
        /// <summary>
        /// 包裹唯一码
        /// </summary>
        public string DeliveryCode { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public string Weight { get; set; }

        /// <summary>
        /// 标记
        /// </summary>
        public string Mark { get; set; }

        /// <summary>
        /// 是否完成
        /// </summary>
        public int IsFinish { get; set; }
    }

    /// <summary>
    /// Scan result built by ScanningCode. A hit sets Color to "#00FF00" and SoundId to "1" and
    /// fills the package list. A miss carries only batchNo, ColorDeft and IsComplete false.
    /// </summary>
    public class ResultScanningCode
    {
        /// <summary>
        /// 渠道编码（批次号）
        /// </summary>
        public string batchNo { get; set; }

        /// <summary>
        /// 卡板唯一码
        /// </summary>
        public string LogisticsTransferDtlCode { get; set; }

        /// <summary>
        /// 拨出单号
        /// </summary>
        public string LogisticsTransferMstCode { get; set; }

        /// <summary>
        /// 包裹列表
        /// </summary>
        public List<PackageListItem> PackageList { get; set; }

        /// <summary>
        /// 异常原因跟部位名称
        /// </summary>
        public string ReasonName { get; set; }

        /// <summary>
        /// 异常原因跟部位id
        /// </summary>
        public string ReasonId { get; set; }

        /// <summary>
        /// 提示颜色(red,yellow)
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 播放声音ID
        /// </summary>
        public string SoundId { get; set; }
        /// <summary>
        /// 是否完成卡板
        /// </summary>
        public bool IsComplete { get; set; }
    }
}
