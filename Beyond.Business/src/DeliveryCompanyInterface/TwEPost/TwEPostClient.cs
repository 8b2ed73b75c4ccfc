/*
 * Sends TwEPost shipment calls to one HTTP endpoint whose URL is a format template. The method
 * name is substituted into it, so the same client reaches either shipment.create or
 * shipment.getCustomNumber. CreateShipment runs a full field check before posting, while
 * GetTrackingNumber checks only request, order number and channel code inline. Both serialize the
 * request with Json.NET, post it and deserialize the reply into TwEPostResponse without examining
 * it, so success handling is left to the caller.
 */
using System;
using Beyond.Business.Common;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.TwEPost;
using Beyond.Param.Response.TwEPost;
using Newtonsoft.Json;

namespace Beyond.Business.DeliveryCompanyInterface.TwEPost
{
    public class TwEPostClient
    {
        /// <summary>
        /// These names reach the service only through a {0} placeholder in _url, e.g. a template
        /// ending "?method={0}" becomes "?method=shipment.getCustomNumber". A URL without {0} is
        /// used unchanged.
        /// </summary>
        private const string GetTrackingNumberMethod = "shipment.getCustomNumber";//获取单号
        private const string CreateOrderMethod = "shipment.create";//创建订单
        private readonly string _url;

        public TwEPostClient(string url)
        {
            this._url = url;
        }

        /// <summary>
        /// 创建订单
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TwEPostResponse CreateShipment(TwEPostRequest req)
        {
            // Throws on the first missing field, so each call reports at most one problem.
            CheckRequestParam(req);
            var jsonRequest = JsonConvert.SerializeObject(req);
            HttpHelperAgent5 http = new HttpHelperAgent5();
            var jsonResponse = http.DoPost(string.Format(this._url, CreateOrderMethod), jsonRequest);
            TwEPostResponse ttkdResponse = JsonConvert.DeserializeObject<TwEPostResponse>(jsonResponse);
            return ttkdResponse;
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TwEPostResponse GetTrackingNumber(TwEPostTrackingNumberRequest req)
        {
            //请求参数的验证
            if (req == null)
            {
                throw new Exception("[台湾e邮通取号]请求参数不能为空！");
            }
            // Order number and channel code are the only fields required for fetching a number;
            // every other property is serialized as supplied.
            if (string.IsNullOrEmpty(req.OrderNo))
            {
                throw new Exception("[台湾e邮通取号]订单号不能为空！");
            }
            if (string.IsNullOrEmpty(req.ChannelCode))
            {
                throw new Exception("[台湾e邮通取号]渠道CODE不能为空！");
            }
            var jsonRequest = JsonConvert.SerializeObject(req);
            HttpHelperAgent5 http = new HttpHelperAgent5();
            var jsonResponse = http.DoPost(string.Format(this._url, GetTrackingNumberMethod), jsonRequest);
            TwEPostResponse ttkdResponse = JsonConvert.DeserializeObject<TwEPostResponse>(jsonResponse);
            return ttkdResponse;
        }

        /// <summary>
        /// 验证请求参数
        /// </summary>
        /// <param name="req"></param>
        private void CheckRequestParam(TwEPostRequest req)
        {
            // Checks run in a fixed order and stop at the first failure. Weight and SKU amounts
            // are strings and are tested only for null or empty, not for numeric format.
            if (req == null)
            {
                throw new Exception("[台湾e邮通预报]请求参数不能为空！");
            }
            if (string.IsNullOrEmpty(req.ChannelCode))
            {
                throw new Exception("[台湾e邮通预报]渠道CODE不能为空！");
            }
            if (string.IsNullOrEmpty(req.ConsigneeName))
            {
                throw new Exception("[台湾e邮通预报]收件人不能为空！");
            }
            if (string.IsNullOrEmpty(req.ConsigneePostalCode))
            {
                throw new Exception("[台湾e邮通预报]收件人邮编不能为空！");
            }
            if (string.IsNullOrEmpty(req.ConsigneeStreet))
            {
                throw new Exception("[台湾e邮通预报]收件人详细地址不能为空！");
            }
            if (string.IsNullOrEmpty(req.OrderNo))
            {
                throw new Exception("[台湾e邮通预报]订单号不能为空！");
            }
            if (string.IsNullOrEmpty(req.ShipperName))
            {
                throw new Exception("[台湾e邮通预报]寄件人不能为空！");
            }
            if (string.IsNullOrEmpty(req.ShipperPostCode))
            {
                throw new Exception("[台湾e邮通预报]寄件人邮编不能为空！");
            }
            if (string.IsNullOrEmpty(req.ShipperStreet))
            {
                throw new Exception("[台湾e邮通预报]寄件人详细地址不能为空！");
            }
            if (string.IsNullOrEmpty(req.Weight))
            {
                throw new Exception("[台湾e邮通预报]重量不能为空！");
            }
            // Each SKU needs name, quantity, currency, unit value and unit weight. An empty Skus
            // list passes with no item checks.
            foreach (TwEPostSkus item in req.Skus)
            {
                if (string.IsNullOrEmpty(item.Name))
                {
                    throw new Exception("[台湾e邮通预报]商品名称不能为空！");
                }
                if (string.IsNullOrEmpty(item.Quantity))
                {
                    throw new Exception("[台湾e邮通预报]商品数量不能为空！");
                }
                if (string.IsNullOrEmpty(item.CurrencyCode))
                {
                    throw new Exception("[台湾e邮通预报]商品价格对应币种不能为空！");
                }
                if (string.IsNullOrEmpty(item.UnitValue))
                {
                    throw new Exception("[台湾e邮通预报]商品单价不能为空！");
                }
                if (string.IsNullOrEmpty(item.UnitWeight))
                {
                    throw new Exception("[台湾e邮通预报]商品重量不能为空！");
                }
            }
        }
    }
}
