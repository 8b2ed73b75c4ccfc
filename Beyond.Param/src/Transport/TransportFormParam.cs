namespace Beyond.Param.Transport
{
    /// <summary>
    /// Parameters of the overseas-warehouse form steps (merge, single-box check): one form, a
    /// comma-separated list of forms, and the operating user.
    /// </summary>
    public class TransportFormParam
    {
        /// <summary>
        /// 转运单ID
        /// </summary>
        public long TransportFormMstID { get; set; }

        /// <summary>
        /// 转运单ID列表，逗号分隔
        /// </summary>
        public string TransportFormMstIDs { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public int UserID { get; set; }
    }
}
