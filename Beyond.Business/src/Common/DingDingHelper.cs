/*
 * Sends a message to a group chat through the HTTP endpoint in the url4px setting, and logs the
 * request and any failure through LogMonitor. Both settings are read once, when the class is first
 * used. The reply is parsed into ResultDTO, and only a flag of "failure" turns the result into an
 * error. Any exception is logged and returned as an error result instead of being thrown.
 */
using System;
using System.Configuration;
using QUADARIO.EntityDto;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 钉钉 帮助
    /// </summary>
    public static class DingDingHelper
    {
        /// <summary>
        /// Static readonly values are set once, so a missing key stays null for the life of the
        /// process.
        /// </summary>
        static readonly string url4px = ConfigurationManager.AppSettings["url4px_todo"];


        static readonly string appkey = ConfigurationManager.AppSettings["appkey_todo"];


        /// <summary>
        /// 发消息
        /// </summary>
        /// <param name="chatId">群ID</param>
        /// <param name="title">标题</param>
        /// <param name="content">内容</param>
        /// <param name="msgType">消息类型</param>
        /// <returns></returns>
        public static ResultMessage PostSendMsg(string chatId, string title, string content, string msgType = "text")
        {
            ResultMessage rm = new ResultMessage(1, "成功");

            try
            {

                // Title and content are joined with no separator. If both are null, the result is
                // an empty string rather than null.
                content = title + content;

                //钉钉限制长度
                if (content.Length>500)
                {
                    // Text over 500 characters is cut to its first 450 plus the four-character
                    // suffix, so a 600-character message is sent as 454 characters.
                    content = content.Substring(0, 450) + "...等";
                }

                Object content_serviceParamText = new
                {
                    chatId = chatId,
                    msgtype = msgType,
                    content = content
                };

                // service_param is itself a JSON string. The inner object is serialized once here,
                // then escaped again when serviceParam is serialized.
                Object serviceParam = new
                {
                    method = "dingtalk.group.message.send",
                    appkey = appkey,
                    service_param = Newtonsoft.Json.JsonConvert.SerializeObject(content_serviceParamText),
                };

                string paramStr = Newtonsoft.Json.JsonConvert.SerializeObject(serviceParam); ;
                Beyond.Business.LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo
                {
                    Remake = $"【发送钉钉群】",
                    Context = $"发送钉钉群请求参数 ：{paramStr}",
                    IsNew = true,
                    Method = nameof(PostSendMsg),
                    Suffix = nameof(PostSendMsg)
                });


                var res = Beyond.Business.DataSync.HttpHelper.PostJson(url4px, paramStr);

                ResultDTO resultDTO = Newtonsoft.Json.JsonConvert.DeserializeObject<ResultDTO>(res);
                // A null parse result, or any flag other than "failure", leaves rm as the success
                // result built at the start.
                if (resultDTO != null)
                {
                    //发送失败
                    if (resultDTO.flag == "failure")
                    {
                        Beyond.Business.LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo
                        {
                            Remake = $"【发送钉钉群】",
                            Context = $"发送钉钉群【失败】，chatId{chatId},请求参数 ：{paramStr}，返回结果 ：{res}",
                            IsNew = true,
                            Method = nameof(PostSendMsg),
                            Suffix = nameof(PostSendMsg)
                        });

                        rm.Status = ResultType.Error;
                        rm.Message = resultDTO.message;
                        rm.Data = resultDTO.message;
                    }

                }
            }
            catch (Exception ex)
            {

                Beyond.Business.LogMonitor.InsertTrackLog(new Beyond.Business.TrackLogInfo
                {
                    Remake = $"【发送钉钉群】",
                    Context = $"发送钉钉群【异常】，chatId ：{chatId}，Exception ：{ex}",
                    IsNew = true,
                    Method = nameof(PostSendMsg),
                    Suffix = nameof(PostSendMsg)
                });

                // Unlike the failure branch, this returns a fresh result that carries only
                // ex.Message, with Data unset.
                return new ResultMessage(ResultType.Error, ex.Message);
            }

            return rm;
        }



    }
    public class chatDTO
    {
        public string chatId { get; set; }
    }


    public class ResultDTO
    {
        public chatDTO data { get; set; }

        public string flag { get; set; }
        public string code { get; set; }
        public string message { get; set; }
    }
}
