namespace Beyond.Entity.DBEntity
{
    using System;

    /// <summary>
    /// Plain designer model for one step, with no table mapping and no change events; it is filled
    /// and read directly.
    /// </summary>
    public class WFE_ActivityEntity
    {
        #region 属性

        /// <summary>
        /// 节点id
        /// </summary>
        public Guid ActivityID { get; set; }

        /// <summary>
        /// 步骤名称
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// 类型[开始节点：BEGIN,普通：ENT]
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 对象类型[部门:1,角色：2，个人：3]
        /// </summary>
        public int ObjectType { get; set; }

        /// <summary>
        /// 对象编号
        /// </summary>
        public int ObjectID { get; set; }

        /// <summary>
        /// 对象名称
        /// </summary>
        public string ObjectName { get; set; }

        /// <summary>
        /// 信任状态[待选：0，已选：1]
        /// </summary>
        public int SignStatus { get; set; }

        /// <summary>
        /// 步骤备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 坐标X
        /// </summary>
        public int PositionX { get; set; }

        /// <summary>
        /// 坐标Y
        /// </summary>
        public int PositionY { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int ZIndex { get; set; }

        /// <summary>
        /// 节点标题
        /// </summary>
        public string ActivityTitle { get; set; }

        /// <summary>
        /// ExecuteFuctions and BackExecuteFuctions are free text kept under these exact names;
        /// renaming them changes what binds to them.
        /// </summary>
        public string ExecuteFuctions { get; set; }

        public string BackExecuteFuctions { get; set; }
        #endregion
    }
}
