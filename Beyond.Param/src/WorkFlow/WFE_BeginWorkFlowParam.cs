using Hqew.DMSFrame.Entity;
using System;
namespace Beyond.Param.WorkFlow
{
    /// <summary>
    /// 流程发起参数类
    /// </summary>
    public class WFE_BeginWorkFlowParam
    {
        /// <summary>
        /// 发起人ID
        /// </summary>
        public int StartUserID { get; set; }

        /// <summary>
        /// 关联对象 对象ID
        /// </summary>
        public string SignObjectID { get; set; }

        /// <summary>
        ///关系流程查询的参考值， 比如速卖通到海外仓库是7天
        /// </summary>
        public double ReferenceValue 
        {
            get { return this._referenceValue; }
            set { this._referenceValue = value; }
        }
        /// <summary>
        /// -1 marks "no reference value given", keeping it distinct from a real 0; a caller passing
        /// 7 means the 7-day case named above.
        /// </summary>
        private double _referenceValue = -1; //默认值
        /// <summary>
        ///发起流程备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 流程发起人ID
        /// </summary>
        public string CurrentUserID { get; set; }

        /// <summary>
        /// 是否发起签收步骤，默认不发起签收步骤
        /// </summary>
        public int BeginWorkFlowSign 
        {
            get { return this._beginWorkFlowSign; }
            set { this._beginWorkFlowSign = value; }
        }
        /// <summary>
        /// 0 is the default and means no sign step is started; a caller must set another value to
        /// request one.
        /// </summary>
        private int _beginWorkFlowSign = 0;

        /// <summary>
        /// 发起流程对象枚举表示
        /// </summary>
        public string ObjectEnumName { get; set; }

        /// <summary>
        /// 流程模板的ID
        /// </summary>
        public int WFTemplateID { get; set; }

        /// <summary>
        /// 操作时间/操作时间
        /// </summary>
        public DateTime EditDateTime { get; set; }

        /// <summary>
        /// 需要实时查询的对象实体
        /// </summary>
        public object ObjectEntity { get; set; }
    }
}
