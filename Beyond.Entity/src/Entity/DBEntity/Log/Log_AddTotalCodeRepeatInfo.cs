/*
 * Maps one row of Log_AddTotalCodeRepeatInfo onto a serializable BaseEntity, keyed by a 64-bit
 * auto-increment Id and listed by descending Id by default. Every setter saves the previous field
 * value and writes the new one. It returns early only when a non-null value equals the old one.
 * Otherwise it reports old and new values through OnPropertyChanged and, for the non-key columns,
 * OnMappingPropertyChanged. Strings pass through SubStr with a per-column argument before they are
 * stored.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.Log
{
	/// <summary>
	/// Log_AddTotalCodeRepeatInfo:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Log_AddTotalCodeRepeatInfo", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	[System.Serializable]
	public class Log_AddTotalCodeRepeatInfo : BaseEntity
	{
		#region Model
		private long? _id;

		/// <summary>
		/// Id is long? rather than int?, so it is compared with a boxed long. Its setter skips
		/// OnMappingPropertyChanged.
		/// </summary>
		[ColumnMapping(Name = "Id", AutoIncrement = true)]
		public long? Id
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

		private string _orderCode;

		/// <summary>
		///运单号
		/// </summary>
		[ColumnMapping(Name = "OrderCode")]
		public string OrderCode
		{
			set
			{
				var t = _orderCode;

				// OrderCode uses SubStr(30), while the other string columns use 50. The getter
				// returns the stored SubStr result, not the assigned value.
				_orderCode = value.SubStr(30);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("OrderCode", t, _orderCode);
				OnMappingPropertyChanged("OrderCode", t, _orderCode);
			}
			get { return _orderCode; }
		}

		private string _totalCode;

		[ColumnMapping(Name = "TotalCode")]
		public string TotalCode
		{
			set
			{
				var t = _totalCode;

				_totalCode = value.SubStr(50);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("TotalCode", t, _totalCode);
				OnMappingPropertyChanged("TotalCode", t, _totalCode);
			}
			get { return _totalCode; }
		}

		private string _bagCode;

		/// <summary>
		///集包号
		/// </summary>
		[ColumnMapping(Name = "BagCode")]
		public string BagCode
		{
			set
			{
				var t = _bagCode;

				_bagCode = value.SubStr(50);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("BagCode", t, _bagCode);
				OnMappingPropertyChanged("BagCode", t, _bagCode);
			}
			get { return _bagCode; }
		}

		private string _userCode;

		/// <summary>
		///操作人
		/// </summary>
		[ColumnMapping(Name = "UserCode")]
		public string UserCode
		{
			set
			{
				var t = _userCode;

				_userCode = value.SubStr(50);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("UserCode", t, _userCode);
				OnMappingPropertyChanged("UserCode", t, _userCode);
			}
			get { return _userCode; }
		}

		private byte? _repeatType;

		/// <summary>
		///重复类型 1.UUID重复 2.重复插入
		/// </summary>
		[ColumnMapping(Name = "RepeatType")]
		public byte? RepeatType
		{
			// RepeatType accepts any byte? value; nothing in this setter restricts it to the codes
			// in its summary.
			set
			{
				var t = _repeatType;
				_repeatType = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("RepeatType", t, _repeatType);
				OnMappingPropertyChanged("RepeatType", t, _repeatType);
			}
			get { return _repeatType; }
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
				// DateTime equality compares ticks only. Re-setting the same instant with a
				// different Kind therefore returns early, yet the new Kind is already stored by
				// the line above.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("CreateTime", t, _createTime);
				OnMappingPropertyChanged("CreateTime", t, _createTime);
			}
			get { return _createTime; }
		}
		#endregion
	}
}
