using System.Configuration;
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace BeyondV3.Utility
{
    /// <summary>
    /// Client of the SMS gateway. The gateway address is the appSetting "SMSServiceUrl"; a message
    /// is posted there as the form fields mobile and content (UTF-8), and the gateway answers
    /// &lt;sendSMResponse&gt;&lt;ack&gt;Success|Failure&lt;/ack&gt;&lt;/sendSMResponse&gt;.
    /// </summary>
    public class SMSService
    {
        /// <summary>The gateway's answer, or null when it cannot be reached or answers something else.</summary>
        public sendSMResponse SendSMS(string mobile, string content)
        {
            try
            {
                string reply = NetHelper.GetHttpWebResponse(ConfigurationManager.AppSettings["SMSServiceUrl"], "post", "utf-8",
                    "mobile=" + HttpUtility.UrlEncode(mobile) + "&content=" + HttpUtility.UrlEncode(content));
                using (StringReader reader = new StringReader(reply))
                    return (sendSMResponse)new XmlSerializer(typeof(sendSMResponse)).Deserialize(reader);
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>Answer of the SMS gateway; ack is "Failure" when the message was not accepted.</summary>
    public class sendSMResponse
    {
        public string ack { get; set; }
    }
}
