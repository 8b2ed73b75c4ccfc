/*
 * Holds the reply of a file upload as four strings, and getErrMsg turns an upload error code into
 * a Chinese message.
 */
using System.Collections.Generic;

namespace Beyond.Entity.API
{
    /// <summary>
    /// 返回请求1
    /// </summary>
    public class BssUploadFileRequest
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public string errCode { get; set; }
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errMsg { get; set; }
        /// <summary>
        /// 返回/下载链接
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 返回结果，1为成功
        /// </summary>
        public string result { get; set; }
        /// <summary>
        /// 错误码转换
        /// </summary>
        /// <param name="errCode"></param>
        /// <returns></returns>
        public static string getErrMsg(string errCode)
        {
            // The table is rebuilt on every call and holds nine codes; Dictionary.Add throws on a
            // repeated key, so each code can be listed only once.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("10000", "上传请求被拒绝");
            list.Add("10001", "网络连接异常");
            list.Add("10003", "文件切分失败");
            list.Add("10004", "时间格式错误");
            list.Add("10005", "转码错误");
            list.Add("10006", "I/O异常");
            list.Add("10007", "上传文件过大");
            list.Add("10008", "参数缺失");
            list.Add("10009", "服务器异常");
            // This check has to come before the lookup because TryGetValue throws on a null key;
            // for null the result is just the prefix, since concatenating null adds nothing.
            if (string.IsNullOrEmpty(errCode))
                return "无法解释的code:" + errCode;
            string msg;
            if (list.TryGetValue(errCode, out msg))
                return msg;
            // A code that is not in the table, such as "10002", returns the prefix followed by the
            // code: "无法解释的code:10002".
            return "无法解释的code:" + errCode;
        }
    }
}
