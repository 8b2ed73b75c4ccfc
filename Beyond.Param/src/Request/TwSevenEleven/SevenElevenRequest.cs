/*
 * Builds a batch payload. SevenElevenRequest carries a channel code and an order number plus a
 * list of SevenElevenFestRequests items. Each item holds one consignee's contact details, address,
 * declared value, collection amounts and pickup codes. Newtonsoft.Json attributes map the
 * properties to JSON, and the list is written under the key preFestRequests, not its C# name. Two
 * item fields are value types, so they serialize as 0 rather than null when never set.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.TwSevenEleven
{
    [Serializable]
    public class SevenElevenRequest
    {
        private string _channelCode;
        private string _orderNo;
        /// <summary>
        /// An order number exists both on the outer request and on each list item. Nothing here
        /// checks that they agree.
        /// </summary>
        private List<SevenElevenFestRequests> _sevenElevenFestRequests;

        /// <summary>
        /// 物流渠道 DPEX，TTKD
        /// fromCode
        /// </summary>
        [Newtonsoft.Json.JsonProperty("channelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set { _channelCode = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }
        /// <summary>
        /// 轮台7-11试用规则
        /// </summary>
        [Newtonsoft.Json.JsonProperty("preFestRequests")]
        public List<SevenElevenFestRequests> SevenElevenFest
        {
            // The list is serialized as preFestRequests. Code reading the JSON must use that key,
            // while C# callers use SevenElevenFest.
            get { return _sevenElevenFestRequests; }
            set { _sevenElevenFestRequests = value; }
        }
    }
    [Serializable]
    public class SevenElevenFestRequests {
        private string _orderNo;

        /// <summary>
        /// 订单号
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public string OrderNo
        {
            get { return _orderNo; }
            set { _orderNo = value; }
        }


        private string _consigneeEmail;

        /// <summary>
        /// 收件人邮箱
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeEmail")]
        public string ConsigneeEmail
        {
            get { return _consigneeEmail; }
            set { _consigneeEmail = value; }
        }

        private string _consigneeName;
        [Newtonsoft.Json.JsonProperty("consigneeName")]
        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string ConsigneeName
        {
            get { return _consigneeName; }
            set { _consigneeName = value; }
        }
        private string _consigneePhone;
        [Newtonsoft.Json.JsonProperty("consigneePhone")]
        /// <summary>
        /// 收件人手机号
        /// </summary>
        public string ConsigneePhone
        {
            get { return _consigneePhone; }
            set { _consigneePhone = value; }
        }

        private string _consigneeStreet;
        /// <summary>
        /// 收件人地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty("consigneeStreet")]
        public string ConsigneeStreet
        {
            get { return _consigneeStreet; }
            set { _consigneeStreet = value; }
        }

        /// <summary>
        /// 申报价值
        /// </summary>
        private string _value;
        /// <summary>
        /// The declared value stays a string while CollectionMoney is a decimal. The two amounts
        /// therefore reach the JSON as a quoted string and a bare number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        /// <summary>
        /// 轮台的 code
        /// </summary>
        private int _collectionVal;
        /// <summary>
        /// CollectionVal is an int, so an instance that never sets it sends "collectionVal": 0
        /// instead of null. A receiver cannot tell an unset value from an explicit 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("collectionVal")]
        public int CollectionVal
        {
            get { return _collectionVal; }
            set { _collectionVal = value; }
        }

        /// <summary>
        /// 货到付款 金额
        /// </summary>
        private decimal _collectionMoney;
        /// <summary>
        /// CollectionMoney is a decimal that Newtonsoft writes as a JSON number; for example,
        /// 150.5m becomes 150.5. It defaults to 0 when not assigned.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("collectionMoney")]
        public decimal CollectionMoney
        {
            get { return _collectionMoney; }
            set { _collectionMoney = value; }
        }

        /// <summary>
        /// 7-11 自提码
        /// </summary>
        private string _selfPickUpCode;
        /// <summary>
        /// The self-pickup code is passed through unchanged as a string; no format is checked here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("selfPickUpCode")]
        public string SelfPickUpCode
        {
            get { return _selfPickUpCode; }
            set { _selfPickUpCode = value; }
        }

        /// <summary>
        /// 7-11 组织码
        /// </summary>
        private string _organizationCode;
        /// <summary>
        /// The organization code is an independent string beside the pickup code. Neither is
        /// derived from the other.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("organizationCode")]
        public string OrganizationCode
        {
            get { return _organizationCode; }
            set { _organizationCode = value; }
        }
    } 
    
    
}
