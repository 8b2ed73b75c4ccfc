/*
 * Carries the filters for a transport-order search and extends PagingEntity: order and delivery
 * codes, consignee details, port, warehouse, agent and status flags, plus begin/end pairs for
 * product count, total weight and several event times. Every property only stores and returns its
 * value, with no validation, trimming or conversion. Most filters are value types, so an unset
 * int, short or decimal reads 0 and an unset DateTime reads DateTime.MinValue. A reader of this
 * object therefore cannot tell an untouched filter from one set to those values. Each begin/end
 * pair is two independent fields, and nothing here keeps them ordered.
 */
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Transport
{
    /// <summary>
    /// 运输订单搜索参数
    /// </summary>
    public class TransportOrderSearchParam : PagingEntity
    {
        /// <summary>
        /// 私有字段：运输订单号
        /// </summary>
        private string transportOrderCode;
        /// <summary>
        /// 运输订单号
        /// </summary>
        public string TransportOrderCode
        {
            // Returns the stored code as given, with no trimming or case change, so spaces a
            // caller passes in are kept; a code never assigned reads null.
            get
            {
                return this.transportOrderCode;
            }
            set
            {
                this.transportOrderCode = value;
            }
        }

        /// <summary>
        /// 私有字段：境外快递单号
        /// </summary>
        private string interDeliveryCode;
        /// <summary>
        /// 境外快递单号
        /// </summary>
        public string InterDeliveryCode
        {
            // Works the same way as TransportOrderCode and is not linked to it, so both can be set
            // at once and the class does not check that they match.
            get
            {
                return this.interDeliveryCode;
            }
            set
            {
                this.interDeliveryCode = value;
            }
        }

        /// <summary>
        /// 私有字段：起始商品数量
        /// </summary>
        private int beginProductNum;
        /// <summary>
        /// 起始商品数量
        /// </summary>
        public int BeginProductNum
        {
            // Lower bound of the product-count range. With BeginProductNum = 5 and EndProductNum
            // never set, the pair reads 5 to 0, because the end keeps the int default; the class
            // neither swaps nor rejects such a pair.
            get
            {
                return this.beginProductNum;
            }
            set
            {
                this.beginProductNum = value;
            }
        }

        /// <summary>
        /// 私有字段：结束商品数量
        /// </summary>
        private int endProductNum;
        /// <summary>
        /// 结束商品数量
        /// </summary>
        public int EndProductNum
        {
            // Upper bound paired with BeginProductNum; the setter makes no range check, so
            // negative values are stored too.
            get
            {
                return this.endProductNum;
            }
            set
            {
                this.endProductNum = value;
            }
        }

        /// <summary>
        /// 私有字段：起始总重量
        /// </summary>
        private decimal beginTotalWeight;
        /// <summary>
        /// 起始总重量
        /// </summary>
        public decimal BeginTotalWeight
        {
            // Decimal lower weight bound, kept at full decimal precision: 1.25 stays 1.25 with no
            // rounding here. Unset, it reads 0m, the same as a deliberate zero.
            get
            {
                return this.beginTotalWeight;
            }
            set
            {
                this.beginTotalWeight = value;
            }
        }

        /// <summary>
        /// 私有字段：结束总重量
        /// </summary>
        private decimal endTotalWeight;
        /// <summary>
        /// 结束总重量
        /// </summary>
        public decimal EndTotalWeight
        {
            // Independent of BeginTotalWeight; assigning it neither changes nor checks the lower
            // bound.
            get
            {
                return this.endTotalWeight;
            }
            set
            {
                this.endTotalWeight = value;
            }
        }

        /// <summary>
        /// 私有字段：收货人手机号
        /// </summary>
        private string mobile;
        /// <summary>
        /// 收货人手机号
        /// </summary>
        public string Mobile
        {
            // The phone number is kept as a string, so leading zeros and symbols are preserved; no
            // format check is made.
            get
            {
                return this.mobile;
            }
            set
            {
                this.mobile = value;
            }
        }

        /// <summary>
        /// 私有字段：收货人姓名
        /// </summary>
        private string trueName;
        /// <summary>
        /// 收货人姓名
        /// </summary>
        public string TrueName
        {
            get
            {
                return this.trueName;
            }
            set
            {
                this.trueName = value;
            }
        }

        /// <summary>
        /// 私有字段：下单旺旺号
        /// </summary>
        private string wangWangID;
        /// <summary>
        /// 下单旺旺号
        /// </summary>
        public string WangWangID
        {
            get
            {
                return this.wangWangID;
            }
            set
            {
                this.wangWangID = value;
            }
        }

        /// <summary>
        /// 私有字段：目的清关口岸ID
        /// </summary>
        private int destinationPort;
        /// <summary>
        /// 目的清关口岸ID
        /// </summary>
        public int DestinationPort
        {
            // A plain int id with no lookup against any port list; 0 is both the default and a
            // value a caller could set.
            get
            {
                return this.destinationPort;
            }
            set
            {
                this.destinationPort = value;
            }
        }

        /// <summary>
        /// 私有字段：境内或境外标记：０．境内；１．境外
        /// </summary>
        private System.Int16 domesticFlag;
        /// <summary>
        /// 境内或境外标记：０．境内；１．境外
        /// </summary>
        public System.Int16 DomesticFlag
        {
            // Stored as Int16. The setter accepts any short, not only the two documented values,
            // and an unset flag reads 0, the value documented for the first case.
            get
            {
                return this.domesticFlag;
            }
            set
            {
                this.domesticFlag = value;
            }
        }

        /// <summary>
        /// 私有字段：订单状态标记
        /// </summary>
        private int statusFlag;
        /// <summary>
        /// 订单状态标记
        /// </summary>
        public int StatusFlag
        {
            // Written on single lines but behaves like the other properties: any int is stored,
            // and an unset status reads 0.
            get { return statusFlag; }
            set { statusFlag = value; }
        }

        /// <summary>
        /// 私有字段：用户提交的备注
        /// </summary>
        private string userRemark;
        /// <summary>
        /// 用户提交的备注
        /// </summary>
        public string UserRemark
        {
            get
            {
                return this.userRemark;
            }
            set
            {
                this.userRemark = value;
            }
        }

        /// <summary>
        /// 私有字段：备注信息
        /// </summary>
        private string remarks;
        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remarks
        {
            get
            {
                return this.remarks;
            }
            set
            {
                this.remarks = value;
            }
        }

        /// <summary>
        /// 私有字段：条码编号
        /// </summary>
        private string tradeOrderID;
        /// <summary>
        /// 条码编号
        /// </summary>
        public string TradeOrderID
        {
            get
            {
                return this.tradeOrderID;
            }
            set
            {
                this.tradeOrderID = value;
            }
        }

        /// <summary>
        /// 私有字段：仓库ID
        /// </summary>
        private int warehouseID;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID
        {
            get
            {
                return this.warehouseID;
            }
            set
            {
                this.warehouseID = value;
            }
        }

     /// <summary>
        /// 私有字段： 间运货单僵死标示【0：正常，1：僵死】
        /// </summary>
        private int waitOutFlag;
        /// <summary>
        /// 间运货单僵死标记
        /// </summary>
        public int WaitOutFlag
        {
            // The setter does not limit the value to the two states named in the field comment.
            // The default of 0 matches the first of them, so an unset flag and an explicit 0 look
            // the same.
            get
            {
                return this.waitOutFlag;
            }
            set
            {
                this.waitOutFlag = value;
            }
        }

      /// <summary>
      /// 私有字段： 物流分拣单ID
      /// </summary>
        private int logisticsTransferMstID;
        /// <summary>
        /// 物流分拣单ID
        /// </summary>
        public int LogisticsTransferMstID
        {
            // A plain int id with no lookup here, so a value that matches no record is still
            // stored; unset, it reads 0.
            get
            {
                return this.logisticsTransferMstID;
            }
            set
            {
                this.logisticsTransferMstID = value;
            }
        }

        /// <summary>
        /// 收货人地址
        /// </summary>
        private string address;

        /// <summary>
        /// 收货人地址
        /// </summary>
        public string Address 
        {
            get
            {
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }

        /// <summary>
        /// 登记人ID
        /// </summary>
        private int userID;
        /// <summary>
        /// Unlike most properties here, this one has no doc comment of its own; the field comment
        /// above describes it. It stores any int and reads 0 when unset.
        /// </summary>
        public int UserID
        {
            get
            {
                return this.userID;
            }
            set
            {
                this.userID = value;
            }
        }

        /// <summary>
        /// 私有字段：店内取件
        /// </summary>
        private int houseFlag;
        /// <summary>
        /// 店内取件
        /// </summary>
        public int HouseFlag
        {
            // The flag is an int rather than a bool, so values other than 0 and 1 are stored as
            // given; unset, it reads 0.
            get
            {
                return this.houseFlag;
            }
            set
            {
                this.houseFlag = value;
            }
        }

        /// <summary>
        /// 是否有问题件
        /// </summary>
        private int problemFlag;
        /// <summary>
        /// 是否有问题件
        /// </summary>
        public int ProblemFlag
        {
            // Follows the same int-as-flag pattern as HouseFlag; the class does not tie the two
            // flags together.
            get
            {
                return this.problemFlag;
            }
            set
            {
                this.problemFlag = value;
            }
        }

        /// <summary>
        /// 携带出境口岸ID
        /// </summary>
        private int carryPort;

        /// <summary>
        /// 携带出境口岸ID
        /// </summary>
        public int CarryPort
        {
            get
            {
                return this.carryPort;
            }
            set
            {
                this.carryPort = value;
            }
        }

        /// <summary>
        /// 私有字段：出仓时间的起始时间
        /// </summary>
        private System.DateTime warehouseOutTimeBD;
        /// <summary>
        /// 出仓时间的起始时间
        /// </summary>
        public System.DateTime WarehouseOutTimeBD
        {
            // Start of the warehouse-out time window. If only this bound is set,
            // WarehouseOutTimeED still reads DateTime.MinValue, so the pair runs from a later time
            // back to the earliest DateTime; the class does not reorder or reject it.
            get
            {
                return this.warehouseOutTimeBD;
            }
            set
            {
                this.warehouseOutTimeBD = value;
            }
        }

        /// <summary>
        /// 私有字段：出仓时间的结束时间
        /// </summary>
        private System.DateTime warehouseOutTimeED;
        /// <summary>
        /// 出仓时间的结束时间
        /// </summary>
        public System.DateTime WarehouseOutTimeED
        {
            // The DateTime is returned with whatever Kind the caller supplied; no local-to-UTC
            // conversion happens in these accessors.
            get
            {
                return this.warehouseOutTimeED;
            }
            set
            {
                this.warehouseOutTimeED = value;
            }
        }

        /// <summary>
        /// 出境清关时间（起）
        /// </summary>
        private System.DateTime foreignClearanceTimeBD;
        /// <summary>
        /// 出境清关时间（起）
        /// </summary>
        public System.DateTime ForeignClearanceTimeBD
        {
            // The start and end of this window use single-line accessors, and the same MinValue
            // default applies to each half when unset.
            get { return this.foreignClearanceTimeBD; }
            set { this.foreignClearanceTimeBD = value; }
        }
        /// <summary>
        /// 出境清关时间（止）
        /// </summary>
        private System.DateTime foreignClearanceTimeED;
        /// <summary>
        /// 出境清关时间（止）
        /// </summary>
        public System.DateTime ForeignClearanceTimeED
        {
            get { return this.foreignClearanceTimeED; }
            set { this.foreignClearanceTimeED = value; }
        }

        /// <summary>
        /// 境外入库时间（起）
        /// </summary>
        private System.DateTime foreignReceivedTimeBD;
        /// <summary>
        /// 境外入库时间（起）
        /// </summary>
        public System.DateTime ForeignReceivedTimeBD
        {
            // Follows the same pattern as the clearance window: two independent DateTime fields
            // that the class never compares.
            get { return this.foreignReceivedTimeBD; }
            set { this.foreignReceivedTimeBD = value; }
        }

        /// <summary>
        /// 境外入库时间（止）
        /// </summary>
        private System.DateTime foreignReceivedTimeED;
        /// <summary>
        /// 境外入库时间（止）
        /// </summary>
        public System.DateTime ForeignReceivedTimeED
        {
            get { return this.foreignReceivedTimeED; }
            set { this.foreignReceivedTimeED = value; }
        }

        /// <summary>
        /// 地区名称（中文）
        /// </summary>
        public string District { get; set; }

        /// <summary>
        /// 境外派送人编号
        /// </summary>
        public string ForeignDeliveryUserCode { get; set; }

        /// <summary>
        ///境外派送时间（起）
        /// </summary>
        public System.DateTime ForeignDeliveryTimeBD { get; set; }

        /// <summary>
        /// 境外派送时间（止）
        /// </summary>
        public System.DateTime ForeignDeliveryTimeED { get; set; }

        /// <summary>
        /// 订单来源
        /// </summary>
        public int OrderFrom { get; set; }

        /// <summary>
        /// 私有字段：国家
        /// </summary>
        private string country;
        /// <summary>
        /// 国家
        /// </summary>
        public string Country
        {
            get
            {
                return this.country;
            }
            set
            {
                this.country = value;
            }
        }

        /// <summary>
        /// 所属代理公司ID
        /// </summary>

        public int AgentCompanyID
        {
            // The getter reads agentCompanyID, which is declared after the property. Member order
            // in a C# class does not affect this, so the field can be moved without changing
            // behaviour.
            get
            {
                return this.agentCompanyID;
            }
            set
            {
                this.agentCompanyID = value;
            }
        }
        private int agentCompanyID;

        /// <summary>
        /// 私有字段：收货人城市
        /// </summary>
        private string city;

        /// <summary>
        /// 收件人省市
        /// </summary>
        public string City
        {
            get
            {
                return this.city;
            }
            set
            {
                this.city = value;
            }
        }

        private int waitDomesticOffShelf;

        /// <summary>
        /// 等待境内再次下架
        /// </summary>
        public int WaitDomesticOffShelf
        {
            // A pass-through int with no separate not-set state; an unset value and an explicit 0
            // both read 0.
            get { return waitDomesticOffShelf; }
            set { waitDomesticOffShelf = value; }
        }

        private int domesticOffShelfFlag;

        /// <summary>
        /// 境内再次下架区分
        /// </summary>
        public int DomesticOffShelfFlag
        {
            // Independent of WaitDomesticOffShelf; setting one never changes the other.
            get { return domesticOffShelfFlag; }
            set { domesticOffShelfFlag = value; }
        }

        private string taobaoLogisticsID;

        /// <summary>
        /// 淘宝物流单号
        /// </summary>
        public string TaobaoLogisticsID
        {
            // The string id is returned unchanged. Unset, it reads null, unlike the int ids in
            // this class, which read 0.
            get { return taobaoLogisticsID; }
            set { taobaoLogisticsID = value; }
        }
    }
}
