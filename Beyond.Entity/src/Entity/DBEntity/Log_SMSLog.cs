/*
 * Maps one row of Log_SMSLog, keyed by a bigint LogID, onto a BaseEntity subclass. It holds the
 * message text, target numbers, a type flag, a verification code, a send flag, creator and deleter
 * fields, and a result message. Each setter captures the old value and stores the new one, then
 * tells BaseEntity about the change unless a non-null value equals the old one. Text columns pass
 * through SubStr with their nvarchar widths of 1000, 30, 100 and 500. Only the key skips
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 数据库表：[Log_SMSLog] 实体类
	/// </summary>
	[Serializable]
	[TableMapping(Name="Log_SMSLog",PrimaryKey="LogID",DefaultOrderBy=" LogID Desc")]
	public class Log_SMSLog:BaseEntity
	{
		#region 属性
		/// <summary>
		/// Eleven nullable backing fields, one for each mapped column.
		/// </summary>
		private long?  _logID;
		private string  _sendMessage;
		private string  _telNumbers;
		private int?  _typeFlag;
		private string  _verifyCode;
		private int?  _sendFlag;
		private int?  _createUser;
		private DateTime?  _createTime;
		private int?  _deleteUser;
		private DateTime?  _deleteTime;
		private string  _resultMessage;

		/// <summary>
		/// LogID
		/// [(PK),(AI),(bigint)]
		/// </summary>
		[ColumnMapping(Name="LogID",AutoIncrement=true)]
		public long? LogID
		{
			get{ return _logID; }
			set{
			    var oldVal = _logID;
			    _logID = value;
			    // Only OnPropertyChanged is raised for the auto-increment key.
			    if (!(value.HasValue && value.Equals(oldVal)))
					  OnPropertyChanged("LogID", oldVal, _logID);
										}
		}

		/// <summary>
		/// SendMessage
		/// (nvarchar(1000))
		/// </summary>
		[ColumnMapping(Name="SendMessage")]
		public string SendMessage
		{
			get{ return _sendMessage; }
			set{
			    var oldVal = _sendMessage;
			    // SubStr receives 1000, the nvarchar(1000) width of SendMessage.
			    _sendMessage = value.SubStr(1000);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("SendMessage", oldVal, _sendMessage);
					    OnMappingPropertyChanged("SendMessage", oldVal, _sendMessage);   
					}
			}
		}

		/// <summary>
		/// 手机号码，以逗号分隔
		/// (nvarchar(30))
		/// </summary>
		[ColumnMapping(Name="TelNumbers")]
		public string TelNumbers
		{
			get{ return _telNumbers; }
			set{
			    var oldVal = _telNumbers;
			    // The width of 30 applies to the whole comma-separated string, not to each number,
			    // because the combined list is what SubStr receives.
			    _telNumbers = value.SubStr(30);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TelNumbers", oldVal, _telNumbers);
					    OnMappingPropertyChanged("TelNumbers", oldVal, _telNumbers);   
					}
			}
		}

		/// <summary>
		/// 业务状态，0:登录验证码;1：找回密码验证码;2:众筹购买成功
		/// [int]
		/// </summary>
		[ColumnMapping(Name="TypeFlag")]
		public int? TypeFlag
		{
			get{ return _typeFlag; }
			set{
			    var oldVal = _typeFlag;
			    _typeFlag = value;
			    // TypeFlag is stored as given, with no range check against the documented codes.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("TypeFlag", oldVal, _typeFlag);
					    OnMappingPropertyChanged("TypeFlag", oldVal, _typeFlag);   
					}
			}
		}

		/// <summary>
		/// 验证码
		/// (nvarchar(100))
		/// </summary>
		[ColumnMapping(Name="VerifyCode")]
		public string VerifyCode
		{
			get{ return _verifyCode; }
			set{
			    var oldVal = _verifyCode;
			    // 100 matches the nvarchar(100) VerifyCode column.
			    _verifyCode = value.SubStr(100);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("VerifyCode", oldVal, _verifyCode);
					    OnMappingPropertyChanged("VerifyCode", oldVal, _verifyCode);   
					}
			}
		}

		/// <summary>
		/// 发送标识
		/// [int]
		/// </summary>
		[ColumnMapping(Name="SendFlag")]
		public int? SendFlag
		{
			get{ return _sendFlag; }
			set{
			    var oldVal = _sendFlag;
			    _sendFlag = value;
			    // SendFlag accepts any int. Setting the stored value again is silent, while
			    // setting null always raises.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("SendFlag", oldVal, _sendFlag);
					    OnMappingPropertyChanged("SendFlag", oldVal, _sendFlag);   
					}
			}
		}

		/// <summary>
		/// CreateUser
		/// [int]
		/// </summary>
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get{ return _createUser; }
			set{
			    var oldVal = _createUser;
			    _createUser = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateUser", oldVal, _createUser);
					    OnMappingPropertyChanged("CreateUser", oldVal, _createUser);   
					}
			}
		}

		/// <summary>
		/// CreateTime
		/// [datetime]
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get{ return _createTime; }
			set{
			    var oldVal = _createTime;
			    _createTime = value;
			    // The value is assigned before the events, so a handler reading CreateTime already
			    // sees the new value.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("CreateTime", oldVal, _createTime);
					    OnMappingPropertyChanged("CreateTime", oldVal, _createTime);   
					}
			}
		}

		/// <summary>
		/// DeleteUser
		/// [int]
		/// </summary>
		[ColumnMapping(Name="DeleteUser")]
		public int? DeleteUser
		{
			get{ return _deleteUser; }
			set{
			    var oldVal = _deleteUser;
			    _deleteUser = value;
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("DeleteUser", oldVal, _deleteUser);
					    OnMappingPropertyChanged("DeleteUser", oldVal, _deleteUser);   
					}
			}
		}

		/// <summary>
		/// DeleteTime
		/// [datetime]
		/// </summary>
		[ColumnMapping(Name="DeleteTime")]
		public DateTime? DeleteTime
		{
			get{ return _deleteTime; }
			set{
			    var oldVal = _deleteTime;
			    _deleteTime = value;
			    // Uses the same guard as the other value-type setters, so null raises even over
			    // null.
			    if (!(value.HasValue && value.Equals(oldVal)))
					{
					    OnPropertyChanged("DeleteTime", oldVal, _deleteTime);
					    OnMappingPropertyChanged("DeleteTime", oldVal, _deleteTime);   
					}
			}
		}

		/// <summary>
		/// ResultMessage
		/// (nvarchar(500))
		/// </summary>
		[ColumnMapping(Name="ResultMessage")]
		public string ResultMessage
		{
			get{ return _resultMessage; }
			set{
			    var oldVal = _resultMessage;
			    // 500 matches nvarchar(500). The guard compares the raw input, not the stored
			    // result, with the old value.
			    _resultMessage = value.SubStr(500);
			    if (!(value != null && value.Equals(oldVal)))
					{
					    OnPropertyChanged("ResultMessage", oldVal, _resultMessage);
					    OnMappingPropertyChanged("ResultMessage", oldVal, _resultMessage);   
					}
			}
		}
		#endregion
	}
}
