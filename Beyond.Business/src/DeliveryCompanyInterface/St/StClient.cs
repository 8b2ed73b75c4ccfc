/*
 * Requests a tracking number from a JSON HTTP endpoint under the channel code ST. The overload
 * taking a TrackingNumberRequest builds a StRequest from receiver and sender fields into the
 * shared _jpPostRequest field. It then calls the parameterless GetTrackingNumber, which posts that
 * field as JSON and deserializes the reply. A zero Result becomes an exception joining the error
 * messages. Otherwise the reply's data is mapped onto a TrackingNumberResponse.
 */
#region

using System;
using System.Text;
using Beyond.Business.Common;
using Beyond.Param.Request.Common;
using Beyond.Param.Request.St;
using Beyond.Param.Response.Common;
using Beyond.Param.Response.St;
using Newtonsoft.Json;

#endregion

namespace Beyond.Business.DeliveryCompanyInterface.St
{
    public class StClient
    {
        private const string ChannelCodeName = "ST";

        private StRequest _jpPostRequest;
        private readonly string _url;

        /// <summary>
        /// The channel code is written onto the caller's own request object before it is stored, so
        /// the object passed in is changed.
        /// </summary>
        public StClient(StRequest request, string url)
        {
            request.ChannelCode = ChannelCodeName;
            this._jpPostRequest = request;
            this._url = url;
        }

        /// <summary>
        ///     获取运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<StResponse> GetTrackingNumber()
        {
            // Whatever _jpPostRequest currently holds is sent without checking any field first, so
            // missing values are left for the service to reject.
            var postData = JsonConvert.SerializeObject(_jpPostRequest);

            var httpHelper = new HttpHelperAgent5();

            var result = httpHelper.DoPost(_url, postData, "application/json;charset=utf-8");

            return JsonConvert.DeserializeObject<TrackingResponse<StResponse>>(result);
        }

        public TrackingNumberResponse GetTrackingNumber(TrackingNumberRequest request)
        {
            _jpPostRequest = new StRequest
            {
                ChannelCode = ChannelCodeName,
                OrderNo = request.OrderCode,

                ConsigneeName = request.ReceiveInfo.ReceiveName,
                ConsigneePhone = request.ReceiveInfo.ReceiveMobile,
                ConsigneeStateOrProvince = request.ReceiveInfo.ReceiveProvince,
                ConsigneeCity = request.ReceiveInfo.ReceiveCity,
                ConsigneeCounty = request.ReceiveInfo.ReceiveDistrict,
                ConsigneeStreet = request.ReceiveInfo.ReceiveAddress,
                ShipperName = request.SenderInfo.SenderName,
                ShipperPhone = request.SenderInfo.SenderMobile,
                ShipperStateOrProvince = request.SenderInfo.SenderProvince,
                ShipperCity = request.SenderInfo.SenderCity,
                ShipperCounty = request.SenderInfo.SenderDistrict,
                ShipperStreet = request.SenderInfo.SenderAddress
            };

            // This sends the StRequest just built, so it must be assigned to _jpPostRequest before
            // this call.
            TrackingResponse<StResponse> response = GetTrackingNumber();

            // A Result that converts to zero means failure. Each error then adds its ErrorMsg plus
            // a semicolon, so errors "a" and "b" give "a;b;".
            if (Convert.ToInt32(response.Result) == 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var error in response.Error)
                {
                    sb.AppendFormat("{0};", error.ErrorMsg);
                }
                throw new Exception(sb.ToString());
            }

            // NetworkCode is reported as DestCode and CourierCode as OriginCode.
            return new TrackingNumberResponse
            {
                OrderCode = request.OrderCode,
                IsSuccess = true,
                TrackingNumer = response.Data.TrackingNumber,
                DestCode = response.Data.NetworkCode,
                OriginCode = response.Data.CourierCode,
                PackagedArea = response.Data.PackageSiteName,
                DispatchCenterCode = response.Data.TransferCenterCode
            };
        }
    }
}
