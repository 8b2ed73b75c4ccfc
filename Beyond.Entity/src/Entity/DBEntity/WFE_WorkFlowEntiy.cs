/*
 * Holds a workflow instance as a plain object with no base class, mapping attributes or change
 * notification, so assigning a property has no side effects. Besides scalar fields that share
 * names with WFE_WorkFlowInfo columns, it carries the Activitys and Rules lists, which stay null
 * until assigned.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using System.Collections.Generic;
	
	public class WFE_WorkFlowEntiy
	{
		public Guid ID { get; set; }
		public int WfID { get; set; }
		public int WorkFlowID { get; set; }
		public int ObjectType { get; set; }
		public string ObjectID { get; set; }
		public string ObjectName { get; set; }
		public int WFType { get; set; }
		public int WFTemplateID { get; set; }
		public int StartUserID { get; set; }
		public string StartUserName { get; set; }
		public double ReferenceValue { get; set; }
		/// <summary>
		/// Unlike StartUserID, the user and step fields here are strings; the matching
		/// WFE_WorkFlowInfo properties (CurrentUser, CurrenStepID, NextStepID, NextUserId) pass
		/// such values through CommonExt.SubStr with a limit of 200.
		/// </summary>
		public string CurrentUserID { get; set; }
		public string CurrenStepID { get; set; }
		public DateTime CreateTime { get; set; }
		public int WFSTatus { get; set; }
		public string WFMap { get; set; }
		public string WFName { get; set; }
		public string NextStepID { get; set; }
		public string NextUserId { get; set; }
		/// <summary>
		/// 审批流（步骤）
		/// </summary>
		public List<WFE_ActivityEntity> Activitys { get; set; }

		/// <summary>
		/// 审批流（条件）
		/// </summary>
		public List<WFE_RuleEntity> Rules { get; set; }

		/// <summary>
		/// 最后更新时间
		/// </summary>
		public DateTime UpdateTime { get; set; }

		/// <summary>
		/// 当前审批节点人列表
		/// </summary>
		public string CurrentUserNames { get; set; }
		/// <summary>
		/// 下一个审批节点人列表
		/// </summary>
		public string NextUserNames { get; set; }
        
        /// <summary>
        /// 审批流状态名称，在页面绑定显示
        /// </summary>
        public string WFStatusName { get; set; }
        /// <summary>
        /// 流程唯一编号，避免每个server重启自增编号不一致，导致审批流不一致
        /// </summary>
	    public Guid WorkFlowGUID { get; set; }
	}
}
