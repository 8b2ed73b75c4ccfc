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
            var task = System.Threading.Tasks.Task.Run(() => Beyond.WsCaller.WsCaller.InvokeWebService(_url, methodName, args));
            try
            {
                if (timeoutMs > 0 && !task.Wait(timeoutMs)) return null;
                return task.Result;
            }
            catch (System.AggregateException)
            {
                return null;
            }
        }
    }
}
