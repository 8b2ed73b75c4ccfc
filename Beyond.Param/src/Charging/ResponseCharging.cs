/*
 * Holds the outcome of an order charge calculation in two plain data classes: ResponseCharging for
 * the order-wide totals, currency, coupon and wallet figures, and ChargingDetail for each charge
 * line kept in its ChargingList. Each wrapped public property reads and writes a private
 * auto-property of the same name with a leading underscore, so both names share one stored value.
 * Apart from HasValue, neither class computes anything: every total, discount and flag is exactly
 * what the builder assigned. CreateEmpty produces the failure form, and HasValue reports whether
 * any charge line exists.
 */
using System.Collections.Generic;

namespace Beyond.Param.Charging
{
    /// <summary>
    /// 订单计费返回参数
    /// </summary>
    public class ResponseCharging
    {
        /// <summary> 共计费金额</summary>
        private Dictionary<int, decimal> _amountDic { get; set; }

        /// <summary> 计费明细（组合） </summary>
        private List<ChargingDetail> _chargingList { get; set; }

        /// <summary> 计费明细（运费） </summary>
        private List<Entity.DBEntity.PRI_PriceFreightValue> _priceFreightValues { get; set; }

        /// <summary>币制</summary>
        private int _currencyID { get; set; }

        /// <summary> 共享算法 </summary>
        private int _agorithmTypeID { get; set; }

        /// <summary> 是否使用优惠券 </summary>
        private bool _useCouponFlag { get; set; }

        /// <summary> 是否使用余额 </summary>
        private bool _useWalletFlag { get; set; }

        /// <summary> 计费总计（计算优惠之前）</summary>
        private decimal _totalAmount { get; set; }

        /// <summary>
        /// 空返回
        /// </summary>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        public static ResponseCharging CreateEmpty(string errorMsg)
        {
            // Only ChargingList, CurrencyID and ErrorMsg are set here. AmountDic,
            // PriceFreightValues and DiscountCoupons stay null, every decimal stays 0, and both
            // flags stay false. Assigning an empty list instead of leaving it null lets HasValue
            // run on this result and return false. A CurrencyID of -1 differs from the 0 that a
            // plainly constructed instance would carry.
            return new ResponseCharging
            {
                ChargingList = new List<ChargingDetail>(),
                CurrencyID = -1,
                ErrorMsg = errorMsg
            };
        }

        /// <summary> 共计费金额</summary>
        public Dictionary<int, decimal> AmountDic
        {
            // The key is an int and the value a decimal amount. Nothing in this class fills or
            // checks the dictionary. It is null unless a caller assigns one, and that includes
            // every result from CreateEmpty.
            get { return _amountDic; }
            set { _amountDic = value; }
        }

        /// <summary> 计费明细（组合） </summary>
        public List<ChargingDetail> ChargingList
        {
            // HasValue reads Count on this list, so the list must be assigned before HasValue is
            // read. CreateEmpty assigns an empty list, but new ResponseCharging() on its own
            // leaves it null.
            get { return _chargingList; }
            set { _chargingList = value; }
        }

        /// <summary> 计费明细（运费） </summary>
        public List<Entity.DBEntity.PRI_PriceFreightValue> PriceFreightValues
        {
            // Holds PRI_PriceFreightValue entity rows as they are, separate from the
            // ChargingDetail lines in ChargingList. It stays null until assigned.
            get { return _priceFreightValues; }
            set { _priceFreightValues = value; }
        }

        /// <summary>币制</summary>
        public int CurrencyID
        {
            // CreateEmpty stores -1 here. An instance that was never set reads 0 instead.
            get { return _currencyID; }
            set { _currencyID = value; }
        }

        /// <summary> 共享算法 </summary>
        public int AgorithmTypeID
        {
            // ChargingDetail and ResponseDiscountDetail each have an AgorithmTypeID with the same
            // name and type. This class keeps its own copy, and nothing here keeps the three in
            // step.
            get { return _agorithmTypeID; }
            set { _agorithmTypeID = value; }
        }

        /// <summary> 是否使用优惠券 </summary>
        public bool UseCouponFlag
        {
            // A stored flag only. Setting it does not change CouponValue or any total in this
            // class.
            get { return _useCouponFlag; }
            set { _useCouponFlag = value; }
        }

        /// <summary> 是否使用余额 </summary>
        public bool UseWalletFlag
        {
            // A stored flag only. Setting it does not change WalletAmount or WalletAmountDiscount.
            get { return _useWalletFlag; }
            set { _useWalletFlag = value; }
        }

        /// <summary> 计费总计（计算优惠之前）</summary>
        public decimal TotalAmount
        {
            // Not derived from ChargingList or AmountDic. The value is whatever the builder
            // assigns, and it stays 0 in a CreateEmpty result.
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary> 折扣后金额 </summary>
        public decimal TotalAmountDiscount
        {
            // Auto-implemented, unlike the wrapped members above, but it reads and writes the same
            // way. It is not computed from TotalAmount or any discount field.
            get; set;
        }

        /// <summary> 暂估最高折扣</summary>
        public decimal DiscountMax
        {
            get; set;
        }

        /// <summary> 暂估最多抵用 </summary>
        public decimal DiscountMore
        {
            get; set;
        }

        /// <summary> 余额抵用金额（费用可用最大余额抵用值） </summary>
        public decimal WalletAmount
        {
            // Stored as given. WalletAmountDiscount below is not worked out from TotalAmount and
            // this value inside the class, so both must be set by the builder.
            get; set;
        }

        /// <summary> 扣减余额后金额 </summary>
        public decimal WalletAmountDiscount
        {
            get; set;
        }

        /// <summary>优惠券抵用值 </summary>
        public decimal CouponValue
        {
            get;set;
        }

        /// <summary>错误返回 </summary>
        public string ErrorMsg
        {
            get;set;
        }

        /// <summary>优惠券 </summary>
        public List<int> DiscountCoupons
        {
            // A list of int values that is null unless assigned, including on CreateEmpty results.
            // Enumerating it therefore needs a null check first.
            get; set;
        }
        public bool HasValue
        {
            // True only when at least one line exists: a list holding one ChargingDetail has Count
            // 1, which gives true, and the CreateEmpty list has Count 0, which gives false.
            // ErrorMsg and the totals are not consulted, so a result can carry an ErrorMsg and
            // still report true.
            get { return this.ChargingList.Count > 0; }
        }
    }

    /// <summary>
    /// 计费明细
    /// </summary>
    public class ChargingDetail
    {
        /// <summary> 计费类型id </summary>
        private int _chargingTypeID { get; set; }

        /// <summary> 计费类型名称 </summary>
        private string _chargingTypeName { get; set; }

        /// <summary> 计费金额 </summary>
        private decimal _chargingValue { get; set; }

        /// <summary> 计费优惠策略 </summary>
        private int _discountID { get; set; }

        /// <summary> 计费优惠名称 </summary>
        private string _discountName { get; set; }

        /// <summary> 计费优惠 </summary>
        private decimal _discountValue { get; set; }

        /// <summary>计费优惠后金额</summary>
        private decimal _charingDiscountValue { get; set; }

        /// <summary>共享算法 </summary>
        private int _agorithmTypeID { get; set; }

        /// <summary> 是否使用优惠券 </summary>
        private bool _useCouponFlag { get; set; }

        /// <summary> 是否使用余额 </summary>
        private bool _useWalletFlag { get; set; }

        /// <summary> 是否仅首重+续重模式 </summary>
        private bool _isLadderPricing { get; set; }

        /// <summary> 首重价 </summary>
        private decimal _firstWeightPrice { get; set; }

        /// <summary> 续重价 </summary>
        private decimal _continuousWeightPrice { get; set; }

        /// <summary> 阶梯计价说明 </summary>
        private string _ladderPricingRemark { get; set; }

        /// <summary>等级折扣后金额</summary>
        private decimal _ratedAmount { get; set; }

        /// <summary>等级折扣说明</summary>
        private string _ratedRemark { get; set; }

        /// <summary>等级id</summary>
        private int _ratedId { get; set; }

        /// <summary>用于使用的免首重次数</summary>
        private int _freeOrderRecordId { get; set; }

        /// <summary>紧急件 倍数</summary>
        private decimal _rushProductRated { get; set; }

        /// <summary>用于使用的紧急件等级费用抵用</summary>
        private decimal _rushRatedAmount { get; set; }

        /// <summary>用于使用的紧急件获得奖励</summary>
        private List<Entity.DBEntity.TR_OrderRushRewardsData> _rushRatedDetailList { get; set; }
        /// <summary>
        /// 计费类型id
        /// </summary>
        public int ChargingTypeID
        {
            // Set separately from ChargingTypeName. Nothing checks that the name matches this id.
            get { return _chargingTypeID; }
            set { _chargingTypeID = value; }
        }
        /// <summary> 计费类型名称 </summary>
        public string ChargingTypeName
        {
            get { return _chargingTypeName; }
            set { _chargingTypeName = value; }
        }
        /// <summary> 计费金额 </summary>
        public decimal ChargingValue
        {
            // ChargingValue, DiscountValue and CharingDiscountValue are three independent stored
            // amounts. None is derived from the others here, so each must be assigned when the
            // line is built.
            get { return _chargingValue; }
            set { _chargingValue = value; }
        }
        /// <summary> 计费优惠策略 </summary>
        public int DiscountID
        {
            // DiscountID, DiscountName and DiscountValue use the same names and types as the
            // members in ResponseDiscountDetail. This class defines no copy between the two.
            get { return _discountID; }
            set { _discountID = value; }
        }
        /// <summary> 计费优惠名称 </summary>
        public string DiscountName
        {
            get { return _discountName; }
            set { _discountName = value; }
        }
        /// <summary> 计费优惠 </summary>
        public decimal DiscountValue
        {
            get { return _discountValue; }
            set { _discountValue = value; }
        }
        /// <summary>
        /// 计费优惠后金额
        /// </summary>
        public decimal CharingDiscountValue
        {
            get { return _charingDiscountValue; }
            set { _charingDiscountValue = value; }
        }
        /// <summary>
        /// 共享算法 
        /// </summary>
        public int AgorithmTypeID
        {
            get { return _agorithmTypeID; }
            set { _agorithmTypeID = value; }
        }
        /// <summary> 是否使用优惠券 </summary>
        public bool UseCouponFlag
        {
            get { return _useCouponFlag; }
            set { _useCouponFlag = value; }
        }
        /// <summary> 是否使用余额 </summary>
        public bool UseWalletFlag
        {
            get { return _useWalletFlag; }
            set { _useWalletFlag = value; }
        }
        /// <summary> 是否仅首重+续重模式 </summary>
        public bool IsLadderPricing
        {
            // A plain flag. FirstWeightPrice and ContinuousWeightPrice keep whatever was assigned,
            // whether the flag is true or false.
            get { return _isLadderPricing; }
            set { _isLadderPricing = value; }
        }
        /// <summary> 首重价 </summary>
        public decimal FirstWeightPrice
        {
            get { return _firstWeightPrice; }
            set { _firstWeightPrice = value; }
        }
        /// <summary> 续重价 </summary>
        public decimal ContinuousWeightPrice
        {
            get { return _continuousWeightPrice; }
            set { _continuousWeightPrice = value; }
        }
        /// <summary> 阶梯计价说明 </summary>
        public string LadderPricingRemark
        {
            get { return _ladderPricingRemark; }
            set { _ladderPricingRemark = value; }
        }
        /// <summary> 等级折扣后金额 </summary>
        public decimal RatedAmount
        {
            // RatedAmount, RatedRemark and RatedId are held independently. RatedRemark stays null
            // and the other two stay 0 until the builder sets them.
            get { return _ratedAmount; }
            set { _ratedAmount = value; }
        }
        /// <summary> 等级折扣说明 </summary>
        public string RatedRemark
        {
            get { return _ratedRemark; }
            set { _ratedRemark = value; }
        }
        /// <summary> 等级id</summary>
        public int RatedId
        {
            get { return _ratedId; }
            set { _ratedId = value; }
        }
        /// <summary>用于使用免首重次数 </summary>
        public int FreeOrderRecordId
        {
            // An int that stays 0 when no record is assigned. This class does not separate that
            // case from an explicit 0.
            get { return _freeOrderRecordId; }
            set { _freeOrderRecordId = value; }
        }
        /// <summary>紧急件 倍数</summary>
        public decimal RushProductRated
        {
            // Read together with RushRatedAmount and RushRatedDetailList, but all three are stored
            // separately and nothing here scales one by another.
            get { return _rushProductRated; }
            set { _rushProductRated = value; }
        }
        /// <summary> 用于使用的紧急件等级费用抵用 </summary>
        public decimal RushRatedAmount
        {
            get { return _rushRatedAmount; }
            set { _rushRatedAmount = value; }
        }
        /// <summary>用于使用的紧急件获得奖励</summary>
        public List<Entity.DBEntity.TR_OrderRushRewardsData> RushRatedDetailList
        {
            // Null until assigned. A line built without rush data keeps null here, not an empty
            // list.
            get { return _rushRatedDetailList; }
            set { _rushRatedDetailList = value; }
        }
    }
}
