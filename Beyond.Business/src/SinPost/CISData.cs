using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using QUADARIO.EntityDto;

namespace Beyond.Business.SinPost
{
    /// <summary>
    /// 状态上传（SMG_UPDATE）的请求字段; SinPostAPI.SendTracking posts every property as
    /// name=value in declaration order, so the order below is the order on the wire.
    /// </summary>
    public class ITEM_STATUS
    {
        public string ReqType { get; set; }
        public string SYS_REF_NO { get; set; }
        public string ITEM_NO { get; set; }
        public string STATUS_CODE { get; set; }
        public string REASON_CODE { get; set; }
        public string STATUS_DATETIME { get; set; }
        public string COURIER_ID { get; set; }
        public string LOCATION_TYPE { get; set; }
        public string LOCATION_CODE { get; set; }
        public string LOCKER_ID { get; set; }
        public string RECIPIENT_POSTAL_CODE { get; set; }
        public string RECIPIENT_CONTACT_NUMBER { get; set; }
        public string RECIPIENT_CONTACT_PERSON { get; set; }
    }

    /// <summary>
    /// 状态上传的返回：000000 成功，000010 已存在
    /// </summary>
    public class CreateItemStatus
    {
        public string ERROR_CODE { get; set; }
        public string ERROR_MSG { get; set; }
    }

    /// <summary>
    /// 状态查询（SMG_QUERY）的返回
    /// </summary>
    public class TransOrderStatus
    {
        public string ERROR_CODE { get; set; }
        public string ERROR_MSG { get; set; }

        [XmlElement("ITEM_DETAIL")]
        public List<ITEM_DETAIL> ItemDetails { get; set; }
    }

    /// <summary>
    /// 一个邮件的状态；EXIST 为 Y 时 STATUSES 有值
    /// </summary>
    public class ITEM_DETAIL
    {
        public string ITEM_NO { get; set; }
        public string EXIST { get; set; }
        public STATUSES STATUSES { get; set; }
    }

    public class STATUSES
    {
        [XmlElement("STATUS")]
        public List<STATUS> STATUS { get; set; }
    }

    /// <summary>
    /// 一条状态：代码、时间、描述
    /// </summary>
    public class STATUS
    {
        public string STATUS_CD { get; set; }
        public string STATUS_DT { get; set; }
        public string STATUS_DESC { get; set; }
    }

    /// <summary>
    /// Reads the XML text that CISCallService.CISCall returns into the result classes above,
    /// whatever the name of its root element. An empty answer gives null.
    /// </summary>
    public static class ParseTradeOrderStatus
    {
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<string, XmlSerializer> serializers =
            new System.Collections.Concurrent.ConcurrentDictionary<string, XmlSerializer>();

        public static CreateItemStatus GetCreateItemStatus(string cisCallResult)
        {
            return Parse<CreateItemStatus>(cisCallResult);
        }

        public static TransOrderStatus GetTradeOrderStatus(string cisCallResult)
        {
            return Parse<TransOrderStatus>(cisCallResult);
        }

        private static T Parse<T>(string xml) where T : class
        {
            if (string.IsNullOrEmpty(xml)) return null;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xml);
            string rootName = document.DocumentElement.Name;
            XmlSerializer serializer = serializers.GetOrAdd(typeof(T).FullName + "|" + rootName, k => new XmlSerializer(typeof(T), new XmlRootAttribute(rootName)));
            using (XmlNodeReader reader = new XmlNodeReader(document.DocumentElement))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }

    /// <summary>
    /// 下载面单接口（DownloadLabel）的 JSON 返回
    /// </summary>
    public class SinpostDowsloadResult
    {
        public string status { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// The outcome text of a SinPost job run on the job queue (PushToJobManager.AsynExecute).
    /// </summary>
    public class WorkResult : ResultMessage
    {
        public WorkResult()
        {
            Status = ResultType.Information;
        }

        public WorkResult(string msg) : this()
        {
            Msg = msg;
        }

        /// <summary>
        /// 结果文本
        /// </summary>
        public string Msg
        {
            get { return Message; }
            set { Message = value; }
        }
    }
}
