/*
 * Models a postal reply envelope: result and msg strings, a data object with a tracking number and
 * file list, a cache flag, and a list of error entries. The lowercase class names data, Errors and
 * FileInfos are local to this namespace, so entries here are not the common FileInfosItem type.
 * The property data shares its type's name, which C# resolves by context.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Beyond.Param.Response.Ems.China
{
    public class DGEMSResponse
    {


        #region 单号
        /// <summary>
        /// 处理结果
        /// </summary>
        [JsonProperty("result")]
        public string result
        {
            get;
            set;
        }
        /// <summary>
        /// 返回信息
        /// </summary>
        [JsonProperty("msg")]
        public string msg
        {
            get;
            set;
        }
        /// <summary>
        /// 返回单号信息
        /// </summary>
        [JsonProperty("data")]
        public data data
        {
            get;
            set;
        }
        /// <summary>
        /// 605客户接口购买服务时使用，请求是否走缓存 true:走缓存 、false:不走缓存（此字段不起效，默认不走缓存）
        /// </summary>
        [JsonProperty("cache")]
        public bool cache
        {
            // A bool, so a reply without a cache key reads as false.
            get;
            set;
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        [JsonProperty("errors")]
        public List<Errors> errors
        {
            get;
            set;
        }
        #endregion

    }

    /// <summary>
    /// Payload bound from the data key; each part stays null when its key is absent.
    /// </summary>
    public class data
    {
        /// <summary>
        /// 邮政国内包裹单号
        /// </summary>
        [JsonProperty("trackingNumber")]
        public string trackingNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 文件信息列表
        /// </summary>
        [JsonProperty("fileInfos")]
        public List<FileInfos> fileInfos
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Has no JsonProperty attributes, so Newtonsoft.Json binds errorCode and errorMsg by property
    /// name.
    /// </summary>
    public class Errors
    {
        /// <summary>
        /// 错误代码	EMS返回
        /// </summary>
        public string errorCode
        {
            get;
            set;
        }
        /// <summary>
        /// 错误信息	EMS返回
        /// </summary>
        public string errorMsg
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds only type and link, without the business-type field of FileInfosItem.
    /// </summary>
    public class FileInfos
    {
        /// <summary>
        /// 文件类型 type 
        /// 1：袋单
        /// 2：电子面单
        /// 51：苏州应用报表取件-传输称重数据格式文件
        /// 52：苏州应用报表补件-传输称重数据格式文件
        /// 入参时传0，返回的文件信息列表中若为0代表数据传输文件
        /// </summary>
        [JsonProperty("fileType")]
        public string fileType
        {
            get;
            set;
        }
        /// <summary>
        /// 文件链接
        /// </summary>
        [JsonProperty("fileUrl")]
        public string fileUrl
        {
            get;
            set;
        }
    }
}
