/*
 * Maps one row of Sys_CheckSqlConfig onto a serializable BaseEntity, keyed by the auto-increment
 * ID. It holds a token, an integer SqlTimeOut, a Mobiles string and a message. None of the setters
 * transforms its input. Each saves the old value, stores the new one, and notifies BaseEntity
 * unless a non-null value equals the old one.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.SystemBase
{
	/// <summary>
	/// Sys_CheckSqlConfig:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Sys_CheckSqlConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	[System.Serializable]
	public class Sys_CheckSqlConfig : BaseEntity
	{
		#region Model
		private int? _id;
		/// <summary>
		/// Like the other keys, ID skips OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
			set
			{
				var t = _id;
				_id = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("ID", t, _id);

			}
			get { return _id; }
		}
		private string _dingDingToken;
		[ColumnMapping(Name = "DingDingToken")]
		public string DingDingToken
		{
			set
			{
				var t = _dingDingToken;
				_dingDingToken = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("DingDingToken", t, _dingDingToken);
				OnMappingPropertyChanged("DingDingToken", t, _dingDingToken);
			}
			get { return _dingDingToken; }
		}
		private int? _sqlTimeOut;
		[ColumnMapping(Name = "SqlTimeOut")]
		public int? SqlTimeOut
		{
			set
			{
				var t = _sqlTimeOut;
				_sqlTimeOut = value;
				// The setter accepts any int? for SqlTimeOut, including zero or negative values.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("SqlTimeOut", t, _sqlTimeOut);
				OnMappingPropertyChanged("SqlTimeOut", t, _sqlTimeOut);
			}
			get { return _sqlTimeOut; }
		}
		private string _mobiles;
		[ColumnMapping(Name = "Mobiles")]
		public string Mobiles
		{
			set
			{
				var t = _mobiles;
				_mobiles = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("Mobiles", t, _mobiles);
				OnMappingPropertyChanged("Mobiles", t, _mobiles);
			}
			get { return _mobiles; }
		}
		private string _message;
		[ColumnMapping(Name = "Message")]
		public string Message
		{
			set
			{
				var t = _message;
				_message = value;
				// String equality here is ordinal and case-sensitive, so changing only the case of
				// Message raises the change events.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("Message", t, _message);
				OnMappingPropertyChanged("Message", t, _message);
			}
			get { return _message; }
		}
		#endregion
	}
}
