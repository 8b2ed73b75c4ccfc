/*
 * Gets a waybill number for a single prepared order from a postal channel. The constructor stamps
 * the fixed channel code onto the caller's request. GetTrackingNumber checks the order and address
 * fields, posts the request as JSON and returns the deserialized reply without checking it.
 */
using System;
using System.Linq;
using System.Text;
using Beyond.Business.Common;
using Beyond.Param.Request.DgPost;
using Newtonsoft.Json;
using Beyond.Param.Response.DgPost;
using Beyond.Param.Response.Common;

namespace Beyond.Business.DeliveryCompanyInterface.DgPost
{
    /// <summary>
    /// 东莞邮政
    /// </summary>
    public class DgPostClient
    {
        private const string ChannelCode = "CN-DG-POST-EXT"; //正式环境
        private readonly DgPostRequest _dgPostRequest;
        private readonly string _url;

        public DgPostClient(DgPostRequest request, string url)
        {
            // Writes to the caller's own instance, so that object keeps this channel code
            // afterwards.
            request.ChannelCode = DgPostClient.ChannelCode;
            _dgPostRequest = request;
            _url = url;
        }

        /// <summary>
        /// 获取运单号
        /// </summary>
        /// <returns></returns>
        public TrackingResponse<DgPostResponse> GetTrackingNumber()
        {
            CheckRequestParam();

            var json = JsonConvert.SerializeObject(_dgPostRequest);
            string str = new HttpHelperAgent5().DoPost(_url, json, "application/json;charset=utf-8");
            var obj = JsonConvert.DeserializeObject<TrackingResponse<DgPostResponse>>(str);
            return obj;
        }


        /// <summary>
        /// 请求参数验证
        /// </summary>
        private void CheckRequestParam()
        {
            // Every missing field is collected before anything is thrown, so one exception lists
            // every problem; for example, a blank order number and a blank city yield both
            // messages, joined with no separator.
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(_dgPostRequest.OrderNo))
            {
                sb.Append("订单号不能为空！");
            }
            if (string.IsNullOrEmpty(this._dgPostRequest.ConsigneeStateOrProvince))
                sb.Append("获取东莞邮政单号，收件人省份不能为空");
            if (string.IsNullOrEmpty(this._dgPostRequest.ConsigneeCity))
                sb.Append("获取东莞邮政单号，收件人市不能为空");
            if (string.IsNullOrEmpty(this._dgPostRequest.ConsigneeCounty))
                sb.Append("获取东莞邮政单号，收件人区不能为空");

            if (sb.Length > 0)
                throw new Exception(sb.ToString());
        }
    }
}
