/*
 * Holds action-name strings; SendSms, SendMail and SendWebChart equal the PushType constants of
 * their parameter classes.
 */
using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 消息推送服务器推送动作常量
    /// </summary>
    [Serializable]
    public class PushPushMethodActions
    {
        public const string SendSms = "SendSms";   //发送短讯
        public const string SendMail = "SendMail"; //发送邮件
        public const string SendHttp = "SendHttp"; //Web请求发送
        public const string SendWebChart = "SendWebChart"; //微信发送
    }
}
