/*
 * Holds one row of the Dis_Discount table as a serializable entity whose columns sit in nullable
 * backing fields behind mapped properties. Every setter stores the new value first. It then raises
 * OnPropertyChanged and, for every column except Id, OnMappingPropertyChanged, passing the boxed
 * old value and the stored field. The events fire when the input is null or not equal to the old
 * value, so a null assignment reports a change even over a null field. Name, Memo and CouponCode
 * pass through SubStr with limits of 200, 500 and 50 before they are stored.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The table mapping names Id as the primary key and sorts by Id descending by default. The
    /// empty constructor sets no field, so a new instance has every column null.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_Discount", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_Discount : BaseEntity
    {
        #region 成员变量
        /// <summary>
        /// 自增长Id
        /// </summary>
        private int? _id;
        /// <summary>
        /// 名称
        /// </summary>
        private string _name;
        /// <summary>
        /// 优惠类型
        /// </summary>
        private int? _discountTypeId;
        /// <summary>
        /// 优惠金额
        /// </summary>
        private decimal? _discount;
        /// <summary>
        /// 是否使用优惠券
        /// </summary>
        private bool? _useCouponFlag;
        /// <summary>
        /// 是否使用钱包余额
        /// </summary>
        private bool? _useWalletFlag;
        /// <summary>
        /// 优惠方式(1固定金额,2百分比)
        /// </summary>
        private int? _agorithmTypeID;
        /// <summary>
        /// 生效开始时间
        /// </summary>
        private DateTime? _beginTime;
        /// <summary>
        /// 生效结束时间
        /// </summary>
        private DateTime? _endTime;
        /// <summary>
        /// 排序号
        /// </summary>
        private int? _orderBy;
        /// <summary>
        /// 备注
        /// </summary>
        private string _memo;
        /// <summary>
        /// 状态标志(0-禁用,1-启用)
        /// </summary>
        private int? _statusFlag;
        /// <summary>
        /// CreateUser
        /// </summary>
        private int? _createUser;
        /// <summary>
        /// CreateTime
        /// </summary>
        private DateTime? _createTime;
        /// <summary>
        /// DeleteUser
        /// </summary>
        private int? _deleteUser;
        /// <summary>
        /// DeleteTime
        /// </summary>
        private DateTime? _deleteTime;
        /// <summary>
        /// 优惠券代码
        /// </summary>
        private string _couponCode;
        /// <summary>
        /// 是否需要兑换优惠券
        /// </summary>
        private bool? _applyCoupon;
        #endregion
        #region 构造函数
        /// <summary>
        /// 类[Dis_Discount]构造函数
        /// </summary>
        public Dis_Discount()
        {
        }
        #endregion
        #region 属性
        /// <summary>
        /// 自增长Id
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            // Id is the AutoIncrement key, and its setter raises only OnPropertyChanged, never
            // OnMappingPropertyChanged, unlike every other column here. Changing Id from 7 to 8
            // raises that one event with old value 7 and new value 8.
            set { object oldValue=_id; _id=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Id",oldValue,_id);} }
        }
        /// <summary>
        /// 名称
        /// </summary>
        [ColumnMapping(Name = "Name")]
        public string Name
        {
            get { return _name; }
            // The field receives value.SubStr(200), but the change test compares the raw input,
            // not the stored result, with the old field, and the events carry the stored result as
            // the new value. Because the null test comes first, Equals is never called on a null
            // input.
            set { object oldValue=_name; _name=value.SubStr(200);if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Name",oldValue,_name);OnMappingPropertyChanged("Name",oldValue,_name);} }
        }
        /// <summary>
        /// 优惠类型
        /// </summary>
        [ColumnMapping(Name = "DiscountTypeId")]
        public int? DiscountTypeId
        {
            get { return _discountTypeId; }
            // Nullable int equality compares the wrapped number with the boxed old value. Setting
            // 3 over 3 raises nothing, and 3 to 4 raises OnPropertyChanged then
            // OnMappingPropertyChanged with old 3 and new 4. Null over null still raises both
            // because of the null test.
            set { object oldValue=_discountTypeId; _discountTypeId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DiscountTypeId",oldValue,_discountTypeId);OnMappingPropertyChanged("DiscountTypeId",oldValue,_discountTypeId);} }
        }
        /// <summary>
        /// 优惠金额
        /// </summary>
        [ColumnMapping(Name = "Discount")]
        public decimal? Discount
        {
            get { return _discount; }
            // Decimal equality ignores scale, so replacing 1.0 with 1.00 stores 1.00 yet raises no
            // event. The field is assigned before the test, so it changes whether or not anyone is
            // told.
            set { object oldValue=_discount; _discount=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Discount",oldValue,_discount);OnMappingPropertyChanged("Discount",oldValue,_discount);} }
        }
        /// <summary>
        /// 是否使用优惠券
        /// </summary>
        [ColumnMapping(Name = "UseCouponFlag")]
        public bool? UseCouponFlag
        {
            get { return _useCouponFlag; }
            // A bool? flag has three states. Null to false raises both events because false does
            // not equal a null old value, while false to false raises none.
            set { object oldValue=_useCouponFlag; _useCouponFlag=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("UseCouponFlag",oldValue,_useCouponFlag);OnMappingPropertyChanged("UseCouponFlag",oldValue,_useCouponFlag);} }
        }
        /// <summary>
        /// 是否使用钱包余额
        /// </summary>
        [ColumnMapping(Name = "UseWalletFlag")]
        public bool? UseWalletFlag
        {
            get { return _useWalletFlag; }
            // This flag is set independently of UseCouponFlag, and neither setter reads the other.
            set { object oldValue=_useWalletFlag; _useWalletFlag=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("UseWalletFlag",oldValue,_useWalletFlag);OnMappingPropertyChanged("UseWalletFlag",oldValue,_useWalletFlag);} }
        }
        /// <summary>
        /// 优惠方式(1固定金额,2百分比)
        /// </summary>
        [ColumnMapping(Name = "AgorithmTypeID")]
        public int? AgorithmTypeID
        {
            get { return _agorithmTypeID; }
            // Any int is stored, including values outside those listed in the field comment,
            // because the setter does no range check.
            set { object oldValue=_agorithmTypeID; _agorithmTypeID=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("AgorithmTypeID",oldValue,_agorithmTypeID);OnMappingPropertyChanged("AgorithmTypeID",oldValue,_agorithmTypeID);} }
        }
        /// <summary>
        /// 生效开始时间
        /// </summary>
        [ColumnMapping(Name = "BeginTime")]
        public DateTime? BeginTime
        {
            get { return _beginTime; }
            // DateTime equality compares ticks only, so a value with the same ticks but a
            // different Kind replaces the field without raising events.
            set { object oldValue=_beginTime; _beginTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("BeginTime",oldValue,_beginTime);OnMappingPropertyChanged("BeginTime",oldValue,_beginTime);} }
        }
        /// <summary>
        /// 生效结束时间
        /// </summary>
        [ColumnMapping(Name = "EndTime")]
        public DateTime? EndTime
        {
            get { return _endTime; }
            // EndTime is set on its own. Nothing here keeps it after BeginTime, and either end may
            // stay null.
            set { object oldValue=_endTime; _endTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("EndTime",oldValue,_endTime);OnMappingPropertyChanged("EndTime",oldValue,_endTime);} }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        [ColumnMapping(Name = "OrderBy")]
        public int? OrderBy
        {
            get { return _orderBy; }
            // This sort number is an ordinary column; the default ordering in the class attribute
            // uses Id, not this value.
            set { object oldValue=_orderBy; _orderBy=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("OrderBy",oldValue,_orderBy);OnMappingPropertyChanged("OrderBy",oldValue,_orderBy);} }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [ColumnMapping(Name = "Memo")]
        public string Memo
        {
            get { return _memo; }
            // Memo is cut through SubStr(500) before it is stored. As with Name, the comparison
            // uses the raw input while the events report the stored text.
            set { object oldValue=_memo; _memo=value.SubStr(500);if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Memo",oldValue,_memo);OnMappingPropertyChanged("Memo",oldValue,_memo);} }
        }
        /// <summary>
        /// 状态标志(0-禁用,1-启用)
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public int? StatusFlag
        {
            get { return _statusFlag; }
            // No check limits the flag to the two states in its comment, so any int, or null, is
            // stored and reported.
            set { object oldValue=_statusFlag; _statusFlag=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("StatusFlag",oldValue,_statusFlag);OnMappingPropertyChanged("StatusFlag",oldValue,_statusFlag);} }
        }
        /// <summary>
        /// CreateUser
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set { object oldValue=_createUser; _createUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateUser",oldValue,_createUser);OnMappingPropertyChanged("CreateUser",oldValue,_createUser);} }
        }
        /// <summary>
        /// CreateTime
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // The audit columns get no default time or user here, so CreateTime stays null until a
            // caller assigns it.
            set { object oldValue=_createTime; _createTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateTime",oldValue,_createTime);OnMappingPropertyChanged("CreateTime",oldValue,_createTime);} }
        }
        /// <summary>
        /// DeleteUser
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set { object oldValue=_deleteUser; _deleteUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteUser",oldValue,_deleteUser);OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);} }
        }
        /// <summary>
        /// DeleteTime
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // DeleteUser and DeleteTime have independent setters, so either can be filled without
            // the other.
            set { object oldValue=_deleteTime; _deleteTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteTime",oldValue,_deleteTime);OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);} }
        }
        /// <summary>
        /// 优惠券代码
        /// </summary>
        [ColumnMapping(Name = "CouponCode")]
        public string CouponCode
        {
            get { return _couponCode; }
            // CouponCode has the shortest limit in this class, SubStr(50), and the events carry
            // the stored code as the new value.
            set { object oldValue=_couponCode; _couponCode=value.SubStr(50);if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CouponCode",oldValue,_couponCode);OnMappingPropertyChanged("CouponCode",oldValue,_couponCode);} }
        }
        /// <summary>
        /// 是否需要兑换优惠券
        /// </summary>
        [ColumnMapping(Name = "ApplyCoupon")]
        public bool? ApplyCoupon
        {
            get { return _applyCoupon; }
            // ApplyCoupon is not tied to UseCouponFlag or CouponCode; setting it neither reads nor
            // changes them.
            set { object oldValue=_applyCoupon; _applyCoupon=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("ApplyCoupon",oldValue,_applyCoupon);OnMappingPropertyChanged("ApplyCoupon",oldValue,_applyCoupon);} }
        }
        #endregion
    }
}
