/*
 * Validates an ID number in two ways, each returning an IDCardValidResult that carries an
 * error_code and a message. VerifyIdCard checks the format with IsCardID, sends a GET to the URL
 * from the app_Verify setting with an apix-key header through HttpGet, and deserializes the JSON
 * reply. GetAPIXIDcardData first checks the caller's key and the format. It then looks for a
 * stored result through Sys_VerifyDirectoryBLL and, when none is usable, falls back to the offline
 * IDCardValidationHelper.CheckIDCard. The HTTP helpers create one request per call and read the
 * whole body into a string.
 */
using Beyond.Entity.DBEntity;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Text.RegularExpressions;
namespace Beyond.Business
{
    /// <summary>
    /// 身份证验证 http://www.apix.cn/
    /// </summary>
    public class VerifyManager
    {
        /// <summary>
        /// 身份验证接口Key
        /// </summary>
        public const string APIX_Key = "YOUR_APIX_KEY";
        /// <summary>
        /// error_code -1 covers format, network and unknown failures alike, so callers can tell
        /// them apart only by message.
        /// </summary>
        public static IDCardValidResult VerifyIDcard(string cardNo)
        {
            if (string.IsNullOrEmpty(cardNo) || !IsCardID(cardNo))
                return new IDCardValidResult { error_code = -1, message = "身份证格式错误" };
            IDCardValidResult Result = null;
            try
            {
                // GetApiUrl runs inside the try, so a missing app_Verify setting is reported as a
                // network failure rather than escaping. cardNo is appended unencoded after it has
                // passed IsCardID.
                string reqUrl = GetApiUrl() + "?act=IDcard&cardNo=" + cardNo;

                string rtn = HttpGet(reqUrl);
                if (string.IsNullOrEmpty(rtn))
                    Result = new IDCardValidResult { error_code = -1, message = "网络验证失败" };
                else
                    Result = Newtonsoft.Json.JsonConvert.DeserializeObject<IDCardValidResult>(rtn);
            }
            catch (Exception)
            {
                // HttpWebRequest.GetResponse throws on a non-success HTTP status or a timeout, and
                // Json.NET throws on malformed JSON; all of these end up here.
                Result = new IDCardValidResult { error_code = -1, message = "网络验证失败" };
            }
            // Deserializing can yield null, for example for a body of null, and that case is
            // mapped to the unknown-error result.
            return Result ?? new IDCardValidResult { error_code = -1, message = "未知错误" };
        }

        public static string GetApiUrl()
        {
            // Throws when the setting is absent or empty; VerifyIdCard catches this inside its
            // try.
            string url = ConfigurationManager.AppSettings["app_Verify"];
            if (string.IsNullOrEmpty(url))
                throw new Exception("app_Verify config is Null");
            return url;
        }

        /// <summary>
        /// 模拟http的post请求
        /// </summary>
        /// <param name="Url">请求地址</param>
        /// <param name="postDataStr">请求参数</param>
        /// <returns>请求结果</returns>
        private static string HttpPost(string Url, System.Collections.Generic.Dictionary<string, string> postDataStr)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in postDataStr)
            {
                // Each value is URL-encoded but the keys are not, and the resulting body keeps a
                // trailing &.
                sb.AppendFormat("{0}={1}&", item.Key, HttpUtility.UrlEncode(item.Value));
            }
            return HttpPost(Url, sb.ToString());
        }
        /// <summary>
        /// 模拟http的post请求
        /// </summary>
        /// <param name="Url">请求地址</param>
        /// <param name="postDataStr">请求参数</param>
        /// <returns>请求结果</returns>
        private static string HttpPost(string Url, string postDataStr)
        {
            byte[] byterArray = Encoding.UTF8.GetBytes(postDataStr); //转化
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(Url);
            webReq.Method = "POST";
            webReq.Headers.Add("apix-key", APIX_Key);
            webReq.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must equal the UTF-8 byte count written below, not the string length,
            // or the write to the request stream fails.
            webReq.ContentLength = byterArray.Length;
            webReq.KeepAlive = true;
            Stream newStream = webReq.GetRequestStream();
            newStream.Write(byterArray, 0, byterArray.Length); //写入参数
            newStream.Close();
            // The whole body is read as UTF-8 after the request stream is closed, and before the
            // response is closed.
            HttpWebResponse respone = (HttpWebResponse)webReq.GetResponse();
            StreamReader sr = new StreamReader(respone.GetResponseStream(), Encoding.UTF8);
            string strResult = sr.ReadToEnd();
            webReq = null;
            respone.Close();
            respone = null;
            sr = null;
            newStream = null;
            return strResult;
        }

        /// <summary>
        /// 模拟http的get请求
        /// </summary>
        /// <param name="UrlAndParams">请求地址+参数</param>
        /// <returns>请求结果</returns>
        private static string HttpGet(string UrlAndParams)
        {
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(UrlAndParams);
            webReq.Method = "GET";
            // Uses the same apix-key header as the POST path; the body is decoded as UTF-8
            // whatever charset the response declares.
            webReq.Headers.Add("apix-key", APIX_Key);
            webReq.ContentType = "application/json";
            webReq.Accept = "application/json";
            HttpWebResponse respone = (HttpWebResponse)webReq.GetResponse();
            StreamReader sr = new StreamReader(respone.GetResponseStream(), Encoding.GetEncoding("UTF-8"));
            string strResult = sr.ReadToEnd();
            webReq = null;
            respone.Close();
            respone = null;
            sr = null;
            return strResult;
        }


        /// <summary>
        /// C#使用安心平台正则身份证校验
        /// </summary>
        /// <param name="strPostCode"></param>
        /// <returns></returns>
        private static bool IsCardID(string strPostCode)
        {
            // Accepts 15 digits, or 17 digits followed by one last character from the bracket
            // class; each alternative is anchored on its own.
            string pattern = @"(^\d{15}$)|(^\d{17}([0-9]|[x,X])$)";
            return Regex.IsMatch(strPostCode, pattern);
        }
        /// <summary>
        /// 在线请求API接口
        /// </summary>
        /// <param name="cardNo">身份证号码</param>
        /// <returns></returns>
        private static string GetAPIXIDcard(string cardNo)
        {
            // API接口路径
            string Url = "http://a.apix.cn/tongyu/idcardinfo/id?id=" + cardNo;
            // 远程请求头部设置
            HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(Url);
            webReq.Method = "GET";
            webReq.Headers.Add("apix-key", APIX_Key);
            // Here the timeout is 2000 ms, unlike in HttpGet, and the body is decoded as GB2312
            // rather than UTF-8.
            webReq.Timeout = 2000;
            webReq.ContentType = "application/json";
            webReq.Accept = "application/json";
            HttpWebResponse respone = (HttpWebResponse)webReq.GetResponse();
            StreamReader sr = new StreamReader(respone.GetResponseStream(), Encoding.GetEncoding("GB2312"));
            string strResult = sr.ReadToEnd();
            // 清空请求对象
            webReq = null;
            respone.Close();
            respone = null;
            sr = null;
            return strResult;
        }

        /// <summary>
        /// 获得身份验证
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public static IDCardValidResult GetAPIXIDcardData(string key, string cardNo)
        {
            //验证 apikey
            if (key != APIX_Key)
                return new IDCardValidResult { error_code = -1, message = "身份认证失败" };
            // By this point key has matched APIX_Key through an ordinal, case-sensitive
            // comparison; this format check mirrors the one in VerifyIdCard.
            if (string.IsNullOrEmpty(cardNo) || !IsCardID(cardNo))
                return new IDCardValidResult { error_code = -1, message = "身份证格式错误" };
            IDCardValidResult Result = null;
            SystemBase.Sys_VerifyDirectoryBLL vBLL = new SystemBase.Sys_VerifyDirectoryBLL();
            try
            {
                // A stored result for this cardNo under type VerifyIdCard is reused only when its
                // ResultData is non-empty; a failed lookup or unparsable JSON counts as a cache
                // miss.
                Sys_VerifyDirectory verify = vBLL.GetVerifyData(cardNo, "VerifyIdCard");
                if (verify != null && !string.IsNullOrEmpty(verify.ResultData))
                {
                    Result = Newtonsoft.Json.JsonConvert.DeserializeObject<IDCardValidResult>(verify.ResultData);
                }
            }
            catch (Exception)
            {
                Result = null;
            }
            if (Result == null)
            {
                bool saveToDir = false;
                // With no stored result, the offline check decides. Success carries message
                // success, error_code 0 and empty gender, birthday and address; failure gets
                // error_code -3.
                if (Result == null || (Result.error_code != 0 && Result.error_code != -1))
                    Result = IDCardValidationHelper.CheckIDCard(cardNo) ?
                    new IDCardValidResult { message = "success", error_code = 0, data = new data { address = "", birthday = "", gender = "" } }
                : new IDCardValidResult { error_code = -3, message = "身份证验证失败" };
                if (Result != null && saveToDir)
                    vBLL.AddOrUpdateVerifyData(new Sys_VerifyDirectory
                    {
                        StatusFlag = Result.IsValid() ? 1 : 2,
                        VerifyData = cardNo,
                        VerifyType = "VerifyIdCard",
                        ResultData = "",
                        VerifyFromType = "APIX",
                        VerifyTime = DateTime.Now
                    }, Result);
            }
            return Result ?? new IDCardValidResult { error_code = -1, message = "身份认证未知错误" };
        }
    }

    /// <summary>
    /// Json.NET fills message, error_code and data by matching member names. IsValid looks only at
    /// message, so a result with error_code 0 but any other message counts as invalid.
    /// </summary>
    [Serializable]
    public class IDCardValidResult
    {
        public string message { get; set; }
        public int error_code { get; set; }
        public data data { get; set; }
        public bool IsValid()
        {
            return message == "success";
        }
    }
    /// <summary>
    /// Holds details that the remote reply may carry; the offline fallback sets each field to an
    /// empty string.
    /// </summary>
    public class data
    {
        public string gender { get; set; }
        public string birthday { get; set; }
        public string address { get; set; }
    }
}
