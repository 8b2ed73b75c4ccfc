namespace Beyond.Entity.API
{
    /// <summary>
    /// 上传参数
    /// </summary>
    public class BssUploadFileParm
    {
        /// <summary>
        /// base64文件字符串
        /// </summary>
        public string fileBase64 { get; set; }

        /// <summary>
        /// 桶名
        /// </summary>
        public string bucketName { get; set; }
        /// <summary>
        /// 权限 (public’ | ‘protected’ | ‘private’)
        /// </summary>
        public string accessControl { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string projectName { get; set; }
        /// <summary>
        /// 自定义附件名称(文件名，1-50个英文)
        /// </summary>
        public string customFileName { get; set; }
        /// <summary>
        /// 保护模式下的密码
        /// </summary>
        public string password { get; set; }
    }
}
