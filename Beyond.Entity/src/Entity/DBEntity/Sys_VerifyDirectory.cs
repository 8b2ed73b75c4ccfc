/*
 * Maps one Sys_VerifyDirectory row, a record of a verification's type, source, input data, result
 * and time, to a change-tracked entity. Setters store the new value and raise notifications when
 * it is null or differs from the old one; Id raises only OnPropertyChanged, and the rest also
 * raise OnMappingPropertyChanged. VerifyType and VerifyFromType go through SubStr(50), VerifyData
 * through SubStr(100), while ResultData is stored as given.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	///<summary>
	///实体类
	///version:1.0.1
	///code generate by codesmith
	///since time: 2017/10/26 15:37:12
	/// 验证字典表
	///Sys_VerifyDirectory
	///</summary>
	
	[TableMapping(Name = "Sys_VerifyDirectory",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	[Serializable]
	public class Sys_VerifyDirectory:BaseEntity
	{
		#region private members
		private int? _id;
		private int? _statusFlag;
		private string _verifyType;
		private string _VerifyFromType;
		private string _verifyData;
		private string _resultData;
		private DateTime? _verifyTime;
		#endregion
		#region public properties
		/// <summary>
		/// Auto-increment key; its setter reports changes only through OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get { return _id; }
			set {
					var old=_id;
					_id=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("Id",old,_id);}
				}
		}
		/// <summary>
		/// 1正常，-1删除
		///</summary>
		[ColumnMapping(Name="StatusFlag")]
		public int? StatusFlag
		{
			get { return _statusFlag; }
			set {
					var old=_statusFlag;
					_statusFlag=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("StatusFlag",old,_statusFlag);
					OnMappingPropertyChanged("StatusFlag",old,_statusFlag);
					}
				}
		}
		/// <summary>
		/// 验证类型（1.称重，2揽件，3派件，4揽派，5申报价格，6异常申报，7异常包裹，8库位管理，9收货打单巴枪扫描，10出库打单巴枪扫描，11搬仓出库巴枪扫描，12用户下单巴枪信息，13订单已打印面单巴枪扫描，14邮政？，15巴枪校验）
		///</summary>
		[ColumnMapping(Name="VerifyType")]
		public string VerifyType
		{
		    get { return _verifyType; }
			set {
					var old=_verifyType;
					// VerifyType is a string, so the numeric codes in its summary are stored as
					// text and are not checked here.
					_verifyType=value.SubStr(50);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("VerifyType",old,_verifyType);
					OnMappingPropertyChanged("VerifyType",old,_verifyType);
					}
				}
		}
		/// <summary>
		/// 验证来源类型（worker：Web后台页面，scanning：PDA扫描，api：API接口）
		///</summary>
		[ColumnMapping(Name="VerifyFromType")]
		public string VerifyFromType
		{
		    get { return _VerifyFromType; }
			set {
					var old=_VerifyFromType;
					// The source values listed in the summary are not checked; any string is
					// accepted after SubStr(50).
					_VerifyFromType=value.SubStr(50);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("VerifyFromType",old,_VerifyFromType);
					OnMappingPropertyChanged("VerifyFromType",old,_VerifyFromType);
					}
				}
		}
		/// <summary>
		/// 验证内容数据(入库的单号或者原样巴枪内容)
		///</summary>
		[ColumnMapping(Name="VerifyData")]
		public string VerifyData
		{
		    get { return _verifyData; }
			set {
					var old=_verifyData;
					_verifyData=value.SubStr(100);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("VerifyData",old,_verifyData);
					OnMappingPropertyChanged("VerifyData",old,_verifyData);
					}
				}
		}
		/// <summary>
		/// 验证结果（如：订单号，入库日志ID，异常件ID）
		///</summary>
		[ColumnMapping(Name="ResultData")]
		public string ResultData
		{
		    get { return _resultData; }
			set {
					var old=_resultData;
					// Unlike the other strings, ResultData is stored without SubStr, so the kept
					// value is exactly the one passed in and the change check compares the same
					// value that is stored.
					_resultData=value;
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("ResultData",old,_resultData);
					OnMappingPropertyChanged("ResultData",old,_resultData);
					}
				}
		}
		/// <summary>
		/// 验证时间
		///</summary>
		[ColumnMapping(Name="VerifyTime")]
		public DateTime? VerifyTime
		{
			get { return _verifyTime; }
			set {
					var old=_verifyTime;
					_verifyTime=value;
					// A null VerifyTime always raises both events, even when it was already null.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("VerifyTime",old,_verifyTime);
					OnMappingPropertyChanged("VerifyTime",old,_verifyTime);
					}
				}
		}
		#endregion
	}
}
