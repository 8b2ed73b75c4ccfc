/*
 * Maps a Tst_ThirdPartyCode row, keyed by a Guid ID, onto a serializable BaseEntity. Its setters
 * store first and notify after, as in the other entities. ID, CreateTime, UpdateTime and Status
 * are non-nullable value types, so their setters test only Equals, and assigning the value a field
 * already holds raises nothing.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	///<summary>
	/// Tst_ThirdPartyCode Entity
	///</summary>
	[Serializable]
	[TableMapping(Name = "Tst_ThirdPartyCode",PrimaryKey="ID",DefaultOrderBy=" ID Desc")]
	public class Tst_ThirdPartyCode : BaseEntity
	{
		private Guid _id;
        [ColumnMapping(Name = "ID", AutoIncrement = true )]
		public Guid ID
		{
			get { return _id; }
			set
			{
			var oldValue = _id;
			    _id = value;
			    // A Guid cannot be null, so there is no null branch here. Like the other ID
			    // columns, this one raises OnPropertyChanged only.
			    if(!value.Equals(oldValue))
			    {
				    OnPropertyChanged("ID", oldValue, _id);
			    }
			}
		}
		private string _channelCode;
        [ColumnMapping(Name = "ChannelCode", AutoIncrement = false )]
		public string ChannelCode
		{
			get { return _channelCode; }
			set
			{
			var oldValue = _channelCode;
			    // ChannelCode is passed through SubStr with a limit of 20, while Code below is
			    // stored as given, with no limit applied.
			    _channelCode = value.SubStr(20);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
			    }
			}
		}
		private string _code;
        [ColumnMapping(Name = "Code", AutoIncrement = false )]
		public string Code
		{
			get { return _code; }
			set
			{
			var oldValue = _code;
			    _code = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Code", oldValue, _code);
                    OnMappingPropertyChanged("Code", oldValue, _code);
			    }
			}
		}
		private DateTime _createTime;
        [ColumnMapping(Name = "CreateTime", AutoIncrement = false )]
		public DateTime CreateTime
		{
			get { return _createTime; }
			set
			{
			var oldValue = _createTime;
			    _createTime = value;
			    // A DateTime field starts at DateTime.MinValue. On a new entity, the first
			    // assignment of any other time raises both events, and assigning MinValue raises
			    // none.
			    if(!value.Equals(oldValue))
			    {
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			    }
			}
		}
		private DateTime _updateTime;
        [ColumnMapping(Name = "UpdateTime", AutoIncrement = false )]
		public DateTime UpdateTime
		{
			get { return _updateTime; }
			set
			{
			var oldValue = _updateTime;
			    _updateTime = value;
			    if(!value.Equals(oldValue))
			    {
				    OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
			    }
			}
		}
		private int _status;
        [ColumnMapping(Name = "Status", AutoIncrement = false )]
		public int Status
		{
			get { return _status; }
			set
			{
			var oldValue = _status;
			    _status = value;
			    // Status starts at 0. On a new entity, setting 0 raises nothing, and setting 1
			    // raises both events with 0 as the old value.
			    if(!value.Equals(oldValue))
			    {
				    OnPropertyChanged("Status", oldValue, _status);
                    OnMappingPropertyChanged("Status", oldValue, _status);
			    }
			}
		}
		
	}
}
