/*
 * Maps one row of Mem_UserCodeLib onto a serializable BaseEntity, keyed by the auto-increment id
 * and read in descending id order. It holds a user code, a nullable use flag and two timestamps.
 * Setters store first, then notify BaseEntity of old and new values unless a non-null value equals
 * the old one. The key setter reports only through OnPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Mem_UserCodeLib:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Mem_UserCodeLib", PrimaryKey = "id", DefaultOrderBy = " id Desc")]
	[System.Serializable]
	public class Mem_UserCodeLib : BaseEntity
	{
		#region Model
		private int? _id;
		[ColumnMapping(Name = "id", AutoIncrement = true)]
		public int? id
		{
			set
			{
				var t = _id;
				_id = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("id", t, _id);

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

				// UserCode stores the SubStr(50) result, but the equality test below uses the raw
				// input.
				_userCode = value.SubStr(50);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UserCode", t, _userCode);
				OnMappingPropertyChanged("UserCode", t, _userCode);
			}
			get { return _userCode; }
		}
		private bool? _isUse;
		[ColumnMapping(Name = "IsUse")]
		public bool? IsUse
		{
			set
			{
				var t = _isUse;
				_isUse = value;
				// bool? has three states. Moving IsUse from null to false notifies, and so does
				// any assignment of null.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("IsUse", t, _isUse);
				OnMappingPropertyChanged("IsUse", t, _isUse);
			}
			get { return _isUse; }
		}
		private System.DateTime? _userTime;
		[ColumnMapping(Name = "UserTime")]
		public System.DateTime? UserTime
		{
			set
			{
				var t = _userTime;
				_userTime = value;
				// UserTime and CreateTime are compared by ticks, so setting an equal instant again
				// raises nothing.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UserTime", t, _userTime);
				OnMappingPropertyChanged("UserTime", t, _userTime);
			}
			get { return _userTime; }
		}
		private System.DateTime? _createTime;
		/// <summary>
		/// 生成时间
		/// </summary>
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
		#endregion
	}
}
