/*
 * Maps one row of the Mem_UserServiceRefund table to an object whose property setters report each
 * assignment that counts as a change to the BaseEntity it derives from. Each setter keeps the
 * previous value and stores the new one, with strings first passed through SubStr with a
 * column-specific length. It then calls OnPropertyChanged, and OnMappingPropertyChanged for every
 * column except the auto-increment Id. An assignment counts as a change when the new value is null
 * or differs from the old one by Equals, so assigning null is always reported, even over an
 * existing null. The TableMapping and ColumnMapping attributes give the framework the table, key,
 * default sort and column names.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    /// <summary>
    /// Id is both the primary key and the auto-increment column, and the default ordering lists
    /// rows by Id from highest to lowest.
    /// </summary>
    [TableMapping(Name = "Mem_UserServiceRefund",PrimaryKey = "Id",DefaultOrderBy = " Id Desc")]
    [Serializable]
    public class Mem_UserServiceRefund: BaseEntity
	{
	
		private int? _id ;
		[ColumnMapping(Name = "Id",AutoIncrement=true)]
		public int? Id
		{
			get
			{
			     return _id;
			}
			set
			{
		        var oldValue = _id;
				_id=value;
				// The null test runs first, so Equals is never called on a null value, and a null
				// assignment is reported even when the old value was already null.
				if (value == null || !value.Equals(oldValue))
				{
					// Only the general change notice is raised for the key; every other setter in
					// this class also calls OnMappingPropertyChanged.
					OnPropertyChanged("Id", oldValue, _id);
				 } 
		    }
		}
		
		private int? _agreementId ;
		[ColumnMapping(Name = "AgreementId")]
		public int? AgreementId
		{
			get
			{
			     return _agreementId;
			}
			set
			{
		        var oldValue = _agreementId;
				_agreementId=value;
				// Nullable Equals is true only when both sides hold the same number, so setting 5
				// over 5 reports nothing, while 5 over null reports a change.
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("AgreementId", oldValue, _agreementId);
                    OnMappingPropertyChanged("AgreementId", oldValue, _agreementId);
				 } 
		    }
		}
		
		private int? _userId ;
		[ColumnMapping(Name = "UserId")]
		public int? UserId
		{
			get
			{
			     return _userId;
			}
			set
			{
		        var oldValue = _userId;
				_userId=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("UserId", oldValue, _userId);
                    OnMappingPropertyChanged("UserId", oldValue, _userId);
				 } 
		    }
		}
		
		private string _serviceCode ;
		[ColumnMapping(Name = "ServiceCode")]
		public string ServiceCode
		{
			get
			{
			     return _serviceCode;
			}
			set
			{
		        var oldValue = _serviceCode;
                // The stored and reported value is the result of SubStr, but the test below
                // compares the incoming value with the stored old one. If SubStr returns a
                // different string, assigning that same input again still counts as a change.
                _serviceCode = value.SubStr(50);
				// String Equals here is ordinal and case-sensitive, so replacing "ab" with "AB" is
				// reported.
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("ServiceCode", oldValue, _serviceCode);
                    OnMappingPropertyChanged("ServiceCode", oldValue, _serviceCode);
				 } 
		    }
		}
		
		private string _serviceName ;
		[ColumnMapping(Name = "ServiceName")]
		public string ServiceName
		{
			get
			{
			     return _serviceName;
			}
			set
			{
		        var oldValue = _serviceName;
                _serviceName = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("ServiceName", oldValue, _serviceName);
                    OnMappingPropertyChanged("ServiceName", oldValue, _serviceName);
				 } 
		    }
		}
		
		private decimal? _serviceAmount ;
		[ColumnMapping(Name = "ServiceAmount")]
		public decimal? ServiceAmount
		{
			get
			{
			     return _serviceAmount;
			}
			set
			{
		        var oldValue = _serviceAmount;
				// Decimal Equals compares numeric value and ignores scale, so replacing 10.0 with
				// 10.00 raises no notice even though the stored value now carries the new scale.
				_serviceAmount=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("ServiceAmount", oldValue, _serviceAmount);
                    OnMappingPropertyChanged("ServiceAmount", oldValue, _serviceAmount);
				 } 
		    }
		}
		
		private string _refundType ;
		[ColumnMapping(Name = "RefundType")]
		public string RefundType
		{
			get
			{
			     return _refundType;
			}
			set
			{
		        var oldValue = _refundType;
                _refundType = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("RefundType", oldValue, _refundType);
                    OnMappingPropertyChanged("RefundType", oldValue, _refundType);
				 } 
		    }
		}
		
		private string _refundToBank ;
		[ColumnMapping(Name = "RefundToBank")]
		public string RefundToBank
		{
			get
			{
			     return _refundToBank;
			}
			set
			{
		        var oldValue = _refundToBank;
                // RefundToBank and Remark are passed through SubStr(500), RefundToAccount and
                // OperateUser through SubStr(4000), and the other text columns through SubStr(50).
                _refundToBank = value.SubStr(500);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("RefundToBank", oldValue, _refundToBank);
                    OnMappingPropertyChanged("RefundToBank", oldValue, _refundToBank);
				 } 
		    }
		}
		
		private string _refundToName ;
		[ColumnMapping(Name = "RefundToName")]
		public string RefundToName
		{
			get
			{
			     return _refundToName;
			}
			set
			{
		        var oldValue = _refundToName;
                _refundToName = value.SubStr(50);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("RefundToName", oldValue, _refundToName);
                    OnMappingPropertyChanged("RefundToName", oldValue, _refundToName);
				 } 
		    }
		}
		
		private string _refundToAccount ;
		[ColumnMapping(Name = "RefundToAccount")]
		public string RefundToAccount
		{
			get
			{
			     return _refundToAccount;
			}
			set
			{
		        var oldValue = _refundToAccount;
                _refundToAccount = value.SubStr(4000);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("RefundToAccount", oldValue, _refundToAccount);
                    OnMappingPropertyChanged("RefundToAccount", oldValue, _refundToAccount);
				 } 
		    }
		}
		
		private DateTime? _applyTime ;
		[ColumnMapping(Name = "ApplyTime")]
		public DateTime? ApplyTime
		{
			get
			{
			     return _applyTime;
			}
			set
			{
		        var oldValue = _applyTime;
				// DateTime Equals compares ticks only, so a value that differs only in Kind
				// replaces the stored one without any notice.
				_applyTime=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("ApplyTime", oldValue, _applyTime);
                    OnMappingPropertyChanged("ApplyTime", oldValue, _applyTime);
				 } 
		    }
		}
		
		private int? _statusFlag ;
		[ColumnMapping(Name = "StatusFlag")]
		public int? StatusFlag
		{
			get
			{
			     return _statusFlag;
			}
			set
			{
		        var oldValue = _statusFlag;
				// Stored as int? here, while Odr_OrderPay maps its StatusFlag column as short?.
				_statusFlag=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				 } 
		    }
		}
		
		private int? _createUser ;
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get
			{
			     return _createUser;
			}
			set
			{
		        var oldValue = _createUser;
				// CreateUser is stored as int? with no conversion, while OperateUser below is a
				// string passed through SubStr(4000).
				_createUser=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				 } 
		    }
		}
		
		private DateTime? _createTime ;
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
			     return _createTime;
			}
			set
			{
		        var oldValue = _createTime;
				_createTime=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				 } 
		    }
		}
		
		private string _operateUser ;
		[ColumnMapping(Name = "OperateUser")]
		public string OperateUser
		{
			get
			{
			     return _operateUser;
			}
			set
			{
		        var oldValue = _operateUser;
                _operateUser = value.SubStr(4000);
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("OperateUser", oldValue, _operateUser);
                    OnMappingPropertyChanged("OperateUser", oldValue, _operateUser);
				 } 
		    }
		}
		
		private DateTime? _operateTime ;
		[ColumnMapping(Name = "OperateTime")]
		public DateTime? OperateTime
		{
			get
			{
			     return _operateTime;
			}
			set
			{
		        var oldValue = _operateTime;
				_operateTime=value;
				if (value == null || !value.Equals(oldValue))
				{
					OnPropertyChanged("OperateTime", oldValue, _operateTime);
                    OnMappingPropertyChanged("OperateTime", oldValue, _operateTime);
				 } 
		    }
		}
		
		private string _remark ;
		[ColumnMapping(Name = "Remark")]
		public string Remark
		{
			get
			{
			     return _remark;
			}
			set
			{
		        var oldValue = _remark;
                _remark = value.SubStr(500);
				if (value == null || !value.Equals(oldValue))
				{
					// Both notices receive the stored field rather than the assigned value, so
					// listeners see the output of SubStr, not what the caller passed in.
					OnPropertyChanged("Remark", oldValue, _remark);
                    OnMappingPropertyChanged("Remark", oldValue, _remark);
				 } 
		    }
		}
	}
}
