/*
 * Sends a signed HTTP request to a jobs host and returns the response body as text. PushMessage
 * only forwards to RequestData. RequestData checks configuration, puts one timestamp into three
 * headers and two signatures, and sends GET or POST depending on whether a JSON body is present.
 * It reports any failure as a string starting with "error:" instead of throwing.
 */
using System;
using System.Net;
using System.Text;
using System.IO;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 数据推送到Jobs
    /// </summary>
    public class PushToJobBase
    {
        /// <summary>
        /// 推送信息
        /// </summary>
        /// <param name="host"></param>
        /// <param name="apiPath"></param>
        /// <param name="app_key"></param>
        /// <param name="app_secret"></param>
        /// <param name="postJsonParms"></param>
        /// <returns></returns>
        public static string PushMessage(string host, string apiPath, string app_key, string app_secret, string postJsonParms)
        {
            return RequestData(host, apiPath, app_key, app_secret, postJsonParms);
        }
        /// <summary>
        /// 请求数据
        /// </summary>
        /// <param name="host"></param>
        /// <param name="apiPath"></param>
        /// <param name="app_key"></param>
        /// <param name="app_secret"></param>
        /// <param name="postJsonParms"></param>
        /// <returns></returns>
        public static string RequestData(string host, string apiPath, string app_key, string app_secret, string postJsonParms)
        {
            // These checks throw before the try block, so missing configuration reaches the caller
            // as an exception and not as an error string.
            if (string.IsNullOrEmpty(host)) throw new Exception("host 配置为空");
            if (string.IsNullOrEmpty(apiPath)) throw new Exception("apiPath 配置为空");
            if (string.IsNullOrEmpty(app_key)) throw new Exception("app_key 配置为空");
            if (string.IsNullOrEmpty(app_secret)) throw new Exception("app_secret 配置为空");

            // This is plain concatenation, with no separator added between host and apiPath.
            var url = host + apiPath;
            var responseJson = "";

            try
            {
                
                // One timestamp is taken and reused, so the time header, sign and data_digest all
                // agree.
                var timeStamp = DataHeper.GetTimeStamp(true, true).ToString();
                var urlSign = string.Format("app_key={0}&app_secret={1}&time={2}", app_key, app_secret, timeStamp);
                // Yields the uppercase hex MD5 of the app_key/app_secret/time string.
                urlSign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(urlSign,"MD5");


                var req = WebRequest.Create(url) as HttpWebRequest;
                req.KeepAlive = false;

                req.Headers.Clear();
                req.Headers.Add("app_key", app_key);
                req.Headers.Add("sign", urlSign);
                req.Headers.Add("time", timeStamp);
                var dataSign = DataHeper.GetSign(app_key, app_secret, timeStamp, apiPath, postJsonParms);
                req.Headers.Add("data_digest", dataSign);

                req.Method = "Get";
                req.ContentType = "application/Json";

                // A non-empty body switches the request to POST and is written before GetResponse
                // sends it; a null or empty body keeps the initial method.
                if (!string.IsNullOrEmpty(postJsonParms))
                {
                    req.Method = "POST";
                    var body = Encoding.UTF8.GetBytes(postJsonParms);
                    using (var stream = req.GetRequestStream())
                        stream.Write(body, 0, body.Length);
                }


                using (var resp = req.GetResponse() as HttpWebResponse)
                {
                    if (resp != null)
                    {
                        using (var stream = resp.GetResponseStream())
                        {
                            if (stream != null)
                            {
                                using (var sr = new StreamReader(stream, Encoding.UTF8))
                                    responseJson = sr.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Network and HTTP errors, including non-success status codes raised by
                // GetResponse, become an "error:" string with the message and stack trace.
                responseJson = string.Format("error:请求异常.{0},{1}", ex.Message, ex.StackTrace);
            }

            // An empty body is also reported as an error, so callers never receive an empty
            // string.
            if (string.IsNullOrEmpty(responseJson))
            {
                responseJson = "error:请求失败";
            }
            return responseJson;
        }
    }
}
