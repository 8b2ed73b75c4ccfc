namespace Beyond.WsCaller
{
    /// <summary>
    /// 动态调用 WebService(.asmx)：按方法名和按位置给的参数走 SOAP 1.1
    /// </summary>
    public class WsCaller
    {
        /// <summary>
        /// 调用 url 上的 methodName，返回结果节点的文本(无结果节点时为null)；SOAP Fault 抛异常
        /// </summary>
        public static object InvokeWebService(string url, string methodName, object[] args)
        {
            return new BeyondV3.Utility.WebServiceAgentHelper(url).Invoke(methodName, args);
        }
    }
}
