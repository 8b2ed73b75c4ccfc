/*
 * Carries the data for one email push: template code, subject and body, recipient identifiers,
 * attachments and body tag replacements. Recipient turns the raw ToEMail text into a checked,
 * de-duplicated address list and caches it in _list, using IsEmail as the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// Description: 接收邮件实体
    /// </summary>
    [Serializable]
    public class MailParams
    {
        /// <summary>
        /// 邮件标示代码
        /// </summary> 
        public const string PushType = "SendMail";

        /// <summary>
        /// 邮件推送类型(有任务队列)
        /// </summary>
        public const string PushTypeJobs = "SendMailByJobs";

        /// <summary>
        /// 邮件标示代码
        /// </summary> 
        public const string PushPromoteType = "PromoteMail";


        /// <summary>
        /// 请求场景枚举
        /// </summary>
        public NoteScenes NoteScenesCode { set; get; }

        /// <summary>
        /// 扩展字段 - 邮件标示代码
        /// </summary> 
        [Description("邮件模板标示")]
        public string TemplateCode { set; get; }

        /// <summary>
        /// 标记内容
        /// </summary>
        [Description("邮件模板标示")]
        public string TemplateSubject { get; set; }

        /// <summary>
        /// 语言模板Body Text内容
        /// </summary> 
        [Description("邮件模板内容")]
        public string TemplateBody { get; set; }



        /// <summary>
        /// 邮件发送接收用户ID
        /// </summary> 
        [Description("接收用户Id")]
        public int? ToUserID { set; get; }

        /// <summary>
        /// 邮件发送接收唯一标示
        /// </summary>
        [Description("接收用户Guid")]
        public Guid? ToUserGuid { set; get; }

        /// <summary>
        /// 接收人(支持批量发送).多个接收人用';'隔开。
        /// </summary>
        [Description("接收邮箱. 支持批量发送.  多个邮箱用;分割")]
        public string ToEMail { set; get; }

        /// <summary>
        /// 邮件附件列表
        /// </summary>
        [Description("邮件附件列表")]
        public List<string> Attachments { get; set; }

        /// <summary>
        /// 邮件模板中Body标签替换
        /// </summary>
        [Description("邮件内容标签")]
        public Dictionary<string, string> BodyTagParam { set; get; }
        #region 属性

        /// <summary>
        /// Cache for Recipient. It stays null until the first call, and after that call later
        /// changes to ToEMail are not reflected.
        /// </summary>
        private List<string> _list = null;



        public List<string> Recipient()
        {


            if (_list != null)
                return _list;

            _list = new List<string>();

            if (!string.IsNullOrEmpty(ToEMail))
            {
                string[] list = ToEMail.Split(new char[] { ';', ',', '|' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string s in list.Select((s) => s.Trim()).Where((s) => this._list.Contains(s) == false).Where((s) => this.IsEmail(s)))
                {
                    this._list.Add(s);
                }
            }

            // An empty or fully rejected ToEMail still caches and returns an empty list, never
            // null.
            return _list;
        }

        private bool IsEmail(string s)
        {
            if (string.IsNullOrEmpty(s))
                return false;

            // The address needs alphanumeric local-part runs joined by single '-', '.', '_', '+'
            // or '&', at least one domain label ending in a dot, and a final label of 2 to 6
            // letters; "a@b" fails for lack of a dot.
            return System.Text.RegularExpressions.Regex.IsMatch(s, @"^([0-9a-zA-Z]+[-._+&])*[0-9a-zA-Z]+@([-0-9a-zA-Z]+[.])+[a-zA-Z]{2,6}$");
        }

        #endregion
    }
}
