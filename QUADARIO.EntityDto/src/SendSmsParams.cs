using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    ///Description: 短信发送动作参数
    /// </summary>
    [Serializable]
    public class SendSmsParams
    {
        /// <summary>
        /// 短讯推送类型
        /// </summary>
        public const string PushType = "SendSms";

        /// <summary>
        /// 短讯推送类型(有任务队列)
        /// </summary>
        public const string PushTypeJobs = "SendSmsByJobs";




        /// <summary>
        /// 请求场景枚举
        /// </summary>
        public NoteScenes NoteScenesCode { set; get; }

        /// <summary>
        /// 扩展字段 - 接受
        /// </summary> 
        [Description("短信标示代码")]
        public string TemplateCode { get; set; }

        /// <summary>
        /// 扩展字段 - 接受 
        /// </summary> 
        [Description("国家编号")]
        public int CountryID { get; set; }

        /// <summary>
        /// 扩展字段 - 接受 
        /// </summary>
        [Description("国家标示代码")]
        public string CountryCode { get; set; }

        /// <summary>
        /// 发送的内容(不含标点符号)
        /// </summary> 
        [Description("短信内容")]
        public string Message { get; set; }

        /// <summary>
        /// 需要发送的手机号码组
        /// </summary>
        [Description("手机号码")]
        public string TelNumbers { get; set; }

        /// <summary>
        /// 短信模板中Body标签替换
        /// </summary>
        [Description("短信内容标签")]
        public Dictionary<string, string> BodyTagParam { set; get; }


    }
}
