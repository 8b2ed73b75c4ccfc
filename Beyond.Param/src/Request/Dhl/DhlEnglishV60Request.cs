using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Request.Dhl
{
    /// <summary>
    /// 开放后台获取敦煌E邮宝面单请求参数
    /// </summary>
    [Serializable]
    public  class DhlEnglishV60Request

    {
        /// <summary>
        /// 渠道代码
        /// </summary>
        [JsonProperty("channelCode")]
        public string ChannelCode { get; set; }

        /// <summary>
        /// 原单类型 CN/面单类型，CN 打印为终端CN 面单，德国、台湾打印为终端CN 面单
        /// </summary>
        [JsonProperty("serverCodeType")]
        public string ServerCodeType { get; set; }

        /// <summary>
        ///  收件人城市 
        /// </summary>
        [JsonProperty("consigneeCity")]
        public string ConsigneeCity { get; set; }


        /// <summary>
        ///  收件人公司名称
        /// </summary>
        [JsonProperty("consigneeCompanyName")]
        public string ConsigneeCompanyName { get; set; }


        /// <summary>
        /// 收件人国家代码
        /// </summary>
        [JsonProperty("consigneeCountryCode")]
        public string ConsigneeCountryCode { get; set; }



        /// <summary>
        /// 收件人姓名
        /// </summary>
        [JsonProperty("consigneeName")]
        public string ConsigneeName { get; set; }

        /// <summary>
        /// 收件人联系方式
        /// </summary>
        [JsonProperty("consigneePhone")]
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 收件人邮政编码
        /// </summary>
        [JsonProperty("consigneePostalCode")]
        public string ConsigneePostalCode { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        [JsonProperty("consigneeStateOrProvince")]
        public string ConsigneeStateOrProvince { get; set; }

        /// <summary>
        /// 收件人详细地址
        /// </summary>
        [JsonProperty("consigneeStreet")]
        public string ConsigneeStreet { get; set; }


        /// <summary>
        /// 交易币别
        /// </summary>
        [JsonProperty("currencyCode")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// 海关申报品名(禁止放入收件人或发件人信息;禁止出现货物及物品；特货物件为(带电:Battery and Charger; 不带电Sim Card)
        /// </summary>
        [JsonProperty("goodsName")]
        public string GoodsName { get; set; }


        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty("orderNo")]
        public string OrderNo { get; set; }


        /// <summary>
        /// 物品类型
        /// </summary>
        /// <value>
        /// The order sequence.
        /// 4-C42 3-C42 2-C42 1-C42 0-C42 16-C42 18-C42 5-C42 9-C42 12-C42 5-C42 其他E36
        /// </value>
        [JsonProperty("orderSequence")]
        public string OrderSequence { get; set; }


        /// <summary>
        /// 客户识别码
        /// </summary>
        [JsonProperty("organizationCode")]
        public string OrganizationCode { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 合并单号
        /// </summary>
        [JsonProperty("serialNum")]
        public string SerialNum { get; set; }

        /// <summary>
        /// 发件人城市
        /// </summary>
        [JsonProperty("shipperCity")]
        public string ShipperCity { get; set; }

        /// <summary>
        /// 发件人公司名称
        /// </summary>
        [JsonProperty("shipperCompanyName")]
        public string ShipperCompanyName { get; set; }


        /// <summary>
        /// 发件人国家
        /// </summary>
        [JsonProperty("shipperCountryCode")]
        public string ShipperCountryCode { get; set; }



        /// <summary>
        /// 发件人名称
        /// </summary>
        [JsonProperty("shipperName")]
        public string ShipperName { get; set; }

        /// <summary>
        /// 发件人联系方式
        /// </summary>
        [JsonProperty("shipperPhone")]
        public string ShipperPhone { get; set; }

        /// <summary>
        /// 发件人邮政编码
        /// </summary>
        [JsonProperty("shipperPostCode")]
        public string ShipperPostCode { get; set; }

        /// <summary>
        /// 发件人省
        /// </summary>
        [JsonProperty("shipperStateOrProvince")]
        public string ShipperStateOrProvince { get; set; }

        /// <summary>
        /// 发件人详细地址
        /// </summary>
        [JsonProperty("shipperStreet")]
        public string ShipperStreet { get; set; }


        /// <summary>
        /// Skus
        /// </summary>
        [JsonProperty("skus")]
        public List<DhlSku> Skus { get; set; }

        /// <summary>
        /// 价格总值
        /// </summary>
        [JsonProperty("value")]
        public string Value { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }
    }



    /// <summary>
    /// Carries the label and tracking data that comes back for a shipment, so its JSON names must
    /// match the response exactly. Newtonsoft leaves a property at its default when the name does
    /// not match, so a misspelt name fails silently as null rather than as an error. ChildNumber
    /// maps to "lstChildNumber", so the C# name and the JSON name differ. Both lists stay null, not
    /// empty, when the response leaves them out, so check for null before looping. TimeStamp is
    /// kept as a string, so no date parsing happens during deserialization and any format is
    /// accepted.
    /// </summary>
    [Serializable]
    public  class DhlData
    {

        /// <summary>
        /// The file infos.
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<DhlFileInfo> FileInfos { get; set; }

        /// <summary>
        /// The child number.
        /// </summary>
        [JsonProperty("lstChildNumber")]
        public List<string> ChildNumber { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty("timeStamp")]
        public string TimeStamp { get; set; }


        /// <summary>
        /// The tracking number.
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

    }




    /// <summary>
    /// One file entry inside DhlData.FileInfos. All three fields are plain strings, and the code
    /// checks no file type or URL format, so callers must check FileUrl for null or empty before
    /// downloading.
    /// </summary>
    [Serializable]
    public class DhlFileInfo
    {

        /// <summary>
        /// The file biz type.
        /// </summary>
        [JsonProperty("fileBizType")]
        public string FileBizType { get; set; }

        /// <summary>
        /// The type of the file.
        /// </summary>
        [JsonProperty("fileType")]
        public string FileType { get; set; }

        /// <summary>
        /// The file URL.
        /// </summary>
        [JsonProperty("fileUrl")]
        public string FileUrl { get; set; }


    }



    /// <summary>
    /// Dhl sku.
    /// </summary>
    [Serializable]
    public class DhlSku
    {
        /// <summary>
        /// The code.
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// 货物名称
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        /// <summary>
        /// 价格总值
        /// </summary>
        [JsonProperty("totalValue")]
        public string TotalValue { get; set; }

        /// <summary>
        /// 英文品名
        /// </summary>
        [JsonProperty("unitDescription")]
        public string UnitDescription { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty("weight")]
        public string Weight { get; set; }
    }
}
