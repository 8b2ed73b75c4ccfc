using System.IO;
using System.Net;
using System.Text;

namespace BeyondV3.Utility
{
    public class NetHelper
    {
        /// <summary>
        /// Sends data to url and returns the response text. With "get" (any case) data is appended
        /// as the query string; otherwise it is posted as a form body. charset names the encoding of
        /// both the request and the response. Network and HTTP errors throw.
        /// </summary>
        public static string GetHttpWebResponse(string url, string method, string charset, string data)
        {
            Encoding encoding = Encoding.GetEncoding(charset);
            bool isGet = method.ToUpper() == "GET";
            if (isGet && !string.IsNullOrEmpty(data))
                url += (url.Contains("?") ? "&" : "?") + data;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = isGet ? "GET" : "POST";
            if (!isGet)
            {
                byte[] body = encoding.GetBytes(data ?? "");
                request.ContentType = "application/x-www-form-urlencoded; charset=" + encoding.WebName;
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                return reader.ReadToEnd();
        }
    }
}
