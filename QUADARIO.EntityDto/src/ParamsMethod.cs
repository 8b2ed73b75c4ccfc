using System;

namespace QUADARIO.EntityDto
{
    /// <summary>
    /// 参数方法
    /// </summary>
    [Serializable]
    public class ParamsMethod
    {
        /// <summary>
        /// 方法名
        /// </summary>
        public string MethodName { get; set; }

        /// <summary>
        /// 方法说明
        /// </summary>
        public string MethodDescription { get; set; }

        /// <summary>
        /// 参数代码
        /// </summary>
        public string ParamCode { get; set; }
    }
}
