/*
 * Prints labels for two carriers. PrintFPXOrder passes a callback to
 * WarehousePrintAPIBLL.PrintTestChannelOrder under the channel name FPX; the callback sends the
 * forecast and records its edits on the caller's transaction entity. GetGSSPNGInfo works on its
 * own. It resolves a scanned code to a transport order and returns any existing external code.
 * Otherwise it builds a GSSRequest from the order, its address detail and its item lines, posts it
 * and stores the tracking number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Business.Common;
using Beyond.Business.FPX;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.Common;
using Beyond.Param.Enum;
using BeyondV3.Utility;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;

namespace Beyond.Business.API
{
    /// <summary>
    /// FPX 与 GSS 打单
    /// </summary>
    public class FPXPrintApiBLL : BaseBLL
    {
        public FPXPrintApiBLL()
        {

        }

        /// <summary>
        /// FPX 打单：校验同其它渠道打单；取号即向 FPX 预报包裹（运单号用转运单号），预报成功后该号记为外部单号
        /// </summary>
        public TransportOrderEx PrintFPXOrder(Params param)
        {
            // The four arguments are the channel code, the order, the transaction entity its edits
            // join, and the time sent as OutboundTime.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                TR_TransportOrderDtl dtl = new TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
                // The address is the province, city, district and street joined with no separator,
                // and DeliveryFee is sent as the string form of PayWeight.
                LogisticApiResponse response = new FPXChannelAPI().CreateForecast(new FPXCreateParam
                {
                    PackageCode = order.TransportOrderID.ToString(),
                    ShippingNo = order.TransportOrderCode,
                    Consignee = order.TrueName,
                    DeliveryDistrict = dtl.District,
                    DeliveryType = "NOR",
                    Address = dtl.Province + dtl.City + dtl.District + dtl.Address,
                    ConsigneePhone = order.Mobile,
                    ConsigneeTel = dtl.Phone,
                    DeliveryFee = order.PayWeight.ToString(),
                    OutboundTime = now.ToString("yyyy-MM-dd HH:mm:ss")
                });
                // Only the code "-1" counts as failure; throwing here stops the callback before
                // either edit is registered.
                if (response.Code == "-1")
                {
                    throw new Exception(response.Message);
                }
                // The transport order code becomes both the external and the domestic delivery
                // code, since it was the shipping number sent to FPX.
                order.ExternalCode = order.TransportOrderCode;
                order.DomesticDeliveryCode = order.TransportOrderCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                // Sets ChannelCode on every from-record tied to this order code, not on just one.
                tsEntity.EditTS(new TR_TransportFromMst { ChannelCode = channelCode }, a => a.TransportOrderCode == order.TransportOrderCode);
            };
            return new WarehousePrintAPIBLL().PrintTestChannelOrder(param, "FPX", action);
        }

        /// <summary>
        /// GSS 面单（单号为国外快递单号或转运单号）：已有外部单号且不要求换号（StrIn2 不为 "1"）时返回该单号；
        /// 否则向 GSS（Sys_ThirdDeliveryInterfaceConfig 的 GSS 配置）取号，号码记为外部单号，ResultData 为返回的单号和面单文件
        /// </summary>
        public GSSAPIResponse GetGSSPNGInfo(Params param)
        {
            GSSAPIResponse response = new GSSAPIResponse();
            // Only the text before the first '^' is used: "ABC123^x" gives "ABC123", and without a
            // '^' the whole string is used.
            string code = param.StrIn.Split('^')[0];
            var fromMst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            // When no live from-record matches, or the match has no order code, the scanned code
            // is tried directly as a transport order code.
            string orderCode = fromMst != null && !string.IsNullOrEmpty(fromMst.TransportOrderCode) ? fromMst.TransportOrderCode : code;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            var dtl = order == null ? null : new TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
            if (dtl == null)
            {
                response.ResultCode = "10004";
                // A missing order and a missing address detail both end here with 10004, told
                // apart only by the message.
                response.ResultMessage = order == null ? "没有需要操作的订单" : order.TransportOrderCode + "|地址信息不存在;";
                return response;
            }
            // StrIn2 of "1" forces a new number even when one already exists.
            if (!string.IsNullOrEmpty(order.ExternalCode) && param.StrIn2 != "1")
            {
                response.ResultCode = "10000";
                response.ResultMessage = "已经打单";
                response.ResultData = order.ExternalCode;
                return response;
            }
            var config = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "GSS" && a.DeleteUser == 0);
            var mstIds = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0, null).Select(a => a.TransportFormMstID).ToList();
            // Skipping the query for an empty ID list yields no SKUs instead of running a Contains
            // over nothing.
            var items = mstIds.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, a => mstIds.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
            GSSRequest request = new GSSRequest
            {
                ChannelCodeServer = "GSS",
                ChannelCode = config.ExpressCompanyCode,
                OrderNo = order.TransportOrderCode,
                Weight = order.Weight.ToString(),
                ConsigneeFirstName = order.TrueName,
                consigneePhone = order.Mobile,
                ConsigneeCountryCode = "CN",
                ConsigneeStateOrProvince = dtl.Province,
                ConsigneeCity = dtl.City,
                ConsigneeStreet = dtl.District + dtl.Address,
                ConsigneePostalCode = dtl.PostCode,
                Skus = items.Select(a => new Sku { Name = a.ProductName, Quantity = a.ProductNum.ToString(), UnitValue = a.ProductUnitPrice.ToString() }).ToList()
            };
            string json = new HttpHelperAgent5().DoPost(config.GetDeliveryCodeUrl, JsonConvert.SerializeObject(request), "application/json;charset=utf-8");
            GSSResponse result = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<GSSResponse>(json);
            // Anything other than Result "success" with non-null Data, including an empty reply,
            // is reported as 10005.
            if (result == null || result.Result != "success" || result.Data == null)
            {
                response.ResultCode = "10005";
                // Errors may be null, so an empty list is substituted before the error messages
                // are joined with semicolons.
                response.ResultMessage = result == null ? "GSS 无返回" : result.Msg + string.Join(";", (result.Errors ?? new List<ErrorInfo>()).Select(a => a.ErrorMsg));
                return response;
            }
            // The tracking number becomes both the external and the domestic delivery code, and
            // IntIn is recorded as the printing user.
            Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { ExternalCode = result.Data.TrackingNumber, DomesticDeliveryCode = result.Data.TrackingNumber, PrintSingleDate = DateTime.Now, PrintSingleUser = param.IntIn }, a => a.TransportOrderID == order.TransportOrderID);
            response.ResultCode = "10000";
            response.ResultMessage = result.Msg;
            response.ResultData = JsonConvert.SerializeObject(result.Data);
            return response;
        }
    }
}
