/*
 * Holds the result of applying a discount scheme to one charge: the scheme id, name and value, the
 * amount before and after, the shared-algorithm and coupon/wallet flags, the rated-discount and
 * rush figures, and an error message. Each public property wraps a private auto-property of the
 * same name with an underscore, so the class stores values without computing any of them.
 * CreateEmpty builds the no-result form, and HasValue checks for a positive discounted amount, so
 * a CreateEmpty result always reports HasValue false.
 */
namespace Beyond.Param.Charging
{
    /// <summary>
    /// Many of its members share names and types with ChargingDetail: the discount id, name and
    /// value, the flags, and the rated and rush members. No conversion between the two classes is
    /// defined here.
    /// </summary>
    public class ResponseDiscountDetail
    {
        #region 折扣方案
        /// <summary> 折扣方案ID </summary>
        private int _discountID { get; set; }

        /// <summary> 折扣名称 </summary>
        private string _discountName { get; set; }

        /// <summary> 折扣方案值 </summary>
        private decimal _discountValue { get; set; }
        #endregion

        /// <summary> 折扣前 </summary>
        private decimal _originalCharging { get; set; }

        /// <summary> 折扣后 </summary>
        private decimal _discountedCharging { get; set; }

        /// <summary>共享算法 </summary>
        private int _agorithmTypeID { get; set; }

        /// <summary> 是否使用优惠券 </summary>
        private bool _useCouponFlag { get; set; }

        /// <summary> 是否使用余额 </summary>
        private bool _useWalletFlag { get; set; }

        /// <summary> 错误信息 </summary>
        private string _errorMessage { get; set; }

        /// <summary>
        /// 等级折扣后金额
        /// </summary>
        private decimal _ratedAmount { get; set; }

        /// <summary>等级折扣说明</summary>
        private string _ratedRemark { get; set; }

        /// <summary>等级id</summary>
        private int _ratedId { get; set; }
        /// <summary>紧急件 倍数</summary>
        private decimal _rushProductRated { get; set; }

        /// <summary>用于使用的紧急件等级费用抵用</summary>
        private decimal _rushRatedAmount { get; set; }

        /// <summary>
        /// 空返回
        /// </summary>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static ResponseDiscountDetail CreateEmpty(string errorMessage = "")
        {
            // DiscountValue is set to 1 while both charge amounts are 0. The rated and rush
            // members and all three flags keep their defaults (0, null or false). With
            // DiscountedCharging at 0, HasValue on the result is false.
            return new ResponseDiscountDetail
            {
                DiscountID = 0,
                DiscountedCharging = 0,
                DiscountName = "",
                DiscountValue = 1,
                ErrorMessage = errorMessage,
                OriginalCharging = 0
            };
        }

        #region 折扣方案属性 
        /// <summary> 折扣方案ID </summary>
        public int DiscountID
        {
            get { return _discountID; }
            set { _discountID = value; }
        }
        /// <summary> 折扣名称 </summary>
        public string DiscountName
        {
            get { return _discountName; }
            set { _discountName = value; }
        }
        /// <summary> 折扣方案值 </summary>
        public decimal DiscountValue
        {
            // Stored as given. The class never applies it to OriginalCharging, so
            // DiscountedCharging has to be set on its own.
            get { return _discountValue; }
            set { _discountValue = value; }
        }
        #endregion 折扣方案属性 

        /// <summary>
        /// 折扣前
        /// </summary>
        public decimal OriginalCharging
        {
            get { return _originalCharging; }
            set { _originalCharging = value; }
        }
        /// <summary>
        /// 折扣后
        /// </summary>
        public decimal DiscountedCharging
        {
            get { return _discountedCharging; }
            set { _discountedCharging = value; }
        }

        /// <summary> 共享算法 </summary>
        public int AgorithmTypeID
        {
            // A copy separate from the AgorithmTypeID on ResponseCharging and ChargingDetail.
            // Nothing here links them.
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
        /// <summary> 错误信息 </summary>
        public string ErrorMessage
        {
            // Independent of HasValue. A result can hold a message and a positive
            // DiscountedCharging at the same time.
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// 返回是否有值
        /// </summary>
        public bool HasValue
        {
            // Reads only DiscountedCharging: 0, as after CreateEmpty, gives false, and 12.50 gives
            // true. A charge discounted to exactly 0, or a negative one, also gives false.
            // OriginalCharging and ErrorMessage are not consulted.
            get { return this.DiscountedCharging > 0; }
        }
        /// <summary>
        /// 等级折扣后金额
        /// </summary>
        public decimal RatedAmount
        {
            // RatedAmount, RatedRemark and RatedId are stored independently, and CreateEmpty
            // leaves all three at their defaults.
            get { return _ratedAmount; }
            set { _ratedAmount = value; }
        }
        /// <summary>
        /// 等级折扣说明
        /// </summary>
        public string RatedRemark
        {
            get { return _ratedRemark; }
            set { _ratedRemark = value; }
        }

        /// <summary>等级ID </summary>
        public int RatedId
        {
            get { return _ratedId; }
            set { _ratedId = value; }
        }
        /// <summary>紧急件 倍数</summary>
        public decimal RushProductRated
        {
            // Stays 0 when never set, including on CreateEmpty results. Nothing here multiplies
            // any amount by it.
            get { return _rushProductRated; }
            set { _rushProductRated = value; }
        }
        /// <summary> 用于使用的紧急件等级费用抵用 </summary>
        public decimal RushRatedAmount
        {
            get { return _rushRatedAmount; }
            set { _rushRatedAmount = value; }
        }
    }
}
