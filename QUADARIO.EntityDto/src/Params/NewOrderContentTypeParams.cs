namespace QUADARIO.EntityDto.Params
{
    /// <summary>
    /// 新预报拿到的数据类型
    /// </summary>
    public class NewOrderContentTypeParams
    {
        /// <summary>
        /// 入库
        /// </summary>
        public const string StoreIn = "STOREIN_CALLBACK";
        /// <summary>
        /// 出库
        /// </summary>
        public const string StoreOut = "STOREOUT_CALLBACK";
        /// <summary>
        /// 标记问题件
        /// </summary>
        public const string MarkIssue = "STOREISSUE_SIGN_CALLBACK";
        /// <summary>
        /// 取消标记问题件
        /// </summary>
        public const string CancelIssue = "STOREISSUE_CANCEL_CALLBACK";
        /// <summary>
        /// 认领
        /// </summary>
        public const string Claim = "";
        /// <summary>
        /// 无预报
        /// </summary>
        public const string NonePrealert = "";
        /// <summary>
        /// 加收拍照
        /// </summary>
        public const string AddservicePhoto = "STOREIN_ADDSERVICE_PHOTO";
        /// <summary>
        /// 拍照拆分
        /// </summary> 
        public const string SplitCallback = "STOREIN_SPLIT_CALLBACK";
        /// <summary>
        /// 用户虚拟款
        /// </summary> 
        public const string UserAmount = "";
        /// <summary>
        /// 线下操作纪录
        /// </summary>
        public const string NewWaSelfLiftingCode = "WA_SELF_LIFTING_CODE";
    }
}
