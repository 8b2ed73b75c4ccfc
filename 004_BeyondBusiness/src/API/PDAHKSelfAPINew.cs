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
            Tr_TransitWarehouseBatchBLL bb = new Tr_TransitWarehouseBatchBLL();
            // The third argument is passed through as 1 for this caller.
            return bb.FinishBath(userId, BathID, 1);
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
            // CarryPort 0 returns an empty string rather than a JSON array, so callers must handle
            // both forms.
            if (CarryPort == 0)
            {
                return "";
            }
            List<ApiOutParamKeyValue> list = new List<ApiOutParamKeyValue>();
            var bBLL = new Tr_TransitWarehouseBatchBLL();
            var Blist = bBLL.GetBathList(CarryPort, BathName, WarehouseID, 1);
            // The batch ID becomes the key and the batch number the value.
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
            // A WarehouseID that fails to parse becomes 0.
            int.TryParse(WarehouseID, out whID);

            var packageParam = new Tr_PackageStoreageManagerBLL().GetTransportCode(DeliveryCode);
            #region 选异常上架
            // The exception-only menu skips all routing. packageParam may be null here and is
            // passed on as is.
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

            // An unknown package, or one belonging to the scanned warehouse, goes to the shelving
            // flow. Because of this, the null check in the else branch covers only what reaches
            // it.
            if (packageParam == null || packageParam.WarehouseID == whID)
            {
                var domUpCode = string.Empty;
                PDAApi api = new PDAApi();
                //去国内上架
                bool OtherBool = api.IsDomesticDeliveryCodeUp(DeliveryCode, out domUpCode);
                // A non-empty domUpCode is reported as success with that text as the message, and
                // nothing is shelved here.
                if (string.IsNullOrEmpty(domUpCode))
                {
                    if (OtherBool)
                    {
                        transportCode = api.ClaimUpShelfAPI(param);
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

                // Codes not handled as domestic claims fall through to transfer-order up-shelf.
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

                // This is true only when the package's channel is an active IPP channel and the
                // scanned warehouse's address country equals the transfer detail's destination.
                bool UPSHK = GetCarryPutIn(packageParam.ProductChannelId, whID, packageParam.TransportFromMstId);
                if (UPSHK)
                {
                    if (string.IsNullOrEmpty(packageParam.TransportOrderCode))
                    {
                        apiOutParam.responseErrMsg = "未生成转运单!";
                        return apiOutParam;
                    }
                    // Shelving switches from the scanned delivery code to the transport order
                    // code.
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

        /// <summary>
        /// The SQL always selects the literal 'true' or 'false', so bool.Parse receives one of
        /// those two values.
        /// </summary>
        private bool GetCarryPutIn(int? ProductChannelId, int? WarehouseID, long? TransportFromMstId)
        {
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
            // A null transfer ID is sent as 0. It matches no detail row, so the destination stays
            // null and the result is 'false'.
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
            // The exception-only menu skips the warehouse check entirely.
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
            // Only packages of the scanned warehouse go through transfer off-shelf. All others go
            // to the storage manager.
            if (packageParam.WarehouseID == whID)
            {
                // No location is set in StrIn2 here.
                Params param = new Params();
                param.UserID = userId;
                param.StrIn = DeliveryCode;
                PDAApi api = new PDAApi();

                var transportCode = api.TransportFromOffShelfAPI(param);
                apiOutParam.responseSuccess = transportCode == "Y";
                // The bare "N" failure is replaced with a retry prompt. Other texts are shown as
                // returned.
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
        /// 查询订单是否在批次里面
        /// </summary>
        /// <param name="TransportOrderCode"></param>
        /// <returns></returns>
        public bool GetTransitWarehouseDispatchInfo(string TransportOrderCode)
        {
            // ISNULL turns a null OrderID into 0.
            string sql = @"select isnull(OrderID,0) from Tr_TransitWarehouseDispatch where TransportOrderCode=@TransportOrderCode and DeleteUser=0";
            var a = DbHelper.Get<long>(sql, new { TransportOrderCode = TransportOrderCode });
            // This is true only when the order ID read is positive.
            if (a > 0)
            {
                return true;
            }
            return false;
        }
    }
}
