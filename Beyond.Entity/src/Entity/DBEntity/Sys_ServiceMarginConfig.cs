/*
 * Maps one row of the Sys_ServiceMarginConfig table, holding a service code, name and amount with
 * audit fields, to an entity whose setters report changes to BaseEntity. Each setter saves the old
 * field value, stores the new one and raises notifications when the new value is null or not equal
 * to the old one. Id raises only OnPropertyChanged; all other properties raise OnPropertyChanged
 * and then OnMappingPropertyChanged. ServiceCode and ServiceName pass through SubStr(50) and
 * Remark through SubStr(500) before being stored.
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
	///since time: 2017/11/6 14:41:37
	/// 服务押金配置表
	///Sys_ServiceMarginConfig
	///</summary>
	
	[TableMapping(Name = "Sys_ServiceMarginConfig",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	[Serializable]
	public class Sys_ServiceMarginConfig:BaseEntity
	{
		#region private members
		/// <summary>
		/// 服务押金ID
		/// </summary>
		private int? _id;
		/// <summary>
		/// 服务编码
		/// </summary>
		private string _serviceCode;
		/// <summary>
		/// 服务名称
		/// </summary>
		private string _serviceName;
		/// <summary>
		/// 押金金额
		/// </summary>
		private decimal? _serviceAmount;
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
		/// 服务押金ID
		///</summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public int? Id
		{
			get { return _id; }
			set {
					var old=_id;
					_id=value;
					// The key fires on null or on change, e.g. 7 then 7 raises once and null then
					// null raises twice, and it never raises OnMappingPropertyChanged.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("Id",old,_id);}
				}
		}
		/// <summary>
		/// 服务编码
		///</summary>
		[ColumnMapping(Name="ServiceCode")]
		public string ServiceCode
		{
		    get { return _serviceCode; }
			set {
					var old=_serviceCode;
					// The check on the next line compares the raw value, not this SubStr result,
					// against the old stored value.
					_serviceCode=value.SubStr(50);
					// Checking value==null first keeps Equals from running on null, so assigning
					// null always notifies.
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("ServiceCode",old,_serviceCode);
					OnMappingPropertyChanged("ServiceCode",old,_serviceCode);
					}
				}
		}
		/// <summary>
		/// 服务名称
		///</summary>
		[ColumnMapping(Name="ServiceName")]
		public string ServiceName
		{
		    get { return _serviceName; }
			set {
					var old=_serviceName;
					_serviceName=value.SubStr(50);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("ServiceName",old,_serviceName);
					OnMappingPropertyChanged("ServiceName",old,_serviceName);
					}
				}
		}
		/// <summary>
		/// 押金金额
		///</summary>
		[ColumnMapping(Name="ServiceAmount")]
		public decimal? ServiceAmount
		{
			get { return _serviceAmount; }
			set {
					var old=_serviceAmount;
					_serviceAmount=value;
					// Any decimal is accepted, including zero and negatives; with 100 then 100
					// nothing is raised, while 100 then 120 raises both events carrying old 100
					// and new 120.
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("ServiceAmount",old,_serviceAmount);
					OnMappingPropertyChanged("ServiceAmount",old,_serviceAmount);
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
					// The audit setters do not fill in users or times themselves; callers must
					// assign them, and nothing links CreateTime to DeleteTime.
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
}
