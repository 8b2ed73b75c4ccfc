namespace Beyond.Entity.DBEntity
{
    using System;

    /// <summary>
    /// Plain designer model for a link between two steps, with no table mapping and no change
    /// events.
    /// </summary>
    public class WFE_RuleEntity
    {
        #region 属性

        #region 规则配置
        /// <summary>
        /// 规则ID
        /// </summary>
        public Guid RuleID { get; set; }

        /// <summary>
        /// 规则名称
        /// </summary>
        public string RuleName { get; set; }

        /// <summary>
        /// 连接线类型
        /// </summary>
        public string LineType { get; set; }

        /// <summary>
        /// 规则类型[不带条件：0，耦合条件：1]
        /// </summary>
        public int RuleType { get; set; }

        /// <summary>
        /// 耦合开始条件
        /// </summary>
        public double RuleConditionBegin { get; set; }

        /// <summary>
        /// 耦合结束条件
        /// </summary>
        public double RuleConditionEnd { get; set; }

        /// <summary>
        /// 起始步骤编号
        /// </summary>
        public Guid BeginActivityID { get; set; }

        /// <summary>
        /// 结束步骤编号
        /// </summary>
        public Guid EndActivityID { get; set; }
        #endregion

        #region 节点坐标
        /// <summary>
        /// 坐标起点X
        /// </summary>
        public int BeginPointX { get; set; }

        /// <summary>
        /// 坐标起点Y
        /// </summary>
        public int BeginPointY { get; set; }

        /// <summary>
        /// 坐标终点X
        /// </summary>
        public int EndPointX { get; set; }

        /// <summary>
        /// 坐标终点Y
        /// </summary>
        public int EndPointY { get; set; }

        /// <summary>
        /// 折点1X
        /// </summary>
        public int TurnPoint1X { get; set; }

        /// <summary>
        /// 折点1Y
        /// </summary>
        public int TurnPoint1Y { get; set; }

        /// <summary>
        /// 折点2X
        /// </summary>
        public int TurnPoint2X { get; set; }


        /// <summary>
        /// 折点2Y
        /// </summary>
        public int TurnPoint2Y { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int ZIndex { get; set; }

        /// <summary>
        /// 比较方式
        /// </summary>
        public int CompareType { get; set; }

        /// <summary>
        /// 比较值
        /// </summary>
        public double CompareValue { get; set; }

        #endregion

        #endregion
    }
}
