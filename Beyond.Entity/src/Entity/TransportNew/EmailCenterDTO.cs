namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 推送消息
    /// </summary>
    public class EmailCenterDTO
    {

        /// <summary>
        /// 收件人
        /// </summary>
        public string toReceviedEmail { get; set; }

        /// <summary>
        /// 抄送人
        /// </summary>
        public string CcReceviedEmail { get; set; }

        /// <summary>
        /// 秘抄送
        /// </summary>
        public string BcReceviedEmail { get; set; }

        /// <summary>
        /// 发件人
        /// </summary>
        public string sendEmail { get; set; }

        /// <summary>
        /// 邮件主题
        /// </summary>
        public string emailTopic { get; set; }

        /// <summary>
        /// 邮件内容
        /// </summary>
        public string emailContent { get; set; }

        /// <summary>
        /// 输入内容模板时，以此为主优先模板替换方式，const.htm  key.json
        /// </summary>
        public string emailTemplateName { get; set; }

        /// <summary>
        /// 邮件主体格式：HTML:标准；RAW：无地址校验
        /// </summary>
        public string emailFormat { get; set; }

        /// <summary>
        /// 附件OSS地址
        /// </summary>
        public string emailAdjunctFilename { get; set; }

        /// <summary>
        /// 附件展示名称
        /// </summary>
        public string emailAdjunctName { get; set; }
    }

    /// <summary>
    /// 推送消息
    /// </summary>
    public class SendEmialToCenterConfig
    {

        /// <summary>
        /// 模版名称user
        /// </summary>
        public string TemplateNameUser { get; set; }

        /// <summary>
        /// 模版名称Legal
        /// </summary>
        public string TemplateNameLegal { get; set; }

        /// <summary>
        /// 接收人Legal
        /// </summary>
        public string EmailAddressLegal { get; set; }

        /// <summary>
        /// 系统编码
        /// </summary>
        public string SystemCode { get; set; }

        /// <summary>
        /// 推送地址
        /// </summary>
        public string PushUrl { get; set; }

        /// <summary>
        /// 邮件方式
        /// </summary>
        public string EmailMethod { get; set; }

        /// <summary>
        /// 邮件密钥
        /// </summary>
        public string EmailAppKey { get; set; }

    }

}
