/*
 * Carries one Tmall logistics event to be sent back, as plain get/set properties with no logic of
 * their own. Besides the trade order and Taobao logistics identifiers and a remark, it holds a
 * warehouse ID, a related-record ID and a nested logisticsDetail. While queued the job exists only
 * in serialized form, so renaming or retyping a property changes the shape that restoring must
 * read.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 天猫物流事件回传任务：排队时以 JSON 存入 TR_Job_LogisticsTrack.RelateObject，发送时还原
    /// </summary>
    public class TMlLogisticJob
    {
        private string _EventTarget;
        private string _TraderOrderID;
        private string _TaobaoLogisticsId;
        private string _LogisticsRemark;
        /// <summary>
        /// WarehouseID and RelateID are value types, so a job whose values were never set carries 0
        /// here rather than null.
        /// </summary>
        private int _WarehouseID;
        private long _RelateID;
        /// <summary>
        /// Nothing in this class creates the detail object, so LogisticsDetail stays null until a
        /// caller assigns one.
        /// </summary>
        private logisticsDetail _LogisticsDetail;

        #region Public Properties

        /// <summary>
        /// 事件接收方（ATP / TIN / 来源方）
        /// </summary>
        public string EventTarget
        {
            get { return this._EventTarget; }
            set { this._EventTarget = value; }
        }

        /// <summary>
        /// 交易订单号
        /// </summary>
        public string TraderOrderID
        {
            get { return this._TraderOrderID; }
            set { this._TraderOrderID = value; }
        }

        /// <summary>
        /// 淘宝物流单号
        /// </summary>
        public string TaobaoLogisticsId
        {
            get { return this._TaobaoLogisticsId; }
            set { this._TaobaoLogisticsId = value; }
        }

        /// <summary>
        /// 物流备注
        /// </summary>
        public string LogisticsRemark
        {
            get { return this._LogisticsRemark; }
            set { this._LogisticsRemark = value; }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID
        {
            get { return this._WarehouseID; }
            set { this._WarehouseID = value; }
        }

        /// <summary>
        /// 关联ID
        /// </summary>
        public long RelateID
        {
            get { return this._RelateID; }
            set { this._RelateID = value; }
        }

        /// <summary>
        /// 物流单详情
        /// </summary>
        public logisticsDetail LogisticsDetail
        {
            get { return this._LogisticsDetail; }
            set { this._LogisticsDetail = value; }
        }
        #endregion
    }
}
