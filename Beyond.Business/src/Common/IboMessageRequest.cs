using Newtonsoft.Json;

namespace Beyond.Business.Common
{
    /// <summary>
    /// 发往 Ibo 业务交换机的消息：IboMqHelper 按 "funcName"(功能号，如 IboMqFuncEnum)与 "data" 读取
    /// </summary>
    public class IboMessageRequest<TData, TFunc>
    {
        public IboMessageRequest(TData data, TFunc funcName)
        {
            Data = data;
            FuncName = funcName;
        }

        [JsonProperty("funcName")]
        public TFunc FuncName { get; set; }

        [JsonProperty("data")]
        public TData Data { get; set; }
    }
}
