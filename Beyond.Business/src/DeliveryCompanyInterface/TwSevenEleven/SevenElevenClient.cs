/*
 * Fetches a SevenEleven tracking number. It validates the request given to the constructor, posts
 * it as JSON to the configured URL and returns the deserialized SevenElevenRespose without
 * checking its content.
 */
using System;
using Beyond.Business.Common;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.TwSevenEleven;
using Beyond.Param.Response.TwSevenEleven;
using Newtonsoft.Json;

namespace Beyond.Business.DeliveryCompanyInterface.TwSevenEleven
{
    public class SevenElevenClient
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every call on an instance sends the
        /// same request.
        /// </summary>
        private readonly SevenElevenRequest _sevenElevenRequest;

        private readonly string _url;

        public SevenElevenClient(SevenElevenRequest request, string url)
        {
            this._sevenElevenRequest = request;
            this._url = url;
        }

        /// <summary>
        /// 获取快递单号
        /// </summary>
        /// <returns></returns>
        public SevenElevenRespose GetTrackingNumber()
        {
            CheckRequestParam();
            var jsonRequest = JsonConvert.SerializeObject(this._sevenElevenRequest);
            HttpHelperAgent5 http = new HttpHelperAgent5();
            var jsonResponse = http.DoPost(this._url, jsonRequest);
            SevenElevenRespose sevenEleven = JsonConvert.DeserializeObject<SevenElevenRespose>(jsonResponse);
            return sevenEleven;
        }

        /// <summary>
        /// 验证请求参数
        /// </summary>
        private void CheckRequestParam()
        {
            // Checks stop at the first failure, so each call reports at most one problem.
            if (string.IsNullOrEmpty(this._sevenElevenRequest.ChannelCode))
            {
                throw new Exception("711渠道CODE不能为空！");
            }
            if (string.IsNullOrEmpty(this._sevenElevenRequest.OrderNo))
            {
                throw new Exception("订单号不能为空！");
            }
            // Every SevenElevenFest entry needs consignee name, phone, street and self-pickup
            // code. An empty collection passes with only channel and order checked.
            foreach (SevenElevenFestRequests fastRequest in this._sevenElevenRequest.SevenElevenFest)
            {
                if (string.IsNullOrEmpty(fastRequest.ConsigneeName))
                {
                    throw new Exception("联系人不能为空！");
                }
                if (string.IsNullOrEmpty(fastRequest.ConsigneePhone))
                {
                    throw new Exception("联系电话不能空！");
                }
                if (string.IsNullOrEmpty(fastRequest.ConsigneeStreet))
                {
                    throw new Exception("联系地址不能为空！");
                }
                if (string.IsNullOrEmpty(fastRequest.SelfPickUpCode))
                {
                    throw new Exception("自提码不能为空！");
                }
            }
            
        }
    }
}
