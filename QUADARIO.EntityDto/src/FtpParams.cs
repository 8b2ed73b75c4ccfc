using System;
using System.ComponentModel;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// FTP参数
    /// </summary>
    [Serializable]
    public class FtpParams
    {
        /// <summary>
        /// FTP连接地址
        /// </summary>
        [Description("FTP连接地址")]
        public string FtpServerIP { get; set; }
        /// <summary>
        /// FTP用户名
        /// </summary>
        [Description("FTP用户名")]
        public string FtpUserID { get; set; }
        /// <summary>
        /// FTP密码
        /// </summary>
        [Description("FTP密码")]
        public string FtpPassword { get; set; }
        /// <summary>
        /// 默认上传目录
        /// </summary>
        [Description("默认上传目录")]
        public string DefualtUploadDir { get; set; }
        /// <summary>
        /// 备份目录
        /// </summary>
        [Description("默认上传目录")]
        public string BackupDir { get; set; }
        /// <summary>
        /// FTP文件通知接收邮箱
        /// </summary>
        [Description("FTP文件通知接收邮箱")]
        public string ToftpEmail { get; set; }
        /// <summary>
        /// FTP指定的用户编码
        /// </summary>
        [Description("FTP指定的用户编码")]
        public string UserCode { get; set; }
    }
}
