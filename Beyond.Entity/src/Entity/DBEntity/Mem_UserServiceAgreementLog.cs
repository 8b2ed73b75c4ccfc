/*
 * Carries one Mem_UserServiceAgreementLog row keyed by the auto-increment Id, with attributes
 * binding each property to its column. It declares ServiceCode, ServiceName and ServiceAmount with
 * the same types and the same SubStr(50) processing as Mem_UserServiceAgreement, alongside
 * agreement, trade and action columns. Every setter overwrites its field, then reports the column
 * name, old value and stored value to OnPropertyChanged, unless the incoming value is non-null and
 * equal to the old one. Every column but Id also reports to OnMappingPropertyChanged. AgreementId
 * and AgreementNo are independent columns; nothing here keeps them consistent with each other.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_UserServiceAgreementLog EntityObject Class
	/// </summary>
	[Serializable, TableMappingAttribute(Name = "Mem_UserServiceAgreementLog", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Mem_UserServiceAgreementLog : BaseEntity
	{        
		#region Model
		
        /// <summary>
        /// Seven of the fifteen fields are strings; each string setter passes its input through
        /// SubStr, with 500 for TradeRemark and Remark and 50 for the other five.
        /// </summary>
        private int?  _id;
        private int?  _agreementId;
        private string  _agreementNo;
        private int?  _userId;
        private string  _serviceCode;
        private string  _serviceName;
        private decimal?  _serviceAmount;
        private string  _tradeType;
        private DateTime?  _tradeTime;
        private string  _tradeNo;
        private string  _tradeRemark;
        private int?  _actionType;
        private string  _remark;
        private int?  _createUser;
        private DateTime?  _createTime;
	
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
				if (!(value!=null && value.Equals(old)))
				{
		            // The key gets only the OnPropertyChanged call; OnMappingPropertyChanged is
		            // skipped for this auto-increment column.
		            OnPropertyChanged("Id", old, _id);
				}
			}
			get{return _id;}
		}

     
		/// <summary>
		/// 服务合约Id
		/// </summary>
		[ColumnMappingAttribute(Name = "AgreementId")]
        public int? AgreementId
		{
			set
			{	
			    var old = _agreementId;
				_agreementId = value;
				// For example, AgreementId 3 over 3 raises nothing, 4 over 3 raises (3, 4), and
				// null raises (3, null) over 3 or (null, null) over null.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("AgreementId", old, _agreementId);
		            OnMappingPropertyChanged("AgreementId", old, _agreementId);
				}
			}
			get{return _agreementId;}
		}

     
		/// <summary>
		/// 合约编号
		/// </summary>
		[ColumnMappingAttribute(Name = "AgreementNo")]
        public string AgreementNo
		{
			set
			{	
			    var old = _agreementNo;
				_agreementNo = value.SubStr(50);
				// old is the already processed AgreementNo while value is raw, so a string that
				// SubStr changed is reported as changed on every repeat assignment.
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("AgreementNo", old, _agreementNo);
		            OnMappingPropertyChanged("AgreementNo", old, _agreementNo);
				}
			}
			get{return _agreementNo;}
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
				// Equality on decimal ignores trailing zeros: 12.5 over 12.50 raises no event,
				// though the stored scale changes.
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("ServiceAmount", old, _serviceAmount);
		            OnMappingPropertyChanged("ServiceAmount", old, _serviceAmount);
				}
			}
			get{return _serviceAmount;}
		}

     
		/// <summary>
		/// 交易类型
		/// </summary>
		[ColumnMappingAttribute(Name = "TradeType")]
        public string TradeType
		{
			set
			{	
			    var old = _tradeType;
				// TradeType is free text stored through SubStr(50), while ActionType is an int;
				// neither setter checks the value against a fixed set.
				_tradeType = value.SubStr(50);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("TradeType", old, _tradeType);
		            OnMappingPropertyChanged("TradeType", old, _tradeType);
				}
			}
			get{return _tradeType;}
		}

     
		/// <summary>
		/// 交易时间
		/// </summary>
		[ColumnMappingAttribute(Name = "TradeTime")]
        public DateTime? TradeTime
		{
			set
			{	
			    var old = _tradeTime;
				// Ticks decide equality for TradeTime, so setting the same instant again with a
				// different Kind updates the field silently.
				_tradeTime = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("TradeTime", old, _tradeTime);
		            OnMappingPropertyChanged("TradeTime", old, _tradeTime);
				}
			}
			get{return _tradeTime;}
		}

     
		/// <summary>
		/// 交易单号
		/// </summary>
		[ColumnMappingAttribute(Name = "TradeNo")]
        public string TradeNo
		{
			set
			{	
			    var old = _tradeNo;
				_tradeNo = value.SubStr(50);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("TradeNo", old, _tradeNo);
		            OnMappingPropertyChanged("TradeNo", old, _tradeNo);
				}
			}
			get{return _tradeNo;}
		}

     
		/// <summary>
		/// 交易备注
		/// </summary>
		[ColumnMappingAttribute(Name = "TradeRemark")]
        public string TradeRemark
		{
			set
			{	
			    var old = _tradeRemark;
				// The raw TradeRemark is compared, but the SubStr(500) result is what gets stored
				// and passed to both events as the new value.
				_tradeRemark = value.SubStr(500);
				if (!(value != null && value.Equals(old)))
				{
		            OnPropertyChanged("TradeRemark", old, _tradeRemark);
		            OnMappingPropertyChanged("TradeRemark", old, _tradeRemark);
				}
			}
			get{return _tradeRemark;}
		}

     
		/// <summary>
		/// 操作类型
		/// </summary>
		[ColumnMappingAttribute(Name = "ActionType")]
        public int? ActionType
		{
			set
			{	
			    var old = _actionType;
				_actionType = value;
				if (!(value!=null && value.Equals(old)))
				{
		            OnPropertyChanged("ActionType", old, _actionType);
		            OnMappingPropertyChanged("ActionType", old, _actionType);
				}
			}
			get{return _actionType;}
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
				// Remark and TradeRemark share the 500 limit but are separate columns with
				// separate backing fields.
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
		            // CreateUser and CreateTime are plain columns; nothing in this class fills
		            // them, so they stay null until a caller or a load sets them.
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

		#endregion
	}
}
