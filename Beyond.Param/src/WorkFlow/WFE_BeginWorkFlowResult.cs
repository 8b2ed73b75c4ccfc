using System;

namespace Beyond.Param.WorkFlow
{
    /// <summary>
    /// 流程发起结果类
    /// </summary>
    public class WFE_BeginWorkFlowResult
    {
        /// <summary>
        /// 流程ID
        /// </summary>
        public int WfID { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 流程模版GUID
        /// </summary>
        public Guid WorkFlowGUID { get; set; }
    }
}
