/*
 * Maps one row of Mar_TWfreeActivity onto a serializable BaseEntity, keyed by the auto-increment
 * Id and ordered newest first by default. Besides the key it holds integer user columns, creation
 * and update timestamps, and one transport order code. Each setter writes the field first and
 * returns early only when a non-null new value equals the previous one. Otherwise it passes the
 * name, old value and new value to BaseEntity. Only TransportOrderCode is transformed on the way
 * in, through SubStr(50); every other column is stored exactly as assigned.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// DBEntity.Mar_TWfreeActivity:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Mar_TWfreeActivity", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	[System.Serializable]
	public class Mar_TWfreeActivity : BaseEntity
	{
		#region Model
		private int? _id;
		/// <summary>
		/// Id reports only through OnPropertyChanged; the seven other columns also call
		/// OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public int? Id
		{
			set
			{
				var t = _id;
				_id = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("Id", t, _id);

			}
			get { return _id; }
		}
		private int? _userId;
		/// <summary>
		/// 客户ID
		/// </summary>
		[ColumnMapping(Name = "UserId")]
		public int? UserId
		{
			set
			{
				var t = _userId;
				_userId = value;
				// For int? the Equals call compares numbers. Re-setting UserId 5 over 5 raises
				// nothing, while 5 over null, or null over null, does raise events.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UserId", t, _userId);
				OnMappingPropertyChanged("UserId", t, _userId);
			}
			get { return _userId; }
		}
		private System.DateTime? _createTime;
		/// <summary>
		/// 创建时间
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
		private int? _createUser;
		/// <summary>
		/// 创建人
		/// </summary>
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
		private System.DateTime? _updateTime;
		/// <summary>
		/// 最后修改时间
		/// </summary>
		[ColumnMapping(Name = "UpdateTime")]
		public System.DateTime? UpdateTime
		{
			set
			{
				var t = _updateTime;
				_updateTime = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UpdateTime", t, _updateTime);
				OnMappingPropertyChanged("UpdateTime", t, _updateTime);
			}
			get { return _updateTime; }
		}
		private int? _updateUser;
		/// <summary>
		/// 最后修改人
		/// </summary>
		[ColumnMapping(Name = "UpdateUser")]
		public int? UpdateUser
		{
			set
			{
				var t = _updateUser;
				_updateUser = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UpdateUser", t, _updateUser);
				OnMappingPropertyChanged("UpdateUser", t, _updateUser);
			}
			get { return _updateUser; }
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
		private string _transportOrderCode;
		/// <summary>
		///运单号
		/// </summary>
		[ColumnMapping(Name = "TransportOrderCode")]
		public string TransportOrderCode
		{
			set
			{
				var t = _transportOrderCode;

				_transportOrderCode = value.SubStr(50);


				// value is compared before SubStr's effect is taken into account. If SubStr(50)
				// returns something other than value, the stored field never equals a repeat of
				// the same input, and the events fire on every set.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("TransportOrderCode", t, _transportOrderCode);
				OnMappingPropertyChanged("TransportOrderCode", t, _transportOrderCode);
			}
			get { return _transportOrderCode; }
		}
		#endregion
	}
}
