using System;
using System.IO;
using System.Net;
using System.Text;

namespace Beyond.Common
{
    /// <summary>
    /// Http请求辅助类（实例）：设好 url、MessageData、m_type（和 contentType）后调用 TransData。
    /// POST 把 MessageData 作为请求体发出；url 把 MessageData 接在地址后面以 GET 发出。
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 传输方式
        /// </summary>
        public enum TransferType
        {
            /// <summary>
            /// 数据放在请求体中 POST
            /// </summary>
            POST,
            /// <summary>
            /// 数据接在地址后 GET
            /// </summary>
            url
        }

        /// <summary>
        /// 接口地址
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// 要发送的数据
        /// </summary>
        public string MessageData { get; set; }

        /// <summary>
        /// 传输方式，默认 POST
        /// </summary>
        public TransferType m_type { get; set; }

        /// <summary>
        /// POST 的内容类型；不设时按 JSON 发送
        /// </summary>
        public string contentType { get; set; }

        public HttpHelper()
        {
            m_type = TransferType.POST;
            contentType = "application/json;charset=utf-8";
        }

        /// <summary>
        /// 发送请求并以 UTF-8 读回应答文本。HTTP 错误和网络异常抛给调用方。
        /// </summary>
        public string TransData()
        {
            HttpWebRequest request;
            if (m_type == TransferType.url)
            {
                string address = string.IsNullOrEmpty(MessageData) ? url : url + (url.Contains("?") ? "&" : "?") + MessageData;
                request = (HttpWebRequest)WebRequest.Create(address);
                request.Method = "GET";
            }
            else
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = contentType;
                byte[] data = Encoding.UTF8.GetBytes(MessageData ?? "");
                request.ContentLength = data.Length;
                using (Stream requestStream = request.GetRequestStream())
                {
                    requestStream.Write(data, 0, data.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
