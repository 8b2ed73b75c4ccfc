namespace Beyond.Param.Transport
{
    /// <summary>
    /// （批量报关）所选的分类
    /// </summary>
    public class ClearanceMemCategeory
    {
        /// <summary>
        /// 订单表ID
        /// </summary>
        public long TransportFormMstID { get; set; }
        /// <summary>
        /// 5：海关报关 6：包税清关
        /// </summary>
        public long ClearanceTypeId { get; set; }
        /// <summary>
        /// 客户Code
        /// </summary>
        public string UserCode { get; set; }
        /// <summary>
        /// 会员分类id
        /// </summary>
        public int MemCategeoryID { get; set; }

    }
}
