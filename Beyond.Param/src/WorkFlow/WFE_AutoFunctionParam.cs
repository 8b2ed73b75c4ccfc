using Beyond.Entity.DBEntity;

namespace Beyond.Param.WorkFlow
{
    /// <summary>
    /// 流程相关接口参数模型
    /// </summary>
    public class WFE_AutoFunctionParam
    {
        /// <summary>
        /// Creates the parameter with ObjectEntity already set; WorkFlowEntity and the string
        /// members start as null.
        /// </summary>
        public WFE_AutoFunctionParam()
        {
            // A plain object placeholder, so readers may use ObjectEntity without a null check
            // until a caller replaces it.
            this.ObjectEntity = new object();
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; set; }

        /// <summary>
        /// 对象ID
        /// </summary>
        public string ObjectID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType { get; set; }


        /// <summary>
        /// 流程模板对象
        /// </summary>
        public WFE_WorkFlowInfo WorkFlowEntity { get; set; }


        /// <summary>
        /// 相关对象实体
        /// </summary>
        public object ObjectEntity { get; set; }

        /// <summary>
        /// 是否连续自动签收， 条件是上个步骤的操作类型也是“自动签收类型”
        /// </summary>
        public bool IsAutoSign { get; set; }
    }
}
