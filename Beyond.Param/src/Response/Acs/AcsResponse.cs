using System;

namespace Beyond.Param.Response.Acs
{
    /// <summary>
    /// ACS 接口返回; flag is "Success" (any case) when the partner accepted the call.
    /// </summary>
    [Serializable]
    public class AcsResponse
    {
        /// <summary>
        /// 结果标志
        /// </summary>
        public string flag { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string message { get; set; }

        /// <summary>
        /// 返回数据
        /// </summary>
        public object data { get; set; }
    }
}
