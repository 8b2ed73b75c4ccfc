using System.Collections.Generic;
using System.Data.Common;


namespace Beyond.Entity.API
{
    /// <summary>
    /// Waybill payload passed through the API. Holds one waybill's consignee, address, weight and
    /// customs fields, plus its loading lists. Every field is a plain value with no validation, so
    /// callers must check for nulls and ranges themselves.
    /// </summary>
    public class SingleTransportOrder
    {
        /// <summary>
        /// 装在清单列表。
        /// </summary>
        private List<TransportFromApi> TransportFromList1;

        /// <summary>
        /// Null until assigned. Nothing here creates the list, so callers must check for null
        /// before iterating or adding.
        /// </summary>
        public List<TransportFromApi> TransportFromList { get => TransportFromList1; set => TransportFromList1 = value; }

        ///<summary>
        ///获取或设置 显示字段:地址
        ///</summary>
        private string _address;

        public string Address { get => _address; set => _address = value; }

        ///<summary>
        ///获取或设置 显示字段:错误消息
        ///</summary>
        private string _errMsg;

        public string ErrMsg { get => _errMsg; set => _errMsg = value; }

        ///<summary>
        ///获取或设置 显示字段:真实姓名
        ///</summary>
        private string _trueName;

        public string TrueName { get => _trueName; set => _trueName = value; }

        ///<summary>
        ///获取或设置 显示字段:用户签码
        ///</summary>
        private string _userCode;

        public string UserCode { get => _userCode; set => _userCode = value; }

        ///<summary>
        ///获取或设置 显示字段:运单备注
        ///</summary>
        private string _transportOrderRemark;

        public string TransportOrderRemark { get => _transportOrderRemark; set => _transportOrderRemark = value; }

        ///<summary>
        ///获取或设置 显示字段:国家编号
        ///</summary>
        private string _country;

        public string Country { get => _country; set => _country = value; }

        ///<summary>
        ///获取或设置 显示字段:省编号
        ///</summary>
        private string _province;

        public string Province { get => _province; set => _province = value; }

        ///<summary>
        ///获取或设置 显示字段:市编号
        ///</summary>
        private string _city;

        public string City { get => _city; set => _city = value; }

        ///<summary>
        ///获取或设置 显示字段:总件数
        ///</summary>
        private int _productNum;

        /// <summary>
        /// Backed by the total-piece-count field. The odd public name is what serializers and
        /// callers bind to, so renaming it changes the wire contract.
        /// </summary>
        public int ProductALLNumEXR { get => _productNum; set => _productNum = value; }

        ///<summary>
        ///获取或设置 显示字段:总重量
        ///</summary>
        private decimal _allweight;

        /// <summary>
        /// Decimal total weight whose unit comes from WeightUnit. The value carries no unit of its
        /// own.
        /// </summary>
        public decimal TotalWeight { get => _allweight; set => _allweight = value; }

        ///<summary>
        ///获取或设置 显示字段:大客户物流转件单编码
        ///</summary>
        private string _logisticsTransferDtlCode;

        public string LogisticsTransferDtlCode { get => _logisticsTransferDtlCode; set => _logisticsTransferDtlCode = value; }

        ///<summary>
        ///获取或设置 显示字段:说明
        ///</summary>
        private string _remark;

        public string Remark { get => _remark; set => _remark = value; }

        ///<summary>
        ///获取或设置 显示字段:运单编号
        ///</summary>
        private string _transportOrderCode;

        public string TransportOrderCode { get => _transportOrderCode; set => _transportOrderCode = value; }

        ///<summary>
        ///获取或设置 显示字段:电话
        ///</summary>
        private string _phone;

        public string Phone { get => _phone; set => _phone = value; }

        ///<summary>
        ///获取或设置 显示字段:手机
        ///</summary>
        private string _mobile;

        public string Mobile { get => _mobile; set => _mobile = value; }

        ///<summary>
        ///获取或设置 显示字段:邮编
        ///</summary>
        private string _zipCode;

        public string ZipCode { get => _zipCode; set => _zipCode = value; }

        ///<summary>
        ///获取或设置 显示字段:区域名称
        ///</summary>
        private string _areaName;

        public string AreaName { get => _areaName; set => _areaName = value; }

        ///<summary>
        ///获取或设置 显示字段:电子邮箱
        ///</summary>
        private string _email;

        public string Email { get => _email; set => _email = value; }

        ///<summary>
        ///获取或设置 显示字段:产品信息(序列化对象)
        ///</summary>
        private string _productInfo;

        /// <summary>
        /// Serialized product data kept as raw text. Parsing and format are left to whoever reads
        /// it, and no check happens on assignment.
        /// </summary>
        public string productInfo { get => _productInfo; set => _productInfo = value; }

        ///<summary>
        ///获取或设置 显示字段:重量单位
        ///</summary>
        private int _weightunit;

        /// <summary>
        /// Unit code for TotalWeight. The integer is passed through as received, and this class
        /// gives it no meaning of its own.
        /// </summary>
        public int WeightUnit { get => _weightunit; set => _weightunit = value; }

        ///<summary>
        ///获取或设置 显示字段:派送方式名称
        ///</summary>
        private string _interdelivername;

        public string InterDeliveryName { get => _interdelivername; set => _interdelivername = value; }

        ///<summary>
        ///获取或设置 显示字段:预计出件时间
        ///</summary>
        private string _outGoodstime;

        /// <summary>
        /// Expected dispatch time kept as free text rather than DateTime, so no format is enforced
        /// here.
        /// </summary>
        public string OutGoodsTime { get => _outGoodstime; set => _outGoodstime = value; }

        ///<summary>
        ///获取或设置 显示字段:一件代发名称
        ///</summary>
        private string _houseFlagName;
        public string HouseFlagName { get => _houseFlagName; set => _houseFlagName = value; }

        ///<summary>
        /// 提货网点
        /// </summary>
        private string _carrypoint;

        public string CarryPoint { get => _carrypoint; set => _carrypoint = value; }

        ///<summary>
        /// 运费类型
        /// </summary>
        private string _feetype;

        public string FeeType { get => _feetype; set => _feetype = value; }

        ///<summary>
        /// 运单扩展是否代收货款标识2020-12-9增加
        /// </summary>

        private string _ITEM;

        /// <summary>
        /// Public name FreeTest is backed by _ITEM, which the field comment ties to the
        /// collect-on-delivery flag. Binders see only FreeTest.
        /// </summary>
        public string FreeTest { get => _ITEM; set => _ITEM = value; }

        ///<summary>
        /// 大类英文名称 2023-07-27 增加
        /// </summary>
        private string _catalogNameEn;
        public string CatalogNameEn { get => _catalogNameEn; set => _catalogNameEn = value; }

        ///<summary>
        /// 总申报价值(海关申报价值) 2024-01-13 增加
        /// </summary>
        private double _totalValue;
        /// <summary>
        /// Declared value is a double while TotalWeight is a decimal. Sums of these values may pick
        /// up floating-point rounding.
        /// </summary>
        public double TotalValue { get => _totalValue; set => _totalValue = value; }
    }
}
