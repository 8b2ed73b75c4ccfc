namespace QUADARIO.EntityDto.Params
{
    /// <summary>
    /// 新预报推送的类型
    /// </summary>
    public class NewOrderPushTypeParams
    {
        /// <summary>
        /// 入库
        /// </summary>
        public const string StoreIn = "NEW_ORDER_STOREIN";
        /// <summary>
        /// 出库
        /// </summary>
        public const string StoreOut = "NEW_ORDER_STOREOUT";
        /// <summary>
        /// 标记问题件
        /// </summary>
        public const string MarkIssue = "NEW_ORDER_MARKISSUE";
        /// <summary>
        /// 取消标记问题件
        /// </summary>
        public const string CancelIssue = "NEW_ORDER_CANCELISS";
        /// <summary>
        /// 认领
        /// </summary>
        public const string Claim = "NEW_ORDER_CLAIM";
        /// <summary>
        /// 无预报
        /// </summary>
        public const string NonePrealert = "NEW_ORDER_NOPRE";
        /// <summary>
        /// 拍照
        /// </summary>
        public const string NonePhoto = "NEW_ORDER_PHOTO";
        /// <summary>
        /// 拍照后拆分
        /// </summary>
        public const string NoneSplitCallback = "NEW_SPLIT_CALLBACK";
        /// <summary>
        /// 用户虚拟款充值
        /// </summary>
        public const string NewUserAmount = "NEW_USER_AMOUNT";
        /// <summary>
        /// 新版用户虚拟款充值
        /// </summary>
        public const string NewUserAmountNew = "NEW_USER_AMOUNTNEW";
        /// <summary>
        /// 线下操作纪录
        /// </summary>
        public const string NewWarehouseOperatingNode = "NEW_WAREHOUSE_NODE";
    }
}
