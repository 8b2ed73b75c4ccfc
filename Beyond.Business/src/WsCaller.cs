/*
 * WsCaller calls SOAP methods through one WebServiceAgentHelper per service url. The helper is
 * created on first use and reused. The returned text is turned into a typed value by reading the
 * declared type of the method's Result element from the agent's WSDL. WsClientCaller runs that
 * call in a thread-pool task, so callers can cap the wait and get null instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml;
using BeyondV3.Utility;

namespace Beyond.WsCaller
{
    /// <summary>
    /// 动态调用Web服务(SOAP over HTTP):按WSDL组装请求,结果按WSDL声明的类型转换(boolean、int、long、decimal、double,其余为字符串)
    /// </summary>
    public static class WsCaller
    {
        /// <summary>
        /// Keyed by the exact url string, so urls that differ only in letter case or a trailing
        /// slash get separate agents; entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, WebServiceAgentHelper> Agents = new Dictionary<string, WebServiceAgentHelper>();

        /// <summary>
        /// 调用Web服务的方法
        /// </summary>
        /// <param name="url">服务地址(不含?WSDL)</param>
        /// <param name="methodName">方法名</param>
        /// <param name="args">参数,按WSDL中的顺序</param>
        /// <returns>方法返回值,没有返回值时为null</returns>
        public static object InvokeWebService(string url, string methodName, object[] args)
        {
            WebServiceAgentHelper agent;
            // Only the lookup and insert are locked; Invoke runs outside the lock, so calls may
            // overlap on one shared agent.
            lock (Agents)
            {
                if (!Agents.TryGetValue(url, out agent))
                    Agents[url] = agent = new WebServiceAgentHelper(url);
            }
            object result = agent.Invoke(methodName, args ?? new object[0]);
            if (result == null) return null;
            return ConvertResult(agent.Wsdl, methodName, result.ToString());
        }

        private static object ConvertResult(XmlDocument wsdl, string methodName, string text)
        {
            // For methodName "GetStock" this finds the element named "GetStockResult" inside the
            // schema element "GetStockResponse".
            XmlElement element = (XmlElement)wsdl.SelectSingleNode("//*[local-name()='schema']/*[local-name()='element' and @name='" + methodName + "Response']//*[local-name()='element' and @name='" + methodName + "Result']");
            string type = element == null ? "" : element.GetAttribute("type");
            // A prefixed type such as "s:int" becomes "int"; with no colon, IndexOf gives -1 and
            // the whole string is kept, and a missing element leaves "" so the text is returned
            // unchanged.
            type = type.Substring(type.IndexOf(':') + 1);
            switch (type)
            {
                case "boolean": return XmlConvert.ToBoolean(text);
                case "int": return XmlConvert.ToInt32(text);
                case "long": return XmlConvert.ToInt64(text);
                case "decimal": return XmlConvert.ToDecimal(text);
                case "double": return XmlConvert.ToDouble(text);
                default: return text;
            }
        }
    }
}

namespace Beyond.Business
{
    /// <summary>
    /// Web服务客户端:调用出错时不抛出(返回null)
    /// </summary>
    public class WsClientCaller
    {
        private readonly string _url;

        public WsClientCaller(string url)
        {
            _url = url;
        }

        /// <summary>
        /// 调用方法,忽略调用错误;timeoutMs大于0时最多等待这么多毫秒,超时返回null,0为一直等待
        /// </summary>
        /// <param name="methodName">方法名</param>
        /// <param name="args">参数</param>
        /// <param name="timeoutMs">等待结果的毫秒数,0为不限</param>
        /// <returns>方法返回值,出错或超时为null</returns>
        public object InvokeIgnorFaultForResultMs(string methodName, object[] args, int timeoutMs)
        {
            var task = Task.Run(() => Beyond.WsCaller.WsCaller.InvokeWebService(_url, methodName, args));
            try
            {
                // A timeout returns null but leaves the task running; zero or a negative value
                // waits without limit.
                if (timeoutMs > 0 && !task.Wait(timeoutMs)) return null;
                return task.Result;
            }
            catch (AggregateException)
            {
                return null;
            }
        }
    }
}
