using System.IO;
using System.Net;
using System.Text;

namespace Beyond.Business.DataSync
{
    using System;

    /// <summary>
    /// 项目名：项目
    /// 文件名：HttpHelper
    /// 日期：2019-11-07
    /// 描述：http请求辅助类
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// 接口post方式提交
        /// </summary>
        /// <param name="param">所提交的参数</param>
        /// <param name="url">所提交的接口url</param>
        /// <returns>返回的json字符串</returns>
        public static string Post(string param, string url)
        {
            string encode = "utf-8";
            string returnvalue = "";   //定义返回值
            try
            {
                // Post never throws: any failure, including a bad URL, a timeout or an HTTP error
                // status, comes back as the exception message in place of the response body, and
                // is written to the track log with the URL and the posted data.
                byte[] data = Encoding.GetEncoding(encode).GetBytes(param); //转换编码
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url);    //创建http关联带接口
                http.Method = "POST";                    //设置请求方式
                http.KeepAlive = false;               //是否持久连接
                // The timeout is in milliseconds, so 60000 allows one minute per push.
                http.Timeout = 60000;                //请求超时时间
                http.ContentType = "application/json; charset=" + encode;       //定义内容类型
                // ContentLength must match the encoded byte count, not the character count, or the
                // request is rejected or cut short.
                http.ContentLength = data.Length;               // 定义请求长度
                Stream reqStream = http.GetRequestStream();       //创建请求流
                reqStream.Write(data, 0, data.Length);        //写入请求流
                var rsp = http.GetResponse() as HttpWebResponse;   //创建http请求的返回类
                StreamReader readerOfDocument = new StreamReader(rsp.GetResponseStream(), Encoding.GetEncoding(encode));
                returnvalue = readerOfDocument.ReadToEnd();
                //关闭资源
                readerOfDocument.Close();
                // These resources are closed only on success; when an exception is thrown, the
                // streams and the response are left to the finalizer.
                rsp.Close();
                reqStream.Close();
                http.Abort();
            }
            catch (Exception e)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    Context = param,
                    Remake = $"URL：{url}，异常信息：{e}",
                    IsNew = true,
                    Method = "PostError",
                    Suffix = "PostError",
                });
                returnvalue = e.Message;
            }
            return returnvalue;
        }

        /// <summary>
        /// Http方式Call服务
        /// </summary>
        /// <param name="url">Uri</param>
        /// <param name="postData">传递参数（Json格式）</param>
        /// <returns></returns>
        public static string PostJson(string url, string postData)
        {
            // Unlike Post, PostJson lets exceptions, including HTTP error statuses, reach the
            // caller.
            string responseData = "";
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] byteData = Encoding.UTF8.GetBytes(postData);
            request.ContentLength = byteData.Length;
            using (Stream postStream = request.GetRequestStream())
            {
                postStream.Write(byteData, 0, byteData.Length);
                postStream.Close();
            }

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream responseStream = response.GetResponseStream();
            using (StreamReader stmReader = new StreamReader(responseStream, Encoding.UTF8))
            {
                responseData = stmReader.ReadToEnd();
            }

            return responseData;
        }
    }
}
