/*
 * Continues PDAHKSelfAPI with three groups: batch helpers over Tr_TransitWarehouseBatchBLL,
 * routing of package put-away and take-down, and pickup-point operations. The routing sends each
 * scan to PDAApi, to Tr_PackageStoreageManagerBLL or to this class's OnShelf, based on the
 * package's warehouse and channel. The pickup-point operations are shelving, pickup by code,
 * warehouse out and return. They resolve the order through GetSelfOrder by transport or domestic
 * code, then queue bulk edits on every non-deleted transfer-from master with that
 * TransportOrderCode, plus a SelfLog row. TransactionScopeHandler.Update commits the queue, so a
 * failed commit leaves none of the queued edits applied.
 */
using Beyond.Business.Dapper;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Quadario.LogCore;

namespace Beyond.Business.API
{
    public partial class PDAHKSelfAPI
    {
        /// <summary>
        /// 完成批次
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="BathID"></param>
        /// <returns></returns>
        public ApiOutParam FinishBath(int userId, int BathID)
        {
            Tr_TransitWarehouseBatchBLL batchBll = new Tr_TransitWarehouseBatchBLL();
            return batchBll.FinishBath(userId, BathID, 1);
        }

        #region 自提仓包裹上下架
        /// <summary>
        /// 获取批次列表
        /// </summary>
        /// <param name="CarryPort"></param>
        /// <param name="BathName"></param>/// 
        /// <param name="WarehouseID"></param>
        /// <returns></returns>
        public string GetBathList(int CarryPort, string BathName, string WarehouseID)
        {
            // A CarryPort of 0 returns an empty string instead of a JSON array.
            if (CarryPort == 0)
            {
                return "";
            }
            List<ApiOutParamKeyValue> list = new List<ApiOutParamKeyValue>();
            var bBLL = new Tr_TransitWarehouseBatchBLL();
            var Blist = bBLL.GetBathList(CarryPort, BathName, WarehouseID, 1);
            // Each batch becomes a pair of its Id and BatchNo, serialized as a JSON array.
            Blist.ForEach(a => list.Add(new ApiOutParamKeyValue() { responseKey = a.Id.ToString(), responseValue = a.BatchNo }));
            return JsonHelper.ObjectToJSON(list);
        }

        /// <summary>
        /// 取消批次
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="transportOrderCode"></param>
        /// <returns></returns>
        public ApiOutParam CancelBath(int userId, string transportOrderCode)
        {
            return new Tr_TransitWarehouseBatchBLL().CancelBath(userId, transportOrderCode, 1, 1);
        }
        /// <summary>
        /// 暂存订单去向
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="WarehouseID"></param>
        /// <param name="DeliveryCode"></param>
        /// <param name="LocationCode"></param>
        /// <param name="UserMenu"></param>
        /// <returns></returns>
        public ApiOutParam ProPackageStoreage(int userId, string WarehouseID, string DeliveryCode, string LocationCode, string UserMenu)
        {
            string[] menus = UserMenu.Split(',');
            ApiOutParam apiOutParam = new ApiOutParam();
            apiOutParam.responseSuccess = false;
            int whID = 0;
            // A non-numeric WarehouseID leaves whID at 0.
            int.TryParse(WarehouseID, out whID);

            var packageParam = new Tr_PackageStoreageManagerBLL().GetTransportCode(DeliveryCode);
            #region 选异常上架
            // Only a UserMenu exactly equal to "onlyexceptionPutaway" takes this path; a comma
            // list that merely contains it does not.
            if (UserMenu == "onlyexceptionPutaway")
            {
                return new Tr_PackageStoreageManagerBLL().ProPackageStoreage(packageParam, userId, DeliveryCode, whID,
                    LocationCode);
            }
            #endregion
            string transportCode = string.Empty;

            Beyond.Param.Common.Params param = new Params();
            param.StrIn = DeliveryCode;
            param.StrIn2 = LocationCode;
            param.UserID = userId;

            // Covers packages with no package record and packages already at this warehouse; both
            // go through PDAApi.
            if (packageParam == null || packageParam.WarehouseID == whID)
            {
                var domUpCode = string.Empty;
                PDAApi api = new PDAApi();
                //去国内上架
                bool OtherBool = api.IsDomesticDeliveryCodeUp(DeliveryCode, out domUpCode);
                if (string.IsNullOrEmpty(domUpCode))
                {
                    if (OtherBool)
                    {
                        transportCode = api.ClaimUpShelfAPI(param);
                        // These PDAApi calls count as successful only when they return "Y".
                        apiOutParam.responseSuccess = transportCode == "Y";
                        apiOutParam.responseErrMsg = transportCode;
                        return apiOutParam;
                    }
                }
                else
                {
                    apiOutParam.responseSuccess = true;
                    apiOutParam.responseErrMsg = domUpCode;
                    return apiOutParam;
                }

                transportCode = api.TransportFromUpShelfAPI(param);
                apiOutParam.responseSuccess = transportCode == "Y";
                apiOutParam.responseErrMsg = transportCode;
                return apiOutParam;
            }
            else
            {
                if (packageParam == null)
                {
                    apiOutParam.responseErrMsg = "订单信息不存在!";
                    return apiOutParam;
                }

                // When the channel check passes, the package is shelved at the pickup point
                // through OnShelf, using the package's transport order code. Success there is
                // "OK", not "Y".
                bool UPSHK = GetCarryPutIn(packageParam.ProductChannelId, whID, packageParam.TransportFromMstId);
                if (UPSHK)
                {
                    if (string.IsNullOrEmpty(packageParam.TransportOrderCode))
                    {
                        apiOutParam.responseErrMsg = "未生成转运单!";
                        return apiOutParam;
                    }
                    param.StrIn = packageParam.TransportOrderCode;
                    transportCode = OnShelf(param);
                    apiOutParam.responseSuccess = transportCode == "OK";
                    apiOutParam.responseErrMsg = transportCode;
                    return apiOutParam;
                }

                return new Tr_PackageStoreageManagerBLL().ProPackageStoreage(packageParam, userId, DeliveryCode, whID,
                    LocationCode);
            }
        }

        private bool GetCarryPutIn(int? ProductChannelId, int? WarehouseID, long? TransportFromMstId)
        {
            // Returns 'true' only when ChannelID is an active, non-deleted IPP channel and the
            // Countryname of the virtual address whose ID is the warehouse ID equals the detail
            // row's CountryOfDestination. Every other case returns 'false'.
            string sql = @" DECLARE @count INT= 0;
                                     DECLARE @Destination VARCHAR(100);
                                     DECLARE @Countryname VARCHAR(100);
                                     SELECT @count = COUNT(1) FROM Tst_TransportChannel WITH(NOLOCK) WHERE StatusFlag = 1  AND ProductCode = 'IPP' AND DeleteUser = 0 AND ChannelID = @ChannelID
                                     IF ( @count = 0)
                                        SELECT  'false'
                                     ELSE
                                        BEGIN 
                                            SELECT  @Countryname = Countryname  FROM Tst_VirtualAddress WITH(NOLOCK) WHERE DeleteUser = 0 AND AddressID = @AddressID  
            					            SELECT @Destination = CountryOfDestination  FROM   dbo.TR_TransportFromDtl WITH(NOLOCK) WHERE  TransportFormMstID = @TransportFormMstID 
             
                                            IF ( @Countryname = @Destination )
                                                SELECT  'true'
                                            ELSE
                                                SELECT  'false'
                                                
                                        END";
            // A null TransportFromMstId is sent as 0; bool.Parse then turns the returned text into
            // the result.
            string a = DbHelper.Get<string>(sql, new { ChannelID = ProductChannelId, AddressID = WarehouseID, TransportFormMstID = TransportFromMstId ?? 0 });
            return bool.Parse(a);
        }
        /// <summary>
        /// 去向下架
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="DeliveryCode"></param>
        /// <param name="WarehouseID"></param>
        /// <param name="UserMenu"></param>
        /// <returns></returns>
        public ApiOutParam PutoffProPackage(int userId, string DeliveryCode, string WarehouseID, string UserMenu)
        {
            string[] menus = UserMenu.Split(',');

            ApiOutParam apiOutParam = new ApiOutParam();
            apiOutParam.responseSuccess = false;
            int whID = 0;
            int.TryParse(WarehouseID, out whID);
            #region 选异常下架
            // Only a UserMenu exactly equal to "onlyexceptionOutShelves" skips straight to the
            // storage manager.
            if (UserMenu == "onlyexceptionOutShelves")
            {
                return new Tr_PackageStoreageManagerBLL().PutoffProPackage(userId, DeliveryCode);
            }
            #endregion
            var packageParam = new Tr_PackageStoreageManagerBLL().GetTransportCode(DeliveryCode);
            //下架包裹
            if (packageParam == null)
            {
                apiOutParam.responseErrMsg = "订单信息不存在!";
                return apiOutParam;
            }
            // For a package at this warehouse, PDAApi's off-shelf call gets no StrIn2. Its result
            // "Y" means success, and "N" is shown as a retry message.
            if (packageParam.WarehouseID == whID)
            {
                Params param = new Params();
                param.UserID = userId;
                param.StrIn = DeliveryCode;
                PDAApi api = new PDAApi();

                var transportCode = api.TransportFromOffShelfAPI(param);
                apiOutParam.responseSuccess = transportCode == "Y";
                apiOutParam.responseErrMsg = (transportCode == "N" ? "操作失败，请重试！" : transportCode);
                return apiOutParam;
            }
            else
            {
                return new Tr_PackageStoreageManagerBLL().PutoffProPackage(userId, DeliveryCode);
            }
        }
        #endregion
        /// <summary>
        /// 自提点上架：StrIn 转运单号（或国内单号），StrIn2 库位；该转运单下的包裹都放到该库位。成功返回"OK"，失败为"N~原因"
        /// </summary>
        public string OnShelf(Params param)
        {
            // Shelving time is the current time; InPackageShelves supplies its own time instead.
            return ShelveOrder(param.StrIn, param.StrIn2, param.UserID, DateTime.Now);
        }

        /// <summary>
        /// 自提仓订单出库：IntIn 自提点（口岸），StrIn 转运单号或国内单号；清空库位，记出库人和时间
        /// </summary>
        public ApiOutParam WarehouseOut(Params param)
        {
            var res = new ApiOutParam();
            var order = GetSelfOrder(param.StrIn);
            if (order == null)
            {
                res.responseErrMsg = "订单信息不存在!";
                return res;
            }
            // An IntIn of 0 or less skips the pickup-point check; a positive IntIn must match the
            // order's CarryPort.
            if (param.IntIn > 0 && order.CarryPort != param.IntIn)
            {
                res.responseErrMsg = "该订单不属于此自提点";
                return res;
            }
            var ts = new TransactionScopeEntity();
            // Stamps out time and user on the order master, and clears location and sets off-shelf
            // time on all of its transfer-from masters.
            ts.EditTS(new TR_TransportOrderMst { WarehouseOutTime = DateTime.Now, WarehouseOutUser = param.UserID }, a => a.TransportOrderID == order.TransportOrderID);
            ts.EditTS(new TR_TransportFromMst { ForeignStoreCode = "", OffChelfTime = DateTime.Now }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            ts.AddTS(SelfLog(param.UserID, order, "自提仓出库", "订单由自提仓出库"));
            string msg = "";
            res.responseSuccess = new TransactionScopeHandler().Update(ts, ref msg);
            res.responseCode = order.TransportOrderCode;
            res.responseErrMsg = res.responseSuccess ? "" : "出库失败" + msg;
            return res;
        }

        /// <summary>
        /// 全部自提点
        /// </summary>
        public List<TR_TakeSelfWhouse> GetAllTakeSelfWhouse()
        {
            return new TakeSelfWhouseBLL().GetAll();
        }

        /// <summary>
        /// 启用的自提点
        /// </summary>
        public List<TR_TakeSelfWhouse> GetAllUsedTakeSelfWhouse()
        {
            // Returns the same list as GetAllTakeSelfWhouse; no enabled filter is applied here.
            return GetAllTakeSelfWhouse();
        }

        /// <summary>
        /// 自提点及其批次信息：打开或新建自提批次（类型1），批次内包裹数和自提点今天签出的包裹数
        /// </summary>
        public TakeSelfWhouseParm GetTakeSelfWhouseInfo(string WarehouseId, int carryPort, int userId, int BathID)
        {
            var result = new TakeSelfWhouseParm();
            // carryPort is the TR_TakeSelfWhouse ID.
            var house = Get<TR_TakeSelfWhouse>(a => a.ID == carryPort);
            if (house == null)
            {
                result.Message = "自提点不存在";
                return result;
            }
            var bath = new PDAApi().GetBathInfo(WarehouseId, carryPort.ToString(), userId, BathID, 1);
            if (!bath.Success)
            {
                result.Message = bath.Message;
                return result;
            }
            var batchBLL = new Tr_TransitWarehouseBatchBLL();
            var today = DateTime.Today;
            // IDs of every non-deleted type-1 batch of this pickup point, used for the daily
            // sign-out count.
            var batchIds = GetList<Tr_TransitWarehouseBatch>(a => a.SelfhouseId == carryPort && a.BatchType == 1 && a.DeleteUser == 0).Select(a => a.Id).ToList();
            result.ID = house.ID;
            result.Name = house.Name;
            result.BathID = bath.BathID;
            result.BathNo = bath.BathName;
            result.SafetyThreshold = house.SafetyThreshold;
            result.MaxStorageNumber = house.MaxStorageNumber;
            result.CurrentStockNo = batchBLL.GetPakageCount(bath.BathID);
            // Counts non-cancelled batch relations joined since local midnight; for example, one
            // joined at 09:00 today counts and one at 23:00 yesterday does not. With no batches,
            // the count is 0 and no query runs.
            result.DateSignOutCount = batchIds.Count == 0 ? 0 : GetCount<Tr_TransitWarehouseBatchRelation>(a => batchIds.Contains(a.TransitWarehouseBatchId) && a.CancelStatus == 0 && a.JoinTime >= today);
            result.Success = true;
            return result;
        }

        /// <summary>
        /// 自提点包裹签出加入批次（批次类型1）；holdPackage 为真时记为暂留签出
        /// </summary>
        public ApiOutParam SignOutPackage(int carryPort, int userId, int BatchID, string transportOrderCode, bool holdPackage)
        {
            // The hold log is written only when sign-out succeeded and holdPackage is set;
            // carryPort appears only in the log text.
            var res = new PDAApi().SignOutPackage(userId, BatchID, transportOrderCode, 1, 1);
            if (res.responseSuccess && holdPackage)
                new Tr_TransitWarehouseBatchBLL().InsertOrderLog(userId, transportOrderCode, null, "自提点" + carryPort + "暂留包裹", "包裹暂留自提点");
            return res;
        }

        /// <summary>
        /// 按提货码（转运单快速检索码）取待提货订单：responseCode 为转运单号，responseMessage 为库位
        /// </summary>
        public ApiOutParam InGetFromMentioningByCode(string verCode)
        {
            var res = new ApiOutParam();
            // An empty code is reported as not found without querying.
            var order = string.IsNullOrEmpty(verCode) ? null : Get<TR_TransportOrderMst>(a => a.QuickQueryCode == verCode && a.DeleteUser == 0 && a.StatusFlag != -3);
            if (order == null)
            {
                res.responseErrMsg = "提货码不存在";
                return res;
            }
            // Distinct non-empty locations of the order's masters; for example, "A01", "A01", "",
            // "B02" gives "A01,B02".
            var stores = GetList<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0).Select(a => a.ForeignStoreCode).Where(a => !string.IsNullOrEmpty(a)).Distinct();
            res.responseSuccess = true;
            res.responseCode = order.TransportOrderCode;
            res.responseMessage = string.Join(",", stores);
            return res;
        }

        /// <summary>
        /// 提货点上架：StrIn 转运单号，StrIn2 库位，TimeStart 操作时间
        /// </summary>
        public ApiOutParam InPackageShelves(Params param)
        {
            var r = ShelveOrder(param.StrIn, param.StrIn2, param.UserID, param.TimeStart);
            // Success is "OK"; on failure the "N~" prefix is removed from the message.
            return new ApiOutParam { responseSuccess = r == "OK", responseCode = param.StrIn, responseErrMsg = r == "OK" ? "" : r.Replace("N~", "") };
        }

        /// <summary>
        /// 提货点下架（客户提货）：StrIn 为"转运单号^库位"，StrIn2 提货码；提货码和库位须相符，下架后订单置为已提货（100）
        /// </summary>
        public ApiOutParam InPackageOffShelf(Params param)
        {
            var res = new ApiOutParam();
            // "ORD1^A01" gives code ORD1 and location A01. A null StrIn becomes "", which finds no
            // order.
            var parts = (param.StrIn ?? "").Split('^');
            var order = GetSelfOrder(parts[0]);
            if (order == null)
            {
                res.responseErrMsg = "订单信息不存在!";
                return res;
            }
            // The pickup code must equal the order's QuickQueryCode exactly.
            if (order.QuickQueryCode != param.StrIn2)
            {
                res.responseErrMsg = "提货码错误";
                return res;
            }
            var storeCode = parts.Length > 1 ? parts[1] : "";
            // The location is optional, but when given, at least one of the order's masters must
            // be on it.
            if (!string.IsNullOrEmpty(storeCode) && GetCount<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.ForeignStoreCode == storeCode) == 0)
            {
                res.responseErrMsg = "库位信息错误";
                return res;
            }
            var ts = new TransactionScopeEntity();
            // Clears the location on all masters and uses TimeStart as the off-shelf time, then
            // sets the order to 100.
            ts.EditTS(new TR_TransportFromMst { ForeignStoreCode = "", OffChelfTime = param.TimeStart }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            ts.EditTS(new TR_TransportOrderMst { StatusFlag = 100 }, a => a.TransportOrderID == order.TransportOrderID);
            ts.AddTS(SelfLog(param.UserID, order, "客户已自提", "客户凭提货码提货，库位" + storeCode));
            string msg = "";
            res.responseSuccess = new TransactionScopeHandler().Update(ts, ref msg);
            res.responseCode = order.TransportOrderCode;
            res.responseErrMsg = res.responseSuccess ? "" : "提货失败" + msg;
            return res;
        }

        /// <summary>
        /// 提货点退货：StrIn 转运单号；清空库位，已提货的订单恢复为到达（2）
        /// </summary>
        public ApiOutParam InReturnGoods(Params param)
        {
            var res = new ApiOutParam();
            var order = GetSelfOrder(param.StrIn);
            if (order == null)
            {
                res.responseErrMsg = "订单信息不存在!";
                return res;
            }
            var ts = new TransactionScopeEntity();
            ts.EditTS(new TR_TransportFromMst { ForeignStoreCode = "" }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            // Only a picked-up order (100) is reverted to 2; the location is cleared whatever the
            // status.
            if (order.StatusFlag == 100)
                ts.EditTS(new TR_TransportOrderMst { StatusFlag = 2 }, a => a.TransportOrderID == order.TransportOrderID);
            ts.AddTS(SelfLog(param.UserID, order, "提货点退货", "包裹由提货点退回"));
            string msg = "";
            res.responseSuccess = new TransactionScopeHandler().Update(ts, ref msg);
            res.responseCode = order.TransportOrderCode;
            res.responseErrMsg = res.responseSuccess ? "" : "退货失败" + msg;
            return res;
        }

        private TR_TransportOrderMst GetSelfOrder(string code)
        {
            if (string.IsNullOrEmpty(code))
                return null;
            // Matches the code as either the transport order code or the domestic delivery code,
            // skipping deleted and status -3 orders.
            return Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == code || a.DomesticDeliveryCode == code) && a.DeleteUser == 0 && a.StatusFlag != -3);
        }

        private string ShelveOrder(string code, string storeCode, int userId, DateTime time)
        {
            var order = GetSelfOrder(code);
            if (order == null)
                return "N~未找到订单，不能上架！";
            if (string.IsNullOrEmpty(storeCode))
                return "N~库位不能为空";
            var ts = new TransactionScopeEntity();
            // Queued before the master-ID check. Returning at the check discards it, because
            // Update is never called.
            ts.EditTS(new TR_TransportFromMst { ForeignStoreCode = storeCode, ForeignShelvesUser = userId }, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0);
            var mstIds = GetList<TR_TransportFromMst>(a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0).Select(a => a.TransportFormMstID).ToList();
            if (mstIds.Count == 0)
                return "N~未找到订单，不能上架！";
            // Updates the detail rows of every transfer-from master of the order.
            ts.EditTS(new TR_TransportFromDtl { DomesticShelvesTime = time, DomesticShelvesUser = userId }, a => mstIds.Contains(a.TransportFormMstID));
            ts.AddTS(SelfLog(userId, order, "货物上架", "货物由库位" + storeCode + "上架"));
            string msg = "";
            return new TransactionScopeHandler().Update(ts, ref msg) ? "OK" : "N~" + msg;
        }

        private static Log_OrderLog SelfLog(int userId, TR_TransportOrderMst order, string descriptions, string remarks)
        {
            // These logs point at the order master (RelateType 1, RelateID TransportOrderID) and
            // carry the order code. The logs in the other part point at transfer-from masters with
            // an empty code.
            return new Log_OrderLog { ActionType = 1, CreateUserID = userId, Descriptions = descriptions, OrderCode = order.TransportOrderCode, RelateID = order.TransportOrderID, RelateType = 1, Remarks = remarks, CreateTime = DateTime.Now, StatusFlag = 1 };
        }

        /// <summary>
        /// 查询订单是否在批次里面
        /// </summary>
        /// <param name="TransportOrderCode"></param>
        /// <returns></returns>
        public bool GetTransitWarehouseDispatchInfo(string TransportOrderCode)
        {
            // isnull turns a null OrderID into 0, so such a row counts as not being in a batch.
            string sql = @"select isnull(OrderID,0) from Tr_TransitWarehouseDispatch where TransportOrderCode=@TransportOrderCode and DeleteUser=0";
            var a = DbHelper.Get<long>(sql, new { TransportOrderCode = TransportOrderCode });
            if (a > 0)
            {
                return true;
            }
            return false;
        }
    }
}
