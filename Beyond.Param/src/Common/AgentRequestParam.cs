/*
 * Defines two request parameter holders. AgentRequestParam carries a customer type, customer
 * codes, a domestic delivery number, a transport order number and a time range.
 * AgentRequestParam_Logistics carries customer, warehouse, delivery service and destination
 * details. Both wrap private auto-properties with public ones and do no checking, so each value
 * reaches the consumer exactly as set. Unset strings read null and unset ints read 0.
 */
namespace Beyond.Param.Common
{
    /// <summary>
    /// 客户信息
    /// </summary>
    public class AgentRequestParam
    {
        /// <summary>客户类型ID </summary>
        private int _memCategeoryId { get; set; }

        /// <summary>客户简码 </summary>
        private string _externalCode { get; set; }

        /// <summary>客户编号 </summary>
        private string _userCode { get; set; }

        /// <summary> 国内物流单号</summary>
        private string _domesticDeliveryCode { get; set; }

        /// <summary> 运输订单号</summary>
        private string _transportOrderCode { get; set; }

        /// <summary>开始时间</summary>
        private string _beginTime { get; set; }

        /// <summary>结束时间</summary>
        private string _endTime { get; set; }

        /// <summary>
        /// 客户类型ID
        /// </summary>
        public int MemCategeoryId
        {
            // An unset value reads 0, and this class cannot tell that apart from an explicit 0.
            get { return _memCategeoryId; }
            set { _memCategeoryId = value; }
        }

        /// <summary>
        /// 客户简码
        /// </summary>
        public string ExternalCode
        {
            get { return _externalCode; }
            set { _externalCode = value; }
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string UserCode
        {
            // Held next to ExternalCode with no link between the two. Either can be set without
            // the other.
            get { return _userCode; }
            set { _userCode = value; }
        }
        /// <summary> 国内物流单号</summary>
        public string DomesticDeliveryCode
        {
            get { return _domesticDeliveryCode; }
            set { _domesticDeliveryCode = value; }
        }
        /// <summary> 运输订单号</summary>
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set { _transportOrderCode = value; }
        }
        /// <summary>开始时间</summary>
        public string BeginTime
        {
            // The time range is kept as text with no parsing or format check. Nothing ensures
            // BeginTime comes before EndTime, and either may be null.
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        /// <summary>结束时间</summary>
        public string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }

    /// <summary>
    /// 代理商客户、物流商参数
    /// </summary>
    public class AgentRequestParam_Logistics
    {
        /// <summary>
        /// 客户简码
        /// </summary>
        private string _externalCode { get; set; }
        /// <summary> 国内物流单号</summary>
        private string _domesticDeliveryCode { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        private string _userCode { get; set; }
        /// <summary>用户ID </summary>
        private int _userId { get; set; }
        /// <summary> 仓库ID</summary>
        private int _warehouseID { get; set; }
        /// <summary>仓库代码</summary>
        private string _warehouseCode { get; set; }
        /// <summary> 物流服务ID</summary>
        private int _deliveryID { get; set; }
        /// <summary>物流服务代码</summary>
        private string _deliveryCode { get; set; }
        /// <summary>国家代码</summary>
        private string _destinationCode { get; set; }
        /// <summary>国家名称</summary>
        private string _destinationName { get; set; }

        /// <summary>
        /// 简码
        /// </summary>
        public string ExternalCode
        {
            // Has the same name and type as AgentRequestParam.ExternalCode. The two classes share
            // no base type and define no conversion between them.
            get { return _externalCode; }
            set { _externalCode = value; }
        }
        /// <summary> 国内物流单号</summary>
        public string DomesticDeliveryCode
        {
            get { return _domesticDeliveryCode; }
            set { _domesticDeliveryCode = value; }
        }

        /// <summary> 客户编号</summary>
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        /// <summary>用户ID </summary>
        public int UserId
        {
            // Held separately from UserCode. Nothing links the two, so a caller can set one
            // without the other.
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary> 仓库ID</summary>
        public int WarehouseID
        {
            // Stored alongside WarehouseCode, and nothing checks that they refer to the same
            // warehouse.
            get { return _warehouseID; }
            set { _warehouseID = value; }
        }
        /// <summary>仓库代码</summary>
        public string WarehouseCode
        {
            get { return _warehouseCode; }
            set { _warehouseCode = value; }
        }
        /// <summary> 物流服务ID</summary>
        public int DeliveryID
        {
            // Stored alongside DeliveryCode with no check that the two agree.
            get { return _deliveryID; }
            set { _deliveryID = value; }
        }
        /// <summary>物流服务代码</summary>
        public string DeliveryCode
        {
            get { return _deliveryCode; }
            set { _deliveryCode = value; }
        }
        /// <summary>国家代码</summary>
        public string DestinationCode
        {
            // DestinationCode and DestinationName are set independently, and neither is looked up
            // from the other.
            get { return _destinationCode; }
            set { _destinationCode = value; }
        }
        /// <summary>国家名称</summary>
        public string DestinationName
        {
            get { return _destinationName; }
            set { _destinationName = value; }
        }
    }
}
