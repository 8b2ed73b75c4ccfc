/*
 * Validates a YD-channel tracking-number request, posts it as JSON to the configured URL and
 * returns the deserialized TrackingResponse. The constructor writes ChannelCode and
 * ChannelCodeServer onto the request object it is handed, so the caller's own instance is changed
 * as well. GetTrackingNumber runs CheckRequestParam first. A request missing the order number or
 * the consignee province, city or county therefore throws before any HTTP call is made.
 */
using System;
using System.Linq;
using System.Text;
using Beyond.Param.Response.Common;
using Beyond.Param.Request.YunDa;
using Newtonsoft.Json;
using Beyond.Param.Enum;
using Beyond.Business.Common;
using Beyond.Param.Response.YunDa;

namespace Beyond.Business.DeliveryCompanyInterface.YunDa
{
    public class YundaClientNew
    {
        private const string ChannelCode = "YD";

        private readonly YundaRequestNew _ydRequest;

        private readonly string _url;

        private readonly EnumYunDaType _yunDaType;

        public YundaClientNew(YundaRequestNew request, string url, EnumYunDaType yunDaType)
        {
            request.ChannelCode = ChannelCode;
            _yunDaType = yunDaType;

            // Only EnumYunDaType.GSS selects "GSS"; every other enum value sends "common".
            request.ChannelCodeServer = _yunDaType == EnumYunDaType.GSS ? "GSS" : "common";
            _ydRequest = request;
            _url = url;
        }

        public TrackingResponse<YundaResponseNew> GetTrackingNumber()
        {
            CheckRequestParam();
            string jsonData = JsonConvert.SerializeObject(_ydRequest);

            HttpHelperAgent5 hpHelper = new HttpHelperAgent5();
            var resultString = hpHelper.DoPost(_url, jsonData, "application/json;charset=utf-8", null);

            return JsonConvert.DeserializeObject<TrackingResponse<YundaResponseNew>>(resultString);
        }

        private void CheckRequestParam()
        {
            var msg = new StringBuilder();
            if (string.IsNullOrEmpty(_ydRequest.OrderNo))
            {
                msg.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeStateOrProvince)) 
                msg.Append("获取韵达单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeCity)) 
                msg.Append("获取韵达单号，收件人市不能为空");
            if (string.IsNullOrEmpty(_ydRequest.ConsigneeCounty)) 
                msg.Append("获取韵达单号，收件人区不能为空");
            // Messages for every missing field are appended into one string, so a single exception
            // reports all gaps at once.
            if (msg.Length > 0) throw new Exception(msg.ToString());
        }
    }
}
