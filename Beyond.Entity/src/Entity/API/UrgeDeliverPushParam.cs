namespace Beyond.Entity.API
{
    public class UrgeDeliverPushParam
    {
        /// <summary>
        /// 物流单号
        /// </summary>
        public string fpxOrderNo;
        /// <summary>
        /// 催单类型 1-催6小时 2-催24小时
        /// </summary>
        public int urgeType;
        /// <summary>
        /// updateTime is carried as plain text, with no format enforced in this class.
        /// </summary>
        public string updateTime;
    }
}
