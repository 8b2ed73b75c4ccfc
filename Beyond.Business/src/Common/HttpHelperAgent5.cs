/*
 * Wraps HttpWebRequest for form, JSON and GET calls and returns response bodies as strings. The
 * instance's CookieContainer is attached by HttpPostResult, HttpPostJsonResult, HttpGetResult and
 * HttpsPostJsonResult, so cookies from one response go out with later requests from the same
 * instance. The DoPost overloads do not use it. Failure handling differs by method: some return
 * null, an error JSON string or an empty string, while others let the exception escape. Several
 * methods change ServicePointManager settings, which apply to the whole process.
 */
using Quadario.LogCore;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;

namespace Beyond.Business.Common
{
    public class HttpHelperAgent5
    {
        /// <summary>
        /// Created once per instance in the constructor and shared by the cookie-aware methods.
        /// </summary>
        CookieContainer cookie;
        private readonly string userAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:38.0) Gecko/20100101 Firefox/38.0";

        public HttpHelperAgent5()
        {
            cookie = new CookieContainer();
        }
        /// <summary>
        /// POST提交，返回响应
        /// </summary>
        public string HttpPostResult(string url, string postData, string contentType = "application/x-www-form-urlencoded")
        {
            // The body is UTF-8 encoded, and ContentLength must match its byte count, not the
            // string length. The timeout of 10000 ms below is 10 seconds.
            byte[] data = Encoding.UTF8.GetBytes(postData);

            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentLength = data.Length;
            webRequest.ContentType = contentType;
            webRequest.Credentials = CredentialCache.DefaultCredentials;
            webRequest.Timeout = 10000;
            webRequest.KeepAlive = true;
            webRequest.UserAgent = userAgent;

            webRequest.CookieContainer = cookie;
            Stream stream;

            try
            {
                // If the request stream cannot be opened, the method returns null rather than the
                // error string used when the response fails.
                stream = webRequest.GetRequestStream();
            }
            catch (Exception)
            {
                return null;
            }
            stream.Write(data, 0, data.Length);
            stream.Close();

            string results;
            try
            {
                HttpWebResponse httpResponse = (HttpWebResponse)webRequest.GetResponse();
                // The body is decoded as UTF-8 whatever charset the server declares.
                StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                results = streamReader.ReadToEnd();
                streamReader.Close();
            }
            catch (Exception ex)
            {
                // Failures while getting or reading the response come back as a JSON-shaped string
                // with error "connectToServer", so callers must inspect the body rather than catch
                // an exception.
                return "{\"error\":\"connectToServer\",\"error_description\":\"" + ex.Message + "\"}";
            }
            return results;
        }

        /// <summary>
        /// POST提交，返回响应
        /// </summary>
        public string HttpPostJsonResult(string url, string requestData)
        {
            // There is no timeout setting or error handling here. Network failures and error
            // statuses surface to the caller as WebException.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json;charset=UTF-8";
            webRequest.CookieContainer = cookie;
            byte[] bs = Encoding.UTF8.GetBytes(requestData);
            webRequest.ContentLength = bs.Length;
            Stream reqStream = webRequest.GetRequestStream();
            reqStream.Write(bs, 0, bs.Length);
            reqStream.Close();

            string retString = "";

            string line = "";

            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
            using (Stream myResponseStream = webResponse.GetResponseStream())
            using (StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8")))
            {
                // Each line gets CRLF appended, so the result always ends with a line break, and
                // bare LF endings become CRLF.
                while ((line = myStreamReader.ReadLine()) != null)
                {
                    retString = retString + line + "\r\n";
                }
            }

            return retString;
        }



        /// <summary>
        /// GET请求，返回响应
        /// </summary>
        public string HttpGetResult(string url, string postData, string contentType = "application/x-www-form-urlencoded")
        {
            // postData is appended as the raw query string, so it must already be URL-encoded. A
            // GET sends no body for ContentType to describe.
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url + "?" + postData);
            webRequest.Method = "GET";
            webRequest.ContentType = contentType;
            webRequest.Credentials = CredentialCache.DefaultCredentials;
            webRequest.Timeout = 10000;
            webRequest.KeepAlive = true;
            webRequest.UserAgent = userAgent;

            webRequest.CookieContainer = cookie;

            string results;
            try
            {
                HttpWebResponse httpResponse = (HttpWebResponse)webRequest.GetResponse();
                StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream(), Encoding.UTF8);
                results = streamReader.ReadToEnd();
                streamReader.Close();
            }
            catch (Exception ex)
            {
                return "{\"error\":\"connectToServer\",\"error_description\":\"" + ex.Message + "\"}";
            }
            return results;
        }



        /// <summary>
        /// 用post方式调用接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="uploadData"></param>
        /// <returns></returns>
        public string DoPost(String url, String uploadData, String contectType, int? timeOut = null)
        {
            // Sets the process-wide validation callback to this one handler on each call.
            SetCertificatePolicy(); // 验证服务器证书回调自动验证 

            // Contains matches "https" anywhere in the URL. Setting SecurityProtocol to Tls12
            // applies to every later connection in the process, not just this request.
            if (url.Contains("https"))
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            }

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // A null contectType falls back to UTF-8 form encoding. With timeOut null, the request
            // keeps HttpWebRequest's default timeout.
            request.ContentType = contectType ?? "application/x-www-form-urlencoded;charset=utf-8";
            if (timeOut != null)
            {
                request.Timeout = (int)timeOut;
            }

            byte[] postBytes = Encoding.UTF8.GetBytes(uploadData);
            request.ContentLength = postBytes.Length;
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(postBytes, 0, postBytes.Length);
            requestStream.Close();

            HttpWebResponse response;
            try
            {
                // HttpWebRequest throws for error statuses, so 4xx and 5xx answers land in this
                // catch. They are logged with the sent body and return an empty string.
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception e)
            {
                Beyond.Business.LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = uploadData,
                    Remake = $"URL：{url}，异常信息：{e}",
                    IsNew = true,
                    Method = "doPostError",
                    Suffix = "doPostError",
                });
                return string.Empty;
            }
            if (response.StatusCode == HttpStatusCode.OK)
            {
                using (Stream responseSteam = response.GetResponseStream())
                {
                    using (StreamReader sw = new StreamReader(responseSteam))
                    {
                        return sw.ReadToEnd();

                    }
                }
            }

            // Reached only for a success status other than 200, such as 201 or 204, which gives
            // null instead of the body.
            return null;
        }
        /// <summary>
        /// 请求接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="uploadData"></param>
        /// <returns></returns>
        public string DoPost(String url, String uploadData)
        {
            // Same as the full overload, with the form content type and the default timeout.
            return DoPost(url, uploadData, "application/x-www-form-urlencoded;charset=utf-8");
        }

        /// <summary>
        /// POST请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public string DoPost(string url, IDictionary<string, string> parameters)
        {
            HttpWebRequest req = GetWebRequest(url, "POST");
            req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";
            // BuildQuery builds the body. Errors from the request or the response are not caught
            // here and reach the caller.
            byte[] postData = Encoding.UTF8.GetBytes(BuildQuery(parameters));
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(postData, 0, postData.Length);
            reqStream.Close();

            HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();
            // A response that declares no charset is read as UTF-8, the encoding of the request.
            Encoding encoding = string.IsNullOrEmpty(rsp.CharacterSet) ? Encoding.UTF8 : Encoding.GetEncoding(rsp.CharacterSet);
            return GetResponseAsString(rsp, encoding);
        }

        /// <summary>
        /// 初始化webRequest函数
        /// </summary>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <returns></returns>
        public HttpWebRequest GetWebRequest(string url, string method)
        {
            HttpWebRequest req = null;
            if (url.Contains("https"))
            {
                // This replaces the process-wide callback, so it affects all later HTTPS requests
                // in the process.
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
                req = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            }
            else
            {
                req = (HttpWebRequest)HttpWebRequest.Create(url);
            }
            // Turning off Expect100Continue sends the body at once instead of waiting for a 100
            // Continue reply. The timeout of 100000 ms is 100 seconds.
            req.ServicePoint.Expect100Continue = false;
            req.Method = method;
            req.KeepAlive = true;
            req.UserAgent = "Top4Net";
            req.Timeout = 100000;
            return req;
        }

        /// <summary>
        /// 验证服务器证书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Accepts a server certificate only when no SSL policy errors were reported.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        ///  组装普通文本请求参数
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string BuildQuery(IDictionary<string, string> parameters)
        {
            StringBuilder postData = new StringBuilder();
            bool hasParam = false;

            // Order follows the dictionary's enumerator. Names are written as they are, and values
            // are URL-encoded as UTF-8. For example, {a:"x y", b:""} becomes a=x+y, with b
            // dropped.
            IEnumerator<KeyValuePair<string, string>> dem = parameters.GetEnumerator();
            while (dem.MoveNext())
            {
                string name = dem.Current.Key;
                string value = dem.Current.Value;
                // 忽略参数名或参数值为空的参数
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    if (hasParam)
                    {
                        postData.Append("&");
                    }
                    postData.Append(name);
                    postData.Append("=");
                    postData.Append(HttpUtility.UrlEncode(value, Encoding.UTF8));
                    hasParam = true;
                }
            }

            return postData.ToString();
        }

        /// <summary>
        /// 把响应流转换为文本。
        /// </summary>
        /// <param name="rsp">响应流对象</param>
        /// <param name="encoding">编码方式</param>
        /// <returns>响应文本</returns>
        public string GetResponseAsString(HttpWebResponse rsp, Encoding encoding)
        {
            Stream stream = null;
            StreamReader reader = null;

            try
            {
                // 以字符流的方式读取HTTP响应

                stream = rsp.GetResponseStream();
                // Decoding uses the encoding passed in; DoPost picks it from the response charset.
                reader = new StreamReader(stream, encoding);

                return reader.ReadToEnd();
            }
            finally
            {
                // 释放资源
                if (reader != null) reader.Close();
                if (stream != null) stream.Close();
                // Closing rsp here means this method takes ownership of the response, and the
                // caller must not use it afterwards.
                if (rsp != null) rsp.Close();
            }
        }

        /// <summary>
        /// POST请求
        /// </summary>
        public string HttpsPostJsonResult(string url, string requestData)
        {
            // StartsWith is case-sensitive, so an "HTTPS" URL keeps whatever callback is already
            // installed.
            if (url.StartsWith("https"))
            {
                ServicePointManager.ServerCertificateValidationCallback = new System.Net.Security.RemoteCertificateValidationCallback(CheckValidationResult);
            }
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
            webRequest.Method = "POST";
            webRequest.ContentType = "application/json;charset=UTF-8";
            webRequest.CookieContainer = cookie;
            byte[] bs = Encoding.UTF8.GetBytes(requestData);
            webRequest.ContentLength = bs.Length;
            Stream reqStream = webRequest.GetRequestStream();
            reqStream.Write(bs, 0, bs.Length);
            reqStream.Close();

            string retString = "";

            string line = "";

            using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
            using (Stream myResponseStream = webResponse.GetResponseStream())
            using (StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.GetEncoding("utf-8")))
            {
                while ((line = myStreamReader.ReadLine()) != null)
                {
                    retString = retString + line + "\r\n";
                }
            }

            return retString;
        }

        /// <summary>
        /// 设置证书策略
        /// </summary>
        public static void SetCertificatePolicy()
        {
            // Assigning replaces any earlier process-wide callback rather than adding to it, and
            // each DoPost call repeats this.
            ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidate;
        }

        /// <summary>
        /// 远程证书验证
        /// </summary>
        private static bool RemoteCertificateValidate(object sender, X509Certificate cert, X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            // 仅接受无错误的证书
            return error == System.Net.Security.SslPolicyErrors.None;
        }
    }
}
