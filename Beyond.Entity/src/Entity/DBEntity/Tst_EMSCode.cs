  /*
   * Represents a row of the Tst_EMSCode table, keyed by the auto-increment SPID and ordered by
   * descending SPID by default, with a code string, a nullable receive flag, a receive time, and a
   * create time and user. Each setter writes its field and, when the input is null or differs from
   * the old value, calls the base change callbacks; SPID uses only OnPropertyChanged.
   */
  using System;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;


namespace Beyond.Entity.DBEntity
{
	[TableMapping(Name = "Tst_EMSCode", PrimaryKey = "SPID", DefaultOrderBy = " SPID Desc")]
	[Serializable]
	public class Tst_EMSCode : BaseEntity
	{
		private int? _sPID;
		[ColumnMapping(Name="SPID", AutoIncrement = true)]
		public int? SPID
		{
			get
			{ 
				return _sPID;
			}
			set
			{			
				object temp= _sPID;
				_sPID = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("SPID", temp, _sPID);
				}
			
			}
		}
		
		private string _sPCode;
		[ColumnMapping(Name="SPCode")]
		public string SPCode
		{
			get
			{ 
				return _sPCode;
			}
			set
			{
			    string temp = _sPCode;
                // SPCode is stored as SubStr(20) of the input, and that stored text is what the
                // callbacks receive as the new value.
                _sPCode = value.SubStr(20);
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("SPCode", temp, _sPCode);
					OnMappingPropertyChanged("SPCode", temp, _sPCode);
				}
			}
		}
		
		private bool? _isReceive;
		[ColumnMapping(Name="IsReceive")]
		public bool? IsReceive
		{
			get
			{ 
				return _isReceive;
			}
			set
			{			
				// bool? has three states. Setting true over true raises nothing, but false to
				// null, or null to null, raises both callbacks because the null test comes before
				// Equals.
				object temp= _isReceive;
				_isReceive = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("IsReceive", temp, _isReceive);
					OnMappingPropertyChanged("IsReceive", temp, _isReceive);
				}
			
			}
		}
		
		private DateTime? _receiveTime;
		[ColumnMapping(Name="ReceiveTime")]
		public DateTime? ReceiveTime
		{
			get
			{ 
				return _receiveTime;
			}
			set
			{			
				object temp= _receiveTime;
				// ReceiveTime is set independently of IsReceive; neither setter touches the other
				// field.
				_receiveTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("ReceiveTime", temp, _receiveTime);
					OnMappingPropertyChanged("ReceiveTime", temp, _receiveTime);
				}
			
			}
		}
		
		private DateTime? _createTime;
		[ColumnMapping(Name="CreateTime")]
		public DateTime? CreateTime
		{
			get
			{ 
				return _createTime;
			}
			set
			{			
				object temp= _createTime;
				_createTime = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateTime", temp, _createTime);
					OnMappingPropertyChanged("CreateTime", temp, _createTime);
				}
			
			}
		}
		
		private int? _createUser;
		[ColumnMapping(Name="CreateUser")]
		public int? CreateUser
		{
			get
			{ 
				return _createUser;
			}
			set
			{			
				object temp= _createUser;
				_createUser = value;
				
				if(value == null || !value.Equals(temp))	{
					OnPropertyChanged("CreateUser", temp, _createUser);
					OnMappingPropertyChanged("CreateUser", temp, _createUser);
				}
			
			}
		}
	
	}
}
