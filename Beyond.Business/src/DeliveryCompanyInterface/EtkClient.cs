/*
 * Wraps three calls to the courier's open API. Each method serializes its request to JSON, posts
 * it to a fixed endpoint under version 1.2 of that API, and deserializes the reply into the
 * matching response type. The methods share no state and can be called in any order. No result
 * code is checked here, so callers must inspect the returned objects.
 */
using Newtonsoft.Json;
using Beyond.Param.Request.Etk;
using Beyond.Param.Response.Etk;
using Beyond.Business.Common;

namespace Beyond.Business.DeliveryCompanyInterface
{
    public class EtkClient
    {
        /// <summary>
        /// 大麦快递物流直接对接方式。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public EtkAddOrUpdateOrderResponse AddOrUpdateOrder(EtkAddOrUpdateOrderRequest request)
        {
            var helper = new HttpHelperAgent5();
            // The endpoint address is written into the code, and the deserialized reply is
            // returned without checking a result code.
            var result = helper.HttpPostJsonResult("http://www.chinacourierhk.com/openapi/user/1.2/addOrUpdateOrder", JsonConvert.SerializeObject(request));
            var funcResult = JsonConvert.DeserializeObject<EtkAddOrUpdateOrderResponse>(result);

            return funcResult;
        }

        /// <summary>
        /// 大麦快递物流直接对接方式
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public EtkSimpleResult ReportOrder(EtkReportOrderRequest request)
        {
            var helper = new HttpHelperAgent5();
            var result = helper.HttpPostJsonResult("http://www.chinacourierhk.com/openapi/user/1.2/reportOrder", JsonConvert.SerializeObject(request));

            var funcResult = JsonConvert.DeserializeObject<EtkSimpleResult>(result);

            return funcResult;
        }

        /// <summary>
        /// 获取快递物流方式代码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public EtkListShipwayCodesResponse ListShipwayCodes(EtkListShipwayCodesRequest request)
        {
            var helper = new HttpHelperAgent5();
            var result = helper.HttpPostJsonResult("http://www.chinacourierhk.com/openapi/user/1.2/listShipwayCodes", JsonConvert.SerializeObject(request));

            var funcResult = JsonConvert.DeserializeObject<EtkListShipwayCodesResponse>(result);

            return funcResult;
        }
    }
}
