using System.Collections.Generic;
using Newtonsoft.Json;

namespace Beyond.Param.Response.Common
{
    #region 获取面单返回参数
    /// <summary>
    /// Reply to a label request; its file list may use type codes that are not in the common file
    /// list, such as 71 and 72.
    /// </summary>
    public class ReportResponse
    {
        /// <summary>
        /// Null when the reply has no file list.
        /// </summary>
        private List<fileInfos> _FileInfos;
        /// <summary>
        /// 文件类型 type 
        /// 1：袋单
        /// 2：电子面单
        /// 51：苏州应用报表取件-传输称重数据格式文件专用
        /// 52：苏州应用报表补件-传输称重数据格式文件专用
        /// 61：数据运输文件-USPS计费月结客户专用
        /// 62：数据袋单-USPS专用
        /// 71：swischina导入文件
        /// 72：swischina打印
        /// </summary>
        public List<fileInfos> FileInfos
        {
            get { return _FileInfos; }
            set { _FileInfos = value; }
        }
    }

    /// <summary>
    /// 数据实体类
    /// </summary>
    public class fileInfos
    {
        #region 参数
        /// <summary>
        /// Same meaning as FileInfosItem.FileType, but a separate class with lower-case member
        /// names, so the two are not interchangeable.
        /// </summary>
        private string _fileType;
        /// <summary>
        /// 文件类型 type 1：袋单 2：电子面单 51：苏州应用报表取件-传输称重数据格式文件专用 52：苏州应用报表补件-传输称重数据格式文件专用 61：数据运输文件-USPS计费月结客户专用 62：数据袋单-USPS专用 71：swischina导入文件 72：swischina打印
        /// </summary>
        public string fileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }
        private string _fileUrl;
        /// <summary>
        /// 文件链接
        /// </summary>
        public string fileUrl
        {
            get { return _fileUrl; }
            set { _fileUrl = value; }
        }
        #endregion
    }
    #endregion
}
