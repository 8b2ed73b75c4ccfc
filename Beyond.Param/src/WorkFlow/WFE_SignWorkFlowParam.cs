using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.WorkFlow
{
    /// <summary>
    /// 流程签收接口参数类
    /// </summary>
    public class WFE_SignWorkFlowParam : BaseEntity
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string TrueName { get; set; }

        /// <summary>
        ///操作签收类型（例如：同意、拒绝、标记完成）
        /// </summary>
        public int OperationType { get; set; }

        /// <summary>
        /// 签收节点ID
        /// </summary>
        public Guid StepID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 签收对应对象ID
        /// </summary>
        public string ObjectID { get; set; }

        /// <summary>
        /// 枚举位置类型 对应为：WorkFlowEnum.WFSignObjectType的类型
        /// 如果为0，则直接通过对象ID到场景表中取类型即可
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 事务
        /// </summary>
        public TransactionScopeEntity TranScopeEntity { get; set; }

        /// <summary>
        /// 是否签名步骤
        /// </summary>
        public int SignWorkFlowSign { get; set; }

        /// <summary>
        /// 场景对应的流程模板步骤GUID
        /// </summary>
        public Guid WorkFlowGUID { get; set; }
    }
}
