/*
 * Carries the details of one transport order back to a caller, together with its product lines and
 * logistics track. Unlike the view entities, it has no base class, no mapping attribute and no
 * Serializable mark, and every member is a pass-through with no logic. All values must therefore
 * be computed and assigned by whatever builds the object. Money and weight amounts are strings
 * that start as "0.00", flags are ints and bools that start at 0 or false, and the two lists start
 * as null, so a caller reading a partly filled object sees those defaults rather than errors.
 */
namespace Beyond.ViewEntity
{
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// 订单详情返回实体类
    /// </summary>
    public class TransportDetailDTO
    {
        
        /// <summary>
        /// Each amount field starts as the text "0.00", so an unset weight or cost shows as zero
        /// instead of null. The setters still accept null or any text, and no parsing or rounding
        /// happens: "12.5" stays "12.5" and does not become "12.50".
        /// </summary>
        private string _weight = "0.00";
        
        private string _costs = "0.00";
        
        private string _addValueFirm = "0.00";
        
        private string _addValueInventory = "0.00";
        
        private string _addValueMerger = "0.00";
        
        private string _addValueWarehouseRental = "0.00";
        
        private string _addValueInsurance = "0.00";
        
        private string _addValueInsured = "0.00";
        
        private string _addValueTaxBill = "0.00";
        
        private string _declaredPrice = "0.00";
        
        private string _tariffPrice = "0.00";
        
        /// <summary>
        /// TotalCosts and TotalTariff are stored, not derived. Setting Costs or the AddValue fields
        /// never updates TotalCosts, so whoever fills the object must assign the total too; for
        /// example, Costs "10.00" plus AddValueFirm "2.00" still leaves TotalCosts at "0.00" until
        /// it is set.
        /// </summary>
        private string _totalCosts = "0.00";
        
        private string _totalTariff = "0.00";
        
        /// <summary>
        /// _hasTariffImage is a public field and also the storage behind HasTariffImage, so writing
        /// either one changes what the other reads; it starts at 0.
        /// </summary>
        public int _hasTariffImage = 0;
        
        /// <summary>
        /// CanBeCancel is an int rather than a bool, so any int can be stored; it reads 0 before
        /// assignment.
        /// </summary>
        private int _CanBeCancel;
        
        /// <summary>
        /// Id is a long that starts at 0, so an object that was never filled reports Id 0.
        /// </summary>
        private long _Id;
        
        private string _OrderNo;
        
        /// <summary>
        /// IsTariffPayFlag and TariffPayFlag are two separate ints; setting one does not change the
        /// other.
        /// </summary>
        private int _IsTariffPayFlag;
        
        private int _TariffPayFlag;
        
        private int _OrderTypeFlag;
        
        /// <summary>
        /// StatusFlag is an int while OrderState is a string, and the two are not linked: setting
        /// one does not update the other.
        /// </summary>
        private int _StatusFlag;
        
        /// <summary>
        /// CurrencyId and CurrencyCode are independent: changing the id does not refresh the code,
        /// and CurrencyCode starts as null.
        /// </summary>
        private int _CurrencyId;
        
        private string _CurrencyCode;
        
        private string _OrderState;
        
        /// <summary>
        /// PayFlag starts at 0 and is not derived from TariffPayFlag or from the amounts.
        /// </summary>
        private int _PayFlag;
        
        private string _Remark;
        
        /// <summary>
        /// ProductList starts as null, not empty, so code that iterates it must check for null or
        /// assign a list first.
        /// </summary>
        private List<Beyond.ViewEntity.TransportDetailDTOProduct> _ProductList;
        
        /// <summary>
        /// Addservice is a single string, not a list, and is separate from the AddValue amounts;
        /// setting one does not change the other.
        /// </summary>
        private string _Addservice;
        
        /// <summary>
        /// Ismerger is nullable, so it can be left unknown, unlike the plain bool HasInsure, which
        /// reads false until set.
        /// </summary>
        private System.Nullable<bool> _Ismerger;
        
        private List<Beyond.ViewEntity.TransportLogistic> _TransportLogistics;
        
        private bool _HasInsure;
        
        /// <summary>
        /// InsurePriceID is nullable and is not tied to HasInsure, so a true HasInsure with a null
        /// InsurePriceID is accepted.
        /// </summary>
        private System.Nullable<int> _InsurePriceID;
        
        /// <summary>
        /// DeclarePriceCurrencyCode starts as null even though DeclaredPrice starts as "0.00". It
        /// is also separate from CurrencyCode, so the declared amount can carry its own currency.
        /// </summary>
        private string _DeclarePriceCurrencyCode;
        
        /// <summary>
        /// ShowCarryButton, StoreageTimeOut and IsCarryPort are int flags that start at 0. No range
        /// is enforced, so values other than 0 and 1 are stored as given.
        /// </summary>
        private int _ShowCarryButton;
        
        private int _StoreageTimeOut;
        
        /// <summary>
        /// IsIdCard reads false until set; nothing in this class scans ProductList to work it out.
        /// </summary>
        private bool _IsIdCard;
        
        private int _ProductChannelID;
        
        private int _IsCarryPort;
        
        public int CanBeCancel
        {
            get
            {
                return this._CanBeCancel;
            }
            set
            {
                this._CanBeCancel = value;
            }
        }
        
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        public string OrderNo
        {
            get
            {
                return this._OrderNo;
            }
            set
            {
                this._OrderNo = value;
            }
        }
        
        public int IsTariffPayFlag
        {
            get
            {
                return this._IsTariffPayFlag;
            }
            set
            {
                this._IsTariffPayFlag = value;
            }
        }
        
        public string Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
            }
        }

        public string Costs
        {
            get
            {
                return _costs;
            }
            set
            {
                _costs = value;
            }
        }

        public string AddValueFirm
        {
            get
            {
                return _addValueFirm;
            }
            set
            {
                _addValueFirm = value;
            }
        }

        public string AddValueInventory
        {
            get
            {
                return _addValueInventory;
            }
            set
            {
                _addValueInventory = value;
            }
        }

        public string AddValueMerger
        {
            get
            {
                return _addValueMerger;
            }
            set
            {
                _addValueMerger = value;
            }
        }

        public string AddValueWarehouseRental
        {
            get
            {
                return _addValueWarehouseRental;
            }
            set
            {
                _addValueWarehouseRental = value;
            }
        }

        public string AddValueInsurance
        {
            get
            {
                return _addValueInsurance;
            }
            set
            {
                _addValueInsurance = value;
            }
        }

        public string AddValueInsured
        {
            get
            {
                return _addValueInsured;
            }
            set
            {
                _addValueInsured = value;
            }
        }

        public string AddValueTaxBill
        {
            get
            {
                return _addValueTaxBill;
            }
            set
            {
                _addValueTaxBill = value;
            }
        }

        public string DeclaredPrice
        {
            get
            {
                return _declaredPrice;
            }
            set
            {
                _declaredPrice = value;
            }
        }

        public string DeclarePriceCurrencyCode
        {
            get
            {
                return this._DeclarePriceCurrencyCode;
            }
            set
            {
                this._DeclarePriceCurrencyCode = value;
            }
        }

        public string TariffPrice
        {
            get
            {
                return _tariffPrice;
            }
            set
            {
                _tariffPrice = value;
            }
        }

        public string TotalCosts
        {
            get
            {
                return _totalCosts;
            }
            set
            {
                _totalCosts = value;
            }
        }

        public string TotalTariff
        {
            get
            {
                return _totalTariff;
            }
            set
            {
                _totalTariff = value;
            }
        }
        
        public int TariffPayFlag
        {
            get
            {
                return this._TariffPayFlag;
            }
            set
            {
                this._TariffPayFlag = value;
            }
        }
        
        public int OrderTypeFlag
        {
            get
            {
                return this._OrderTypeFlag;
            }
            set
            {
                this._OrderTypeFlag = value;
            }
        }
        
        public int StatusFlag
        {
            get
            {
                return this._StatusFlag;
            }
            set
            {
                this._StatusFlag = value;
            }
        }
        
        public int CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                this._CurrencyId = value;
            }
        }
        
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                this._CurrencyCode = value;
            }
        }
        
        public string OrderState
        {
            get
            {
                return this._OrderState;
            }
            set
            {
                this._OrderState = value;
            }
        }
        
        public int PayFlag
        {
            get
            {
                return this._PayFlag;
            }
            set
            {
                this._PayFlag = value;
            }
        }
        
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this._Remark = value;
            }
        }
        
        /// <summary>
        /// The setter stores the given list reference itself, so later changes made through the
        /// caller's list also show up here.
        /// </summary>
        public List<Beyond.ViewEntity.TransportDetailDTOProduct> ProductList
        {
            get
            {
                return this._ProductList;
            }
            set
            {
                this._ProductList = value;
            }
        }
        
        /// <summary>
        /// Comment:增值服务
        /// </summary>
        public string Addservice
        {
            get
            {
                return this._Addservice;
            }
            set
            {
                this._Addservice = value;
            }
        }
        
        public System.Nullable<bool> Ismerger
        {
            get
            {
                return this._Ismerger;
            }
            set
            {
                this._Ismerger = value;
            }
        }
        
        /// <summary>
        /// Comment:新版首页-物流轨迹
        /// </summary>
        public List<Beyond.ViewEntity.TransportLogistic> TransportLogistics
        {
            get
            {
                // Returns the stored list, or null if none was assigned. The list is handed out as
                // is, so callers can change its contents in place.
                return this._TransportLogistics;
            }
            set
            {
                this._TransportLogistics = value;
            }
        }
        
        /// <summary>
        /// Comment:是否保价
        /// </summary>
        public bool HasInsure
        {
            get
            {
                return this._HasInsure;
            }
            set
            {
                this._HasInsure = value;
            }
        }
        
        public System.Nullable<int> InsurePriceID
        {
            get
            {
                return this._InsurePriceID;
            }
            set
            {
                this._InsurePriceID = value;
            }
        }
        
        public int HasTariffImage
        {
            get
            {
                return _hasTariffImage;
            }
            set
            {
                _hasTariffImage = value;
            }
        }
        
        /// <summary>
        /// Comment:是否显示携带港口
        /// </summary>
        public int ShowCarryButton
        {
            get
            {
                return this._ShowCarryButton;
            }
            set
            {
                this._ShowCarryButton = value;
            }
        }
        
        /// <summary>
        /// Comment:仓储时间过期（1/过期 0/没过期）
        /// </summary>
        public int StoreageTimeOut
        {
            get
            {
                return this._StoreageTimeOut;
            }
            set
            {
                this._StoreageTimeOut = value;
            }
        }
        
        /// <summary>
        /// Comment:订单中是否含有身份证商品 false:不含有身份证商品 true：含有身份证商品
        /// </summary>
        public bool IsIdCard
        {
            get
            {
                return this._IsIdCard;
            }
            set
            {
                this._IsIdCard = value;
            }
        }
        
        /// <summary>
        /// ProductChannelID is a plain int that starts at 0; nothing in this class checks it
        /// against the product lines.
        /// </summary>
        public int ProductChannelID
        {
            get
            {
                return this._ProductChannelID;
            }
            set
            {
                this._ProductChannelID = value;
            }
        }
        
        public int IsCarryPort
        {
            get
            {
                return this._IsCarryPort;
            }
            set
            {
                this._IsCarryPort = value;
            }
        }
    }
}
