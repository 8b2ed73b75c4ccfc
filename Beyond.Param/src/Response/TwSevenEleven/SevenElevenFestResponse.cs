/*
 * One entry of the "preFestResponses" list: a tracking number and an order number, each bound to
 * its JSON key by attribute and left null when the payload omits it.
 */
using System;
using Newtonsoft.Json;
using Beyond.Param.Response.Common;

namespace Beyond.Param.Response.TwSevenEleven
{
    [Serializable]
    public class SevenElevenFestResponse
    {
        /// <summary>
        /// Newtonsoft reads and writes the attributed public property, so renaming this private
        /// field does not change the JSON shape.
        /// </summary>
        private string _trackingNumber;

        /// <summary>
        /// 运单号
        /////      1---主单，保存后请一定要保留tracking_no为后面交寄打印要用   
        ///2---副单，保存后这里会有相应的副件单号按顺序排序（如果付款人为bill_no，则副单为主单加流水号码；如果bill_no为日期，则副单为自家单No+流水号码），
        ///并对应后面的子母单表达。
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber
        {
            get { return _trackingNumber; }
            set { _trackingNumber = value; }
        }

        private string _orderNo;

        /// <summary>
        /// 流水号
        ///如果寄件为7-11店到付，7-11将回传物流单号+包裹在这包裹中的流水号序码；若非为店到付，则将订单编号字段中的字
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
    }
}
