/*
 * Represents a Mem_UserServiceAgreement row keyed by the auto-increment Id, with each property
 * bound to its column by an attribute. Setters overwrite their backing field first and then report
 * the column name, old value and stored value to OnPropertyChanged. Every column but Id also
 * reports to OnMappingPropertyChanged. Both calls are skipped only when the incoming value is
 * non-null and equal to the old one. ServiceCode and ServiceName are stored through SubStr(50) and
 * Remark through SubStr(500); the numeric, date and audit columns are stored as given, with no
 * range or ordering checks.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_UserServiceAgreement EntityObject Class
	/// </summary>
	[Serializable, TableMappingAttribute(Name = "Mem_UserServiceAgreement", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Mem_UserServiceAgreement : BaseEntity
	{        
		#region Model
		
        /// <summary>
        /// Twelve backing fields, all nullable or strings, so a fresh instance reads null in every
        /// column.
        /// </summary>
        private int?  _id;
        private int?  _userId;
        private string  _serviceCode;
        private string  _serviceName;
        private decimal?  _serviceAmount;
        private DateTime?  _actionTime;
        private string  _remark;
        private int?  _createUser;
        private DateTime?  _createTime;
        private int?  _deleteUser;
        private DateTime?  _deleteTime;
        private int?  _statusFlag;
	
		/// <summary>
		/// 自增Id
		/// </summary>
		[ColumnMappingAttribute(Name = "Id", AutoIncrement = true)]
        public int? Id
		{
			set
			{	
			    var old = _id;
				_id = value;
				// For the key, 10 over 10 raises nothing, while null over null still raises, since
				// a null value fails the first test before Equals is reached.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("Id", old, _id);
				}
			}
			get{return _id;}
		}

     
		/// <summary>
		/// 会员ID
		/// </summary>
		[ColumnMappingAttribute(Name = "UserId")]
        public int? UserId
		{
			set
			{	
			    var old = _userId;
				_userId = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("UserId", old, _userId);
		            OnMappingPropertyChanged("UserId", old, _userId);
				}
			}
			get{return _userId;}
		}

     
		/// <summary>
		/// 服务代码
		/// </summary>
		[ColumnMappingAttribute(Name = "ServiceCode")]
        public string ServiceCode
		{
			set
			{	
			    var old = _serviceCode;
				_serviceCode = value.SubStr(50);
				// The comparison uses the raw value but old is the SubStr result, so re-assigning
				// text that SubStr changed still counts as a change.
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("ServiceCode", old, _serviceCode);
		            OnMappingPropertyChanged("ServiceCode", old, _serviceCode);
				}
			}
			get{return _serviceCode;}
		}

     
		/// <summary>
		/// 服务名称
		/// </summary>
		[ColumnMappingAttribute(Name = "ServiceName")]
        public string ServiceName
		{
			set
			{	
			    var old = _serviceName;
				_serviceName = value.SubStr(50);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("ServiceName", old, _serviceName);
		            OnMappingPropertyChanged("ServiceName", old, _serviceName);
				}
			}
			get{return _serviceName;}
		}

     
		/// <summary>
		/// 服务金额
		/// </summary>
		[ColumnMappingAttribute(Name = "ServiceAmount")]
        public decimal? ServiceAmount
		{
			set
			{	
			    var old = _serviceAmount;
				_serviceAmount = value;
				// Decimal equality is by value, so 100 over 100.00 is no change, and the field
				// silently takes the new scale.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("ServiceAmount", old, _serviceAmount);
		            OnMappingPropertyChanged("ServiceAmount", old, _serviceAmount);
				}
			}
			get{return _serviceAmount;}
		}

     
		/// <summary>
		/// 服务时间
		/// </summary>
		[ColumnMappingAttribute(Name = "ActionTime")]
        public DateTime? ActionTime
		{
			set
			{	
			    var old = _actionTime;
				_actionTime = value;
				// ActionTime, CreateTime and DeleteTime compare by ticks alone; a new DateTimeKind
				// with the same ticks is stored without any event.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("ActionTime", old, _actionTime);
		            OnMappingPropertyChanged("ActionTime", old, _actionTime);
				}
			}
			get{return _actionTime;}
		}

     
		/// <summary>
		/// 备注
		/// </summary>
		[ColumnMappingAttribute(Name = "Remark")]
        public string Remark
		{
			set
			{	
			    var old = _remark;
				// Remark allows the largest length passed to SubStr in this class, 500 against 50
				// for the two service columns.
				_remark = value.SubStr(500);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("Remark", old, _remark);
		            OnMappingPropertyChanged("Remark", old, _remark);
				}
			}
			get{return _remark;}
		}

     
		/// <summary>
		/// 创建人
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
		{
			set
			{	
			    var old = _createUser;
				_createUser = value;
				if (!(value!=null && value.Equals(old)))
				{
		            // OnPropertyChanged runs before OnMappingPropertyChanged, and both receive the
		            // same name, old value and stored value.
		            OnPropertyChanged("CreateUser", old, _createUser);
		            OnMappingPropertyChanged("CreateUser", old, _createUser);
				}
			}
			get{return _createUser;}
		}

     
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
		{
			set
			{	
			    var old = _createTime;
				_createTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("CreateTime", old, _createTime);
		            OnMappingPropertyChanged("CreateTime", old, _createTime);
				}
			}
			get{return _createTime;}
		}

     
		/// <summary>
		/// 删除人
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
        public int? DeleteUser
		{
			set
			{	
			    var old = _deleteUser;
				_deleteUser = value;
				// DeleteUser and DeleteTime have separate setters; assigning one leaves the other
				// untouched.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("DeleteUser", old, _deleteUser);
		            OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
				}
			}
			get{return _deleteUser;}
		}

     
		/// <summary>
		/// 删除时间
		/// </summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime? DeleteTime
		{
			set
			{	
			    var old = _deleteTime;
				_deleteTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("DeleteTime", old, _deleteTime);
		            OnMappingPropertyChanged("DeleteTime", old, _deleteTime);
				}
			}
			get{return _deleteTime;}
		}

     
		/// <summary>
		/// 状态标识
		/// </summary>
		[ColumnMappingAttribute(Name = "StatusFlag")]
        public int? StatusFlag
		{
			set
			{	
			    var old = _statusFlag;
				_statusFlag = value;
				// StatusFlag accepts any int or null; no set of allowed values is enforced here.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("StatusFlag", old, _statusFlag);
		            OnMappingPropertyChanged("StatusFlag", old, _statusFlag);
				}
			}
			get{return _statusFlag;}
		}

		#endregion
	}
}
