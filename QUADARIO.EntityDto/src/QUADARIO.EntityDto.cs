/*
 * Plain data-transfer types for uploads, result reporting, message-queue events, notification
 * codes, paging and tracking. They hold values and do no work except UploadSettings.FileExtension,
 * which derives a lowercase extension from FileOldName each time it is read. Upload callers fill
 * UploadSettings with the bytes and naming choice, UploadFileType with the limits for a kind of
 * file, and get back an UploadFileInfo describing where the file ended up. The enums give fixed
 * numeric codes, and most start above zero, so an unassigned value matches no named member.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Messaging;//引入消息格式系统
using System.IO;
using System.Web;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml.Serialization;
namespace QUADARIO.EntityDto {
    /// <summary>
    /// A parameterless callback whose outcome comes back as a ResultMessage, so a caller can pass
    /// an action in and read its result afterwards.
    /// </summary>
    public delegate ResultMessage ActionResultMessage();
    /// <summary>
    /// Numbering starts at 1, so default(ResultType) is 0 and matches no member; an unassigned
    /// field is therefore not Success.
    /// </summary>
    public enum ResultType {
        Success = 1,
        Error = 2,
        Information = 3,
        None = 4,
        /// <summary>
        /// 服务执行异常(如计费扣款出错)
        /// </summary>
        ServiceExecptionError = 5,
        /// <summary>
        /// 余额不足
        /// </summary>
        BalanceNotEnough = 6
    }
    #region UploadSettings
    [Serializable]
    public enum UploadFileTypeStatus {
        Image = 0,
        Flash = 1,
        Media = 2,
        File = 3
    }
    [Serializable]
    public enum UploadReNameStatus {
        YyyyMMddHHmmssfff = 0,
        YyMMddHHmmssfff = 1,
        MMddHHmmssfff = 2,
        DdHHmmssfff = 3,
        HHmmssfff = 4,
        按指定文件上传 = 5,
        按原文件名上传 = 6,
        按替换规则上传 = 7
    }
    /// <summary>
    /// Holds one file's bytes plus the naming and replacement choices for an upload; nothing checks
    /// that FileBytes or DirName is set.
    /// </summary>
    [Serializable]
    public class UploadSettings {
        /// <summary>
        /// 文件集合
        /// </summary>
        public Byte[] FileBytes {
            get;
            set;
        }
        /// <summary>
        /// 上传目录
        /// </summary>
        public string DirName {
            get;
            set;
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        public UploadFileTypeStatus FileType {
            get;
            set;
        }
        /// <summary>
        /// 是否删除旧文件
        /// </summary>
        public bool IsDeleteOldFile {
            get;
            set;
        }
        /// <summary>
        /// 重命名枚举
        /// </summary>
        public UploadReNameStatus ReNameStatus {
            get;
            set;
        }
        /// <summary>
        /// 原文件名
        /// </summary>
        public string FileOldName {
            get;
            set;
        }
        /// <summary>
        /// 新文件名
        /// </summary>
        public string FileNewName {
            get;
            set;
        }
        /// <summary>
        /// 旧文件的后缀名
        /// </summary>
        public string FileExtension {
            // Recomputed on each read and never stored: "Photo.JPG" gives ".jpg" with the dot
            // kept, while null, empty or "README" give "". ToLower uses the current culture, and
            // on .NET Framework Path.GetExtension throws ArgumentException for invalid path
            // characters.
            get {
                string fileExtension = "";
                if (!string.IsNullOrEmpty(FileOldName)) {
                    fileExtension = System.IO.Path.GetExtension(FileOldName);
                }
                fileExtension = fileExtension.ToLower();
                return fileExtension;
            }
        }
    }


    [Serializable]
    public class UploadFileType {
        /// <summary>
        /// 文件类型
        /// </summary>
        public UploadFileTypeStatus FileType {
            get;
            set;
        }
        /// <summary>
        /// 上传文件最大值
        /// </summary>
        public int UploadMaxSize {
            get;
            set;
        }
        /// <summary>
        /// 上传文件扩展名
        /// </summary>
        public string[] UploadFileExtension {
            get;
            set;
        }
        /// <summary>
        /// 图片缩略图
        /// </summary>
        public Dictionary<string, string> ImageResizer {
            get;
            set;
        }
    }
    #endregion
    #region UploadFileInfo
    [Serializable]
    public class UploadFileInfo {
        /// <summary>
        /// 数据库存储路径
        /// </summary>
        public string DbPath {
            get;
            set;
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string Title {
            get;
            set;
        }
        /// <summary>
        /// 原始文件名
        /// </summary>
        public string OldName {
            get;
            set;
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Desc {
            get;
            set;
        }
        /// <summary>
        /// 高度
        /// </summary>
        public int? Height {
            get;
            set;
        }
        /// <summary>
        /// 宽度
        /// </summary>
        public int? Width {
            get;
            set;
        }
        /// <summary>
        /// 文件大小
        /// </summary>
        public int? Size {
            get;
            set;
        }
        /// <summary>
        /// Model类型
        /// </summary>
        public string ModelType {
            get;
            set;
        }
        /// <summary>
        /// 文件目录
        /// </summary>
        public string BaseDir {
            get;
            set;
        }
        /// <summary>
        /// 访问URL地址
        /// </summary>
        public string UrlPath {
            get;
            set;
        }
        /// <summary>
        /// 物理地址
        /// </summary>
        public string PhyPath {
            get;
            set;
        }
    }
    #endregion
}
namespace QUADARIO.EntityDto.MSMQ {
    /// <summary>
    /// 消息队列收到消息后触发的事件
    /// </summary>
    public delegate void MsReceivedEventHandler(object src, MsReceiveEventArgs e);
    /// <summary>
    /// 消息队列发布消息后触发的事件
    /// </summary>
    public delegate void MsSendedEventHandler(object src, MsSendedEventArgs e);
}
namespace QUADARIO.EntityDto.Note {
    /// <summary>
    /// Codes are grouped by thousands (1001 to 1003, 2001 to 2003, 3001); 0 is unnamed, so an unset
    /// value matches none of them.
    /// </summary>
    public enum UserTypeStatus {
        A类客户 = 1001,
        A1类客户 = 1002,
        A2类客户 = 1003,
        B类客户 = 2001,
        B1类客户 = 2002,
        B2类客户 = 2003,
        C类客户 = 3001
    }
    /// <summary>
    /// Values are not in declaration order (1309 comes before 1306), and casting any other int
    /// still succeeds without error, so Enum.IsDefined is needed to tell whether a stored code is
    /// known.
    /// </summary>
    public enum SceneTypeStatus {
        预报入库查验中 = 800,
        认领入库查验中 = 801,
        查验通过 = 900,
        海外仓正式出库催费 = 1001,
        海外仓第1天催费 = 1101,
        海外仓第2天催费 = 1102,
        海外仓第3天催费 = 1103,
        海外仓第4天催费 = 1104,
        海外仓第5天催费 = 1105,
        海外仓第6天催费 = 1106,
        海外仓第7天催费 = 1107,
        海外仓第8天催费 = 1108,
        海外仓第9天催费 = 1109,
        到达香港仓催费 = 1201,
        上传税费后催费 = 1210,
        到达中转仓催费 = 1309,
        到达中转仓第6天催费 = 1306,
        到达新加坡催费 = 1401,
        到达新加坡第2天催费 = 1402,
        /// <summary>
        /// 货单发送成功后的短信
        /// </summary>
        货单发送成功短信处理 = 1501
    }
}
namespace QUADARIO.EntityDto.Common {
    /// <summary>
    /// Only Data has a setter in this contract; the page index, size, totals and the previous or
    /// next flags are read-only here, so each implementer must fill them.
    /// </summary>
    public interface IPagedList<T> {
        List<T> Data { get; set; }
        int PageIndex { get; }
        int PageSize { get; }
        int TotalCount { get; }
        int TotalPages { get; }
        bool HasPreviousPage { get; }
        bool HasNextPage { get; }
    }
}
namespace QUADARIO.EntityDto.Tracking
{
    /// <summary>
    /// Each of the five counters is set on its own and none is checked against the others, so
    /// currentPage greater than pageCount is accepted as it is.
    /// </summary>
    public class TrackingPage
    {
        public int pageCount
        {
            get;
            set;
        }
        public int pageSize
        {
            get;
            set;
        }
        public int currentPage
        {
            get;
            set;
        }
        public int pageTotal
        {
            get;
            set;
        }//总页数
        public int pageCurrent
        {
            get;
            set;
        }//当前页
    }
    /// <summary>
    /// Pairs fromCode with toCode under keyWord; new instances start with null strings and
    /// isReceived false.
    /// </summary>
    public class CodeMapping
    {
        public string fromCode
        {
            get;
            set;
        }
        public string toCode
        {
            get;
            set;
        }
        public string keyWord
        {
            get;
            set;
        }
        public bool isReceived
        {
            get;
            set;
        }
    }
}
