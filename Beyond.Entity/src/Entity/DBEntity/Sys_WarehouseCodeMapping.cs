/*
 * Maps one Sys_WarehouseCodeMapping row, pairing a source warehouse code on a platform with a
 * destination code and ID, to a change-tracked entity keyed by a long WCMappingID. Each setter
 * stores the new value and raises notifications when the value is null or differs from the old
 * one. The key raises only OnPropertyChanged, and every other property also raises
 * OnMappingPropertyChanged. FromCode and ToCode go through SubStr(25) before storage.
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
	///since time: 2017/8/16 17:49:38
	/// 仓库编码对照表
	///Sys_WarehouseCodeMapping
	///</summary>
	
	[TableMapping(Name = "Sys_WarehouseCodeMapping",PrimaryKey="WCMappingID",DefaultOrderBy=" WCMappingID Desc")]
	[Serializable]
	public class Sys_WarehouseCodeMapping:BaseEntity
	{
		#region private members
		/// <summary>
		/// The key is a long, unlike the int Id keys of the other table entities here.
		/// </summary>
		private long? _wCMappingID;
		/// <summary>
		/// 对接平台
		/// </summary>
		private int? _platformID;
		/// <summary>
		/// 来源仓库编码
		/// </summary>
		private string _fromCode;
		/// <summary>
		/// 目的仓库编码
		/// </summary>
		private string _toCode;
		/// <summary>
		/// 目的仓库ID
		/// </summary>
		private int? _toID;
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
		/// Auto-increment key; setting it never raises OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="WCMappingID",AutoIncrement=true)]
		public long? WCMappingID
		{
			get { return _wCMappingID; }
			set {
					var old=_wCMappingID;
					_wCMappingID=value;
					if(!value.HasValue||value.Equals(old)==false){
					OnPropertyChanged("WCMappingID",old,_wCMappingID);}
				}
		}
		/// <summary>
		/// 对接平台
		///</summary>
		[ColumnMapping(Name="platformID")]
		public int? platformID
		{
			get { return _platformID; }
			set {
					var old=_platformID;
					_platformID=value;
					if(!value.HasValue||value.Equals(old)==false){
					// The property, the column and the notification name all use lowercase
					// platformID, so code matching on the notification name needs that exact
					// casing.
					OnPropertyChanged("platformID",old,_platformID);
					OnMappingPropertyChanged("platformID",old,_platformID);
					}
				}
		}
		/// <summary>
		/// 来源仓库编码
		///</summary>
		[ColumnMapping(Name="FromCode")]
		public string FromCode
		{
		    get { return _fromCode; }
			set {
					var old=_fromCode;
					// The change check compares the raw value with old, not this SubStr(25)
					// result, so the two can differ on every set.
					_fromCode=value.SubStr(25);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("FromCode",old,_fromCode);
					OnMappingPropertyChanged("FromCode",old,_fromCode);
					}
				}
		}
		/// <summary>
		/// 目的仓库编码
		///</summary>
		[ColumnMapping(Name="ToCode")]
		public string ToCode
		{
		    get { return _toCode; }
			set {
					var old=_toCode;
					_toCode=value.SubStr(25);
					if(value==null||value.Equals(old)==false){
					OnPropertyChanged("ToCode",old,_toCode);
					OnMappingPropertyChanged("ToCode",old,_toCode);
					}
				}
		}
		/// <summary>
		/// ToID and ToCode are set separately; the setters do not keep them consistent with each
		/// other.
		/// </summary>
		[ColumnMapping(Name="ToID")]
		public int? ToID
		{
			get { return _toID; }
			set {
					var old=_toID;
					_toID=value;
					if(!value.HasValue||value.Equals(old)==false){
					// For example, 3 then 3 raises nothing, 3 then 4 raises both events, and null
					// always raises both.
					OnPropertyChanged("ToID",old,_toID);
					OnMappingPropertyChanged("ToID",old,_toID);
					}
				}
		}
		/// <summary>
		/// The audit setters do not fill in user or time values themselves; callers assign them.
		/// </summary>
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
