/*
 * Maps one row of the Sys_RushRewardsConfig table to a change-tracked entity, and adds a constants
 * class with code strings and two factory methods for refund lookup tables. Every setter reads the
 * old field value, stores the new one, and raises the BaseEntity change hooks only when the new
 * value is null or differs from the old one. Id raises only OnPropertyChanged, while every other
 * property also raises OnMappingPropertyChanged after it. String properties pass the incoming
 * value through SubStr with a per-column number before storing it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System.Collections.Generic;

namespace Beyond.Entity.DBEntity
{
	///<summary>
	///实体类
	///version:1.0.1
	///code generate by codesmith
	///since time: 2017/11/6 14:35:07
	/// 押金配置表
	///Sys_RushRewardsConfig
	///</summary>
	
	[TableMapping(Name = "Sys_RushRewardsConfig",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	[Serializable]
	public class Sys_RushRewardsConfig:BaseEntity
	{
		#region private members
		/// <summary>
		/// 押金ID
		/// </summary>
		private int? _id;
		/// <summary>
		/// 系统编码
		/// </summary>
		private string _systemCode;
		/// <summary>
		/// 名称
		/// </summary>
		private string _name;
		/// <summary>
		/// 押金比例
		/// </summary>
		private decimal? _rate;
		/// <summary>
		/// 开始时间
		/// </summary>
		private DateTime? _stratTime;
		/// <summary>
		/// 结束时间
		/// </summary>
		private DateTime? _endTime;
		/// <summary>
		/// 状态(1正常,-1删除)
		/// </summary>
		private int? _statusFlag;
		/// <summary>
		/// 备注
		/// </summary>
		private string _remark;
		/// <summary>
		/// 创建人
		/// </summary>
		private int? _createUser;
		/// <summary>
		/// 创建时间
		/// </summary>
		private DateTime? _createTime;
		/// <summary>
		/// 删除人
		/// </summary>
		private int? _deleteUser;
		/// <summary>
		/// 删除时间
		/// </summary>
		private DateTime? _deleteTime;
		#endregion
		#region public properties
		/// <summary>
		/// 押金ID
		///</summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get { return _id; }
			set {
					// Reading the old value before the assignment lets the notifications receive
					// both the previous and the new value; swapping these two lines would pass the
					// new value as old.
					var old=_id;
					_id=value;
					// A null value always raises, even when the field was already null, so
					// assigning null twice notifies twice; a non-null value raises only when it
					// differs, e.g. 5 then 5 raises once. Only OnPropertyChanged is called, so the
					// auto-increment key is never reported through OnMappingPropertyChanged.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("Id",old,_id);}
				}
		}
		/// <summary>
		/// 系统编码
		///</summary>
		[ColumnMapping(Name="SystemCode")]
		public string SystemCode
		{
		    get { return _systemCode; }
			set {
					var old=_systemCode;
					// The stored value is the SubStr(4000) result, but the check below compares
					// the raw value against old, so whenever SubStr returns something other than
					// value the two differ and every set raises.
					_systemCode=value.SubStr(4000);
					// Testing value==null first keeps Equals from being called on null, and any
					// null assignment raises both notifications.
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("SystemCode",old,_systemCode);
					// Every mapped column raises this second notification after OnPropertyChanged,
					// in that order.
					OnMappingPropertyChanged("SystemCode",old,_systemCode);
					}
				}
		}
		/// <summary>
		/// 名称
		///</summary>
		[ColumnMapping(Name="Name")]
		public string Name
		{
		    get { return _name; }
			set {
					var old=_name;
					_name=value.SubStr(50);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("Name",old,_name);
					OnMappingPropertyChanged("Name",old,_name);
					}
				}
		}
		/// <summary>
		/// 押金比例
		///</summary>
		[ColumnMapping(Name="Rate")]
		public decimal? Rate
		{
			get { return _rate; }
			set {
					var old=_rate;
					_rate=value;
					// For example, Rate set from 0.10 to 0.10 raises nothing, 0.10 to 0.20 raises
					// both events with old 0.10 and new 0.20, and null raises even when Rate was
					// already null.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("Rate",old,_rate);
					OnMappingPropertyChanged("Rate",old,_rate);
					}
				}
		}
		/// <summary>
		/// 开始时间
		///</summary>
		[ColumnMapping(Name="StratTime")]
		public DateTime? StratTime
		{
			get { return _stratTime; }
			set {
					var old=_stratTime;
					_stratTime=value;
					// StratTime and EndTime are set independently; nothing here checks that the
					// start comes before the end.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("StratTime",old,_stratTime);
					OnMappingPropertyChanged("StratTime",old,_stratTime);
					}
				}
		}
		/// <summary>
		/// 结束时间
		///</summary>
		[ColumnMapping(Name="EndTime")]
		public DateTime? EndTime
		{
			get { return _endTime; }
			set {
					var old=_endTime;
					_endTime=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("EndTime",old,_endTime);
					OnMappingPropertyChanged("EndTime",old,_endTime);
					}
				}
		}
		/// <summary>
		/// 状态(1正常,-1删除)
		///</summary>
		[ColumnMapping(Name="StatusFlag")]
		public int? StatusFlag
		{
			get { return _statusFlag; }
			set {
					var old=_statusFlag;
					_statusFlag=value;
					// Any int is accepted; the 1 and -1 meanings in the summary are not enforced
					// by the setter.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("StatusFlag",old,_statusFlag);
					OnMappingPropertyChanged("StatusFlag",old,_statusFlag);
					}
				}
		}
		/// <summary>
		/// 备注
		///</summary>
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
		    get { return _remark; }
			set {
					var old=_remark;
					_remark=value.SubStr(500);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("Remark",old,_remark);
					OnMappingPropertyChanged("Remark",old,_remark);
					}
				}
		}
		/// <summary>
		/// 创建人
		///</summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get { return _createUser; }
			set {
					var old=_createUser;
					_createUser=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("CreateUser",old,_createUser);
					OnMappingPropertyChanged("CreateUser",old,_createUser);
					}
				}
		}
		/// <summary>
		/// 创建时间
		///</summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set {
					var old=_createTime;
					_createTime=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("CreateTime",old,_createTime);
					OnMappingPropertyChanged("CreateTime",old,_createTime);
					}
				}
		}
		/// <summary>
		/// 删除人
		///</summary>
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set {
					var old=_deleteUser;
					_deleteUser=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("DeleteUser",old,_deleteUser);
					OnMappingPropertyChanged("DeleteUser",old,_deleteUser);
					}
				}
		}
		/// <summary>
		/// 删除时间
		///</summary>
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set {
					var old=_deleteTime;
					_deleteTime=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("DeleteTime",old,_deleteTime);
					OnMappingPropertyChanged("DeleteTime",old,_deleteTime);
					}
				}
		}
		#endregion
	}
	
	/// const
	[Serializable]
	public class Sys_RushRewardsConfigConst
	{
		#region 押金系统编码
		/// 抢购押金
		public const string RushProduct = "RushEarnestMoney";
        /// 使用抢购转运单地址
        public const string UseRushAddress = "UseRushAddress";
        /// 未入仓前开始计费
        public const string BeforInWarehouse = "BeforInWarehouse";
        /// 无标签问题件
        public const string NoTagProblem = "NoTagProblem";
        /// 用户欠费
        public const string PayBeforCustoms = "PayBeforCustoms";
        #endregion

        #region 退款类型
        /// <summary>退款类型</summary>
        public static Dictionary<string, string> DictRefundType()
		{
			// A new dictionary is built on every call, so a caller can change the returned
			// instance without affecting later callers; the default comparer makes key lookups
			// exact and case-sensitive.
			var dict = new Dictionary<string, string>();
			// Add throws ArgumentException on a duplicate key, so each new entry here needs a key
			// not already present.
			dict.Add("Aplipay", "支付宝");
            dict.Add("Bank", "银行");
			return dict;
		}
        #endregion

        #region 退款银行
        /// <summary>退款银行</summary>
        public static Dictionary<string, string> DictRefundBank()
        {
            // Built fresh per call like DictRefundType, with eight code keys mapped to display
            // names; the same duplicate-key rule applies to every Add below.
            var dict = new Dictionary<string, string>();
            dict.Add("ICBC", "中国工商银行");
            dict.Add("ABC", "中国农业银行");
            dict.Add("CCB", "中国建设银行");
            dict.Add("BOC", "中国银行");
            dict.Add("CMB", "招商银行");
            dict.Add("BCM", "交通银行");
            dict.Add("CEB", "中国光大银行");
            dict.Add("PBC", "中国人民银行");
            return dict;
        }
        #endregion
    }
}
