/*
 * Obtains a tracking number for an order from the service at the configured URL. The generic
 * request becomes an FzPostRequest that also carries the order's SKUs, read from the
 * transport-form tables, and a return address from the key-value table. The request is posted as
 * JSON. A Result of 0 raises an exception built from the reply message and error list. On success
 * a TR_SaveUseLogistics row is written before the tracking number and label URL are returned. Two
 * lower-level overloads post either ready-made JSON or a request object and return the raw
 * deserialized reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Beyond.Param.Request.FzPost;
using Beyond.Param.Response.FzPost;
using Beyond.Param.Request.Common;
using Beyond.Param.Response.Common;
using Beyond.Business.Common;
using Beyond.Entity.DBEntity;
using Beyond.Business.Dapper;
using Hqew.DMSFrame.BLL;
using MariaDbSqlClient;
namespace Beyond.Business.DeliveryCompanyInterface.FzPost
{
    public class FzPostClient
    {

        private readonly FzPostRequest fzPostRequest;
        private readonly string _url;
        public FzPostClient(string url)
        {
            _url = url;
        }
        /// <summary>
        /// Posts the caller's JSON as is, without serializing or checking anything, and returns the
        /// deserialized reply.
        /// </summary>
        public TrackingResponse<FzRespose> GetTrackingNumber(string json)
        {


            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(_url, json, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<FzRespose>>(httpResponse);
        }
        /// <summary>
        /// Does the same post as the JSON overload but serializes req first. The public
        /// tracking-number method uses this overload.
        /// </summary>
        public TrackingResponse<FzRespose> GetTrackingNumber(FzPostRequest req)
        {

            string jsonRequest = JsonConvert.SerializeObject(req);

            HttpHelperAgent5 httpHelperAgent5 = new HttpHelperAgent5();
            string httpResponse = httpHelperAgent5.DoPost(_url, jsonRequest, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<FzRespose>>(httpResponse);
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="request">获取单号请求</param>
        /// <returns>单号返回</returns>
        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            // Only the order code is checked. ReceiveInfo and SenderInfo are used directly and
            // must be non-null.
            if (string.IsNullOrEmpty(request.OrderCode))
            {
                throw new Exception("订单号不能为空！");
            }
            // SKUs are loaded from the database by order code; an order with no item rows sends an
            // empty list.
            List<Skus> skus = GetBrandList(request.OrderCode);
            // When no return-address row exists, the ?? fallback supplies an empty entity, so the
            // request carries an empty return address instead of throwing.
            Sys_KeyValueCommon returnAddress = DbHelper.Get<Sys_KeyValueCommon>("SELECT [Value] FROM dbo.Sys_KeyValueCommon WITH ( NOLOCK ) WHERE KType='ReturnAddress' AND [Key]='ReturnAddress' AND DeleteUser=0 ") ?? new Sys_KeyValueCommon();
            // Channel DE14 and organization ALL are fixed. The order code fills both referenceNo
            // and orderNo, and both house numbers are sent empty.
            FzPostRequest fzPostRequest = new FzPostRequest
            {
                customChannelCode = "DE14",
                organizationCode = "ALL",
                referenceNo = request.OrderCode,
                orderNo = request.OrderCode,
                consigneeName = request.ReceiveInfo.ReceiveName,
                consigneePhone = request.ReceiveInfo.ReceiveMobile,
                consigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                consigneeCity = request.ReceiveInfo.ReceiveCity,

                consigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                consigneeStreet = request.ReceiveInfo.ReceiveAddress,
                consigneeHouseNo = "",
                shipperName = request.SenderInfo.SenderName,
                shipperPhone = request.SenderInfo.SenderMobile,
                shipperStateOrProvince = request.SenderInfo.SenderProvince,
                shipperCity = request.SenderInfo.SenderCity,

                shipperCounty = request.SenderInfo.SenderDistrict,
                shipperStreet = request.SenderInfo.SenderAddress,
                shipperHouseNo = "",
                skus = skus,
                returnAddress = !string.IsNullOrEmpty(returnAddress.Value)?returnAddress.Value:""

            };


            //获取返回值
            TrackingResponse<FzRespose> result = GetTrackingNumber(fzPostRequest);

            if (result == null)
            {
                throw new Exception("调用换号服务返回值为空");
            }
            // A Result of 0 means failure. The exception text starts with the reply message and
            // appends each error followed by a semicolon: message "M" with errors "a" and "b"
            // gives "Ma;b;".
            if (Convert.ToInt32(result.Result) == 0)
            {
                StringBuilder errorStr = new StringBuilder(result.Msg);
                foreach (ErrorResponse error in result.Error)
                {
                    errorStr.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(errorStr.ToString());
            }
            else
            {
                // These two values are stored as JSON in the log row's DicParam.
                Dictionary<string, string> param = new Dictionary<string, string>();
                // An empty FileInfos list logs an empty file URL.
                param.Add("fileUrl", result.Data.FileInfos.Count > 0 ? result.Data.FileInfos[0].FileUrl : "");
                param.Add("trackingNumber", result.Data.TrackingNumber);
                // The fetched number is recorded as used at once, attributed to user 0, with
                // company code FZYZ and the order code as OSDeliveryCode.
                TR_SaveUseLogistics data = new TR_SaveUseLogistics()
                {
                    IsUse = true,
                    UseTime = DateTime.Now,
                    CreateUser = 0,
                    CreateTime = DateTime.Now,
                    OSDeliveryCode = request.OrderCode,
                    LogisticsCode = result.Data.TrackingNumber,
                    LogisticsCompany = "FZYZ",
                    DicParam = BeyondV3.Utility.JsonHelper.ObjectToJSON(param),
                    SysPlatform = "代理API取号打单"
                };
                BaseBLL bll = new BaseBLL();
                // The log row is written before the response is built, so if the insert throws,
                // the caller gets an exception even though the service has issued a tracking
                // number.
                bll.Add(data);
                return new TrackingNumberResponse
                {
                    OrderCode = request.OrderCode,
                    IsSuccess = true,
                    TrackingNumer = result.Data.TrackingNumber,

                    LabelUrl = result.Data.FileInfos.Count > 0 && result.Data.FileInfos[0] != null ? result.Data.FileInfos[0].FileUrl : ""
                };
            }
        }


        /// <summary>
        /// Reads every item of the transport forms whose OSDeliveryCode matches, passing the code
        /// as a SQL parameter, and maps each row to one SKU.
        /// </summary>
        public List<Skus> GetBrandList(string OSDeliveryCode)
        {
            string sql = @"select ProductName,Brand,ProductNum,Spec from TR_TransportFromItem WITH ( NOLOCK ) where TransportFormMstID IN
(SELECT TransportFormMstID FROM TR_TransportFromMst WHERE OSDeliveryCode=@Num)";
            System.Data.DataTable product = new System.Data.DataTable();
            product = DbHelper.GetDataTable(sql, new SqlParameter("@Num", OSDeliveryCode));
            List<Skus> skus = new List<Skus>();
            if (product != null && product.Rows.Count > 0)
            {
                foreach (System.Data.DataRow item in product.Rows)
                {
                    Skus info = new Skus
                    {
                        quantity = item["ProductNum"] != null && !(item["ProductNum"] is DBNull) ? Convert.ToInt32(item["ProductNum"]) : 1,
                        brand = item["Brand"] != null ? item["Brand"].ToString() : "",
                        cnCategoryName = item["ProductName"] != null ? item["ProductName"].ToString() : "",
                        specification = item["Spec"] != null ? item["Spec"].ToString() : ""
                    };
                    skus.Add(info);
                }
            }
            // The result is never null; when no rows match, it is an empty list.
            return skus;
        }

    }
}
