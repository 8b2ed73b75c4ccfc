/*
 * Carries the inputs for a freight charge estimate: who is charged, which warehouse and product,
 * weight and count, payment and coupon choices, added services and activity data. Almost every
 * member is a field-backed property with no logic, and the only behaviour lives in hasValue and
 * CreateEmpty. CreateEmpty builds a placeholder that holds an error message and -1 in its numeric
 * keys. hasValue reports whether the warehouse and product ids are both positive, so such a
 * placeholder always reads as having no value. Lists start as null, and unset DateTime members
 * hold DateTime.MinValue.
 */
using Beyond.Entity.DBEntity;
using System;
using System.Collections.Generic;

namespace Beyond.Param.Charging
{
    /// <summary>
    /// 获取运费估算的参数
    /// </summary>
    public class ChargingParam
    {
        /// <summary>
        /// 是否是渠道运费
        /// </summary>
        public bool IsRushPlusChannel { get; set;}

        /// <summary>
        /// True only when both ids are above zero. For example, WarehouseID 3 with ProductID 0
        /// gives false, and 3 with 7 gives true. A new instance has both at 0, so it reads false
        /// until both are set.
        /// </summary>
        public bool hasValue
        {
            get { return this.WarehouseID > 0 && this.ProductID > 0; }
        }

        /// <summary>
        /// 创建一个空document参数
        /// </summary>
        public static ChargingParam CreateEmpty(string errorMessage)
        {
            // Each member set below gets a sentinel value. Members that are not set, such as
            // CouponCode, CurrencyID or the lists, keep their defaults of null or 0.
            var rst = new ChargingParam();
            rst.OrderCode = string.Empty;
            // 1900-1-1 acts as a placeholder time, which differs from the DateTime.MinValue held
            // by the other unset dates.
            rst.ChargingTime = DateTime.Parse("1900-1-1");
            rst.ChargingModeNumber = -1;
            rst.ProvinceName = string.Empty;

            rst.hasRecordLog = false;

            // A value of -1 marks each id as absent. WarehouseID and ProductID at -1 make hasValue
            // return false.
            rst.UserID = -1;
            rst.GroupID = -1;
            rst.WarehouseID = -1;
            // Weight, unit and count also get -1, so a negative reading here means no data rather
            // than a measured value.
            rst.Weight = -1;
            rst.WeightUnit = -1;
            rst.MstCount = -1;
            rst.ProductID = -1;

            // The caller's message is kept exactly as given, null included, and is read back
            // through errorMessage.
            rst.errorMessage = errorMessage;
            return rst;
        }

        /// <summary>
        /// DiscountCouponCode and CouponCode have separate backing fields, so setting one leaves
        /// the other unchanged.
        /// </summary>
        private string _discountCouponCode;
        public string DiscountCouponCode
        {
            get { return _discountCouponCode; }
            set { _discountCouponCode = value; }
        }

        private string _orderCode;
        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }

        private DateTime _chargingTime;
        public DateTime ChargingTime
        {
            get { return _chargingTime; }
            set { _chargingTime = value; }
        }

        private DateTime _inwarehouseTime;
        /// <summary>
        /// 入库日期
        /// </summary>
        public DateTime InWarehouseTime
        {
            get { return _inwarehouseTime; }
            set { _inwarehouseTime = value; }
        }

        private decimal _chargingModeNumber;
        public decimal ChargingModeNumber
        {
            get { return _chargingModeNumber; }
            set { _chargingModeNumber = value; }
        }

        private string _provinceName;
        public string ProvinceName
        {
            get { return _provinceName; }
            set { _provinceName = value; }
        }

        private bool _hasRecordLog;
        public bool hasRecordLog
        {
            get { return _hasRecordLog; }
            set { _hasRecordLog = value; }
        }

        private int _UserID;
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        private string _userCode;
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }

        private int _GroupID;
        public int GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private int _WarehouseID;
        public int WarehouseID
        {
            get { return _WarehouseID; }
            set { _WarehouseID = value; }
        }

        private decimal _Weight;
        public decimal Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        private int _WeightUnit;
        public int WeightUnit
        {
            get { return _WeightUnit; }
            set { _WeightUnit = value; }
        }

        private int _mstCount;
        public int MstCount
        {
            get { return _mstCount; }
            set { _mstCount = value; }
        }

        private int _ProductID;
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }

        private int _CurrencyID;
        public int CurrencyID
        {
            get { return _CurrencyID; }
            set { _CurrencyID = value; }
        }

        private int _payID;
        public int PayID
        {
            get { return _payID; }
            set { _payID = value; }
        }

        private int _cardTypeID;
        public int CardTypeID
        {
            get { return _cardTypeID; }
            set { _cardTypeID = value; }
        }

        /// <summary>
        /// The backing field's name differs from the property name ActivityID, but both refer to
        /// the same stored value.
        /// </summary>
        private int _Aciton;
        public int ActivityID
        {
            get { return _Aciton; }
            set { _Aciton = value; }
        }

        private decimal _walletAmount;
        public decimal WalletAmount
        {
            get { return _walletAmount; }
            set { _walletAmount = value; }
        }

        private string _couponCode;
        public string CouponCode
        {
            get { return _couponCode; }
            set { _couponCode = value; }
        }

        /// <summary>
        /// Null until assigned, and CreateEmpty leaves it null, so null and an empty list are
        /// distinct states for callers.
        /// </summary>
        private List<string> _AddServiceList;
        public List<string> AddServiceList
        {
            get { return _AddServiceList; }
            set { _AddServiceList = value; }
        }

        private int _fromCheckCount;
        public int fromCheckCount
        {
            get { return _fromCheckCount; }
            set { _fromCheckCount = value; }
        }

        /// <summary>
        /// Holds Mem_ActivitySign entities from the Beyond.Entity.DBEntity namespace, which ties
        /// this parameter type to that entity model.
        /// </summary>
        private List<Mem_ActivitySign> _activitySignList;

        public List<Mem_ActivitySign> ActivitySignList
        {
            get { return _activitySignList; }
            set { _activitySignList = value; }
        }

        private string _errorMessage;
        /// <summary>
        /// 错误消息
        /// </summary>
        public string errorMessage
        {
            get { return this._errorMessage; }
            set { this._errorMessage = value; }
        }

        private int _carryPort;

        public int CarryPort
        {
            get { return _carryPort; }
            set { _carryPort = value; }
        }

        /// <summary>
        /// Stays at DateTime.MinValue unless it is assigned, and CreateEmpty does not set it.
        /// </summary>
        private DateTime _selfPickUpExpiredDate;

        /// <summary>
        /// 自提件免仓储费的最后日期
        /// </summary>
        public DateTime SelfPickupExpiredDate
        {
            get { return _selfPickUpExpiredDate; }
            set { _selfPickUpExpiredDate = value; }
        }

        /// <summary>
        /// Holds a list of int values rather than a single flag, and it is null until assigned.
        /// </summary>
        private List<int> _discountCoupons;
        /// <summary>
        /// 是否使用折扣券
        /// </summary>
        public List<int> DiscountCoupons
        {
            get { return _discountCoupons; }
            set { _discountCoupons = value; }
        }

        private int _destinationCountryID;

        /// <summary>
        /// 目的地国家ID
        /// </summary>
        public int DestinationCountryID
        {
            get { return _destinationCountryID; }
            set { _destinationCountryID = value; }
        }
        /// <summary>
        /// A list of TR_OrderRushRewardsData entries that is null until assigned and that
        /// CreateEmpty leaves null.
        /// </summary>
        private List<TR_OrderRushRewardsData> _rushRewardsList;
        /// <summary>
        /// 满减券数据
        /// </summary>
        public List<TR_OrderRushRewardsData> RushRewardsList
        {
            get { return _rushRewardsList; }
            set { _rushRewardsList = value; }
        }
    }
}
