using System.Collections.Generic;
using System.Configuration;
using System.Text;
using Beyond.Param.Enum;
using Newtonsoft.Json.Linq;
using QUADARIO.EntityDto;
using RabbitMQ.Client;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>Reads the job server's notice queue on the broker the program publishes to (IBORabbitMQURI).</summary>
    internal static class Mq
    {
        /// <summary>Takes off SendNoticeQueue the batch (IboMessageRequest of DispatchDataParams) whose body holds mark;
        /// the other messages go back to the queue when the channel closes.</summary>
        public static List<DispatchDataParams> Batch(string mark)
        {
            var factory = new ConnectionFactory { Uri = new System.Uri(ConfigurationManager.AppSettings["IBORabbitMQURI"]) };
            using (var conn = factory.CreateConnection())
            using (var channel = conn.CreateModel())
            {
                for (var got = channel.BasicGet(iboQueueEnum.SendNoticeQueue.ToString(), false); got != null; got = channel.BasicGet(iboQueueEnum.SendNoticeQueue.ToString(), false))
                {
                    var body = Encoding.UTF8.GetString(got.Body.ToArray());
                    if (!body.Contains(mark)) continue;
                    channel.BasicAck(got.DeliveryTag, false);
                    var json = JObject.Parse(body);
                    Assert.Equal((int)IboMqFuncEnum.SendNotice, (int)json["funcName"]);
                    return json["data"].ToObject<List<DispatchDataParams>>();
                }
            }
            Assert.Fail("no message with " + mark + " on " + iboQueueEnum.SendNoticeQueue);
            return null;
        }
    }
}
