/*
 * Holds a warehouse inbound request as plain data. Every private field is read and written only
 * through a matching property, and each setter stores the value as given, with no validation,
 * conversion or change notification. Numbers and flags start at 0 or false. Strings, the
 * ProductItems list and the Options dictionary start as null until a caller assigns them.
 * FormProductItem describes one declared goods line, and a request carries any number of these
 * through ProductItems. Neither type calls the other, so properties can be set in any order.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Beyond.Entity.Api {
    /// <summary>
    /// 入库申请结构体
    /// </summary>
    public class WarehouseInRequest
    {
        /// <summary>
        /// OS转单号
        /// </summary>
        private string oSDeliveryCode;
        /// <summary>
        /// 称重重量
        /// </summary>
        private decimal weight;
        /// <summary>
        /// 真实重量
        /// </summary>
        private string trueWeight;
        /// <summary>
        /// 长宽高体积
        /// </summary>
        private string volume;
        /// <summary>
        /// 备注
        /// </summary>
        private string userRemark;
        /// <summary>
        /// 会员卡号
        /// </summary>
        private string userCode;
        /// <summary>
        /// CompanyId
        /// </summary>
        private int companyId;
        /// <summary>
        /// 仓库ID
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// UserId
        /// </summary>
        private int userId;
        /// <summary>
        /// 长宽高单位
        /// </summary>
        private int lengthUnit;
        /// <summary>
        /// 重量单位
        /// </summary>
        private int weightUnit;
        /// <summary>
        /// 箱型ID
        /// </summary>
        private int boxId;
        /// <summary>
        /// 仓库备注
        /// </summary>
        private string warehouseRemark;
        /// <summary>
        /// 是否有问题件
        /// </summary>
        private bool hasIssue;
        /// <summary>
        /// 面单ID
        /// </summary>
        private int transportMstID;
        /// <summary>
        /// HS编码
        /// </summary>
        private string brariBexCodeEX;
        /// <summary>
        /// 运单ID
        /// </summary>
        private int transportOrderID;
        /// <summary>
        /// 物品总重量
        /// </summary>
        private decimal totalWeight;
        /// <summary>
        /// 物品备注
        /// </summary>
        private string remarks;
        /// <summary>
        /// IP
        /// </summary>
        private string ip;

        /// <summary>
        /// Declared goods lines. The list is null until assigned, so a consumer must check it
        /// before iterating.
        /// </summary>
        private List<FormProductItem> _productitems;

        /// <summary>
        /// 运输袋号
        /// </summary>
        private string bagCode;

        /// <summary>
        /// Free string key/value pairs. This class defines no keys and never creates the
        /// dictionary, so it stays null until a caller supplies one.
        /// </summary>
        private Dictionary<string, string> _options;

        /// <summary>
        /// OS转单号
        /// </summary>
        public string OSDeliveryCode {
            // Stored as given. Null and empty strings are both accepted.
            set
            {
                oSDeliveryCode = value;
            }
            get
            {
                return oSDeliveryCode; 
            }
        }

        /// <summary>
        /// 称重重量
        /// </summary>
        public decimal Weight {
            // Held as a decimal, unlike TrueWeight, which is kept as text. A caller that needs the
            // true weight as a number has to parse it.
            set
            {
                weight = value;
            }
            get
            {
                return weight;
            }
        }

        /// <summary>
        /// 真实重量
        /// </summary>
        public string TrueWeight
        {
            set
            {
                this.trueWeight = value;
            }
            get
            {
                return this.trueWeight;
            }
        }
        

        /// <summary>
        /// 长宽高体积
        /// </summary>
        public string Volume {
            // Volume is one free-form string rather than separate length, width and height
            // numbers. LengthUnit is stored beside it as a separate int.
            set
            {
                volume = value;
            }
            get
            {
                return volume;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string UserRemark {
            set
            {
                userRemark = value;
            }
            get
            {
                return userRemark;
            }
        }

        /// <summary>
        /// 会员卡号
        /// </summary>
        public string UserCode {
            // Plain text with no format check. An unset value reads as null.
            set
            {
                userCode = value;
            }
            get
            {
                return userCode;
            }

        }

        /// <summary>
        /// CompanyId
        /// </summary>
        public int CompanyID {
            // The property CompanyID and the field companyId differ only in casing and hold the
            // same value.
            set
            {
                companyId = value;
            }
            get
            {
                return companyId;
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public int WarehouseID {
            // 0 when unset, so a request that never sets it cannot be told apart from one that
            // sets warehouse 0.
            set
            {
                warehouseId = value;
            }
            get
            {
                return warehouseId;
            }
        }

        /// <summary>
        /// UserId
        /// </summary>
        public int UserID {
            set
            {
                userId = value;
            }
            get
            {
                return userId;
            }
        }

        /// <summary>
        /// 长宽高单位
        /// </summary>
        public int LengthUnit {
            // Units are plain int codes. This class keeps no table from code to unit and accepts
            // any int, including the default 0.
            set
            {
                lengthUnit = value;
            }
            get
            {
                return lengthUnit;
            }
        }

        /// <summary>
        /// 重量单位
        /// </summary>
        public int WeightUnit {
            // Like LengthUnit, any int is accepted and 0 is the default when unset.
            set
            {
                weightUnit = value;
            }
            get
            {
                return weightUnit;
            }
        }

        /// <summary>
        /// 箱型ID
        /// </summary>
        public int BoxID {
            // 0 both when unset and when set to 0, so a zero box id cannot be told apart from no
            // box here.
            set
            {
                boxId = value;
            }
            get
            {
                return boxId;
            }
        }

        /// <summary>
        /// 仓库备注
        /// </summary>
        public string WarehouseRemark
        {
            set
            {
                this.warehouseRemark = value;
            }
            get
            {
                return this.warehouseRemark;
            }
        }
        

        /// <summary>
        /// 是否有问题件
        /// </summary>
        public bool HasIssue
        {
            // Reads false unless a caller sets it.
            set
            {
                this.hasIssue = value;
            }
            get
            {
                return this.hasIssue;
            }
        }
        

        /// <summary>
        /// 面单ID
        /// </summary>
        public int TransportMstID
        {
            // int id that defaults to 0 and is stored unchanged.
            set
            {
                this.transportMstID = value;
            }
            get
            {
                return this.transportMstID;
            }
        }
        

        /// <summary>
        /// HS编码
        /// </summary>
        public string BRARIBEXCodeEX
        {
            // The backing field brariBexCodeEX differs in casing from the property BRARIBEXCodeEX.
            // The text passes through unchanged.
            set
            {
                this.brariBexCodeEX = value;
            }
            get
            {
                return this.brariBexCodeEX;
            }
        }

        /// <summary>
        /// 运单ID
        /// </summary>
        public int TransportOrderID {
            // int id that defaults to 0. It is kept separately from TransportMstID and nothing
            // links the two.
            set
            {
                transportOrderID = value;
            }
            get
            {
                return transportOrderID;
            }
        }

        /// <summary>
        /// 物品总重量
        /// </summary>
        public decimal TotalWeight {
            // Stored apart from Weight and from the per-item weights in ProductItems. Nothing here
            // sums the items, so the totals agree only if the caller keeps them so.
            set
            {
                totalWeight = value;
            }
            get
            {
                return totalWeight;
            }
        }

        /// <summary>
        /// 物品备注
        /// </summary>
        public string Remarks {
            set
            {
                remarks = value;
            }
            get
            {
                return remarks;
            }
        }

        /// <summary>
        /// IP
        /// </summary>
        public string Ip {
            // Kept as text with no address-format check.
            set
            {
                ip = value;
            }
            get
            {
                return ip;
            }
        }

        /// <summary>
        /// 物品名称、数量、单价...
        /// </summary>
        public List<FormProductItem> ProductItems {
            // Assigning stores the list reference itself. Later additions to the assigned list
            // show through the getter, because no copy is made.
            set
            {
                _productitems = value;
            }
            get
            {
                return _productitems;
            }
        }

        /// <summary>
        /// 运输袋号
        /// </summary>
        public string BagCode {
            // Plain text, null when unset.
            set
            {
                bagCode = value;
            }
            get
            {
                return bagCode;
            }
        }

        /// <summary>
        /// 选项
        /// </summary>
        public Dictionary<string, string> Options
        {
            // The getter returns the stored dictionary reference, so entries a caller adds through
            // it change this request's options.
            set
            {
                this._options = value;
            }
            get
            {
                return this._options;
            }
        }
    }

    /// <summary>
    /// 申报物品
    /// </summary>
    public class FormProductItem
    {
        /// <summary>
        /// cateGory backs the categoryName property. It is a separate value from categoryCode.
        /// </summary>
        private string cateGory; 
        private string _goodsName;
        /// <summary>
        /// int count that defaults to 0 when the line never sets it.
        /// </summary>
        private int _number;
        /// <summary>
        /// decimal keeps exact decimal digits, so weights such as 0.1 are not rounded the way a
        /// binary double would round them. It defaults to 0.
        /// </summary>
        private decimal _weight;
        /// <summary>
        /// Unit price as a decimal, 0 when unset. Nothing in this class multiplies it by number.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// Currency text that goes with price. No list of allowed values is kept here.
        /// </summary>
        private string _priceCurrency;
        private string _categoryCode;
        private string _spec;
        private string _brand;
        /// <summary>
        /// The field and property both use the underscore name origin_place.
        /// </summary>
        private string _origin_place;

        public string categoryName {
            set
            {
                this.cateGory = value;
            }
            get
            {
                return this.cateGory;
            }
        }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string goodsName {
            set
            {
                this._goodsName = value;
            }
            get
            {
                return this._goodsName;
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int number {
            // Any int is accepted, including zero or negative counts.
            set
            {
                this._number = value;
            }
            get
            {
                return this._number;
            }
        }


        /// <summary>
        /// 重量
        /// </summary>
        public decimal weight {
            set
            {
                this._weight = value;
            }
            get
            {
                return this._weight;
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal price {
            set
            {
                this._price = value;
            }
            get
            {
                return this._price;
            }
        }


        /// <summary>
        /// 物品单价币种
        /// </summary>
        public string priceCurrency {
            set
            {
                this._priceCurrency = value;
            }
            get
            {
                return this._priceCurrency;
            }
        }
        
        /// <summary>
        /// 海关产品分类
        /// </summary>
        public string categoryCode {
            set
            {
                this._categoryCode = value;
            }
            get
            {
                return this._categoryCode;
            }
        }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string spec {
            set
            {
                this._spec = value;
            }
            get
            {
                return this._spec;
            }
        }


        /// <summary>
        /// 品牌
        /// </summary>
        public string brand {
            set
            {
                this._brand = value;
            }
            get
            {
                return this._brand;
            }
        }

        /// <summary>
        /// 物品産地
        /// </summary>
        public string origin_place {
            set
            {
                this._origin_place = value;
            }
            get
            {
                return this._origin_place;
            }
        }
        
    }
}
