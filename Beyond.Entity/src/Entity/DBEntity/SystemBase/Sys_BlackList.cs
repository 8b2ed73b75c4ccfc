/*
 * Maps one row of Sys_BlackList onto a serializable BaseEntity, keyed by a long auto-increment ID
 * and listed by descending ID. It holds a user code, creator and deleter ids, and a creation time.
 * Each setter stores the new value and then reports it to BaseEntity unless a non-null value
 * equals the old one.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.SystemBase
{
	/// <summary>
	/// Sys_BlackList:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Sys_BlackList", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	[System.Serializable]
	public class Sys_BlackList : BaseEntity
	{
		#region Model
		private long? _id;
		/// <summary>
		/// ID notifies only through OnPropertyChanged, not OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public long? ID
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
		private string _userCode;
		[ColumnMapping(Name = "UserCode")]
		public string UserCode
		{
			set
			{
				var t = _userCode;
				// Unlike the string columns of the other entities, UserCode is stored as given
				// with no SubStr call. The getter returns exactly what was assigned, and the
				// equality check compares like with like.
				_userCode = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UserCode", t, _userCode);
				OnMappingPropertyChanged("UserCode", t, _userCode);
			}
			get { return _userCode; }
		}
		private System.DateTime? _createTime;
		[ColumnMapping(Name = "CreateTime")]
		public System.DateTime? CreateTime
		{
			set
			{
				var t = _createTime;
				_createTime = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("CreateTime", t, _createTime);
				OnMappingPropertyChanged("CreateTime", t, _createTime);
			}
			get { return _createTime; }
		}
		private int? _createUser;
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			set
			{
				var t = _createUser;
				_createUser = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("CreateUser", t, _createUser);
				OnMappingPropertyChanged("CreateUser", t, _createUser);
			}
			get { return _createUser; }
		}
		private int? _deleteUser;
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			set
			{
				var t = _deleteUser;
				_deleteUser = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("DeleteUser", t, _deleteUser);
				OnMappingPropertyChanged("DeleteUser", t, _deleteUser);
			}
			get { return _deleteUser; }
		}
		#endregion
	}
}
