/*
 * Maps one row of Log_GetLogisticsNumber onto a serializable BaseEntity, keyed by the
 * auto-increment lowercase id and ordered by id descending by default. Setters store the new value
 * before deciding whether to notify, so the field holds the latest assignment even when no event
 * is raised. Changes go to OnPropertyChanged, plus OnMappingPropertyChanged for every column
 * except id. The five string columns are stored as SubStr results, each with its own argument.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Log_GetLogisticsNumber:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "Log_GetLogisticsNumber", PrimaryKey = "id", DefaultOrderBy = " id Desc")]
	[System.Serializable]
	public class Log_GetLogisticsNumber : BaseEntity
	{
		#region Model
		private int? _id;
		/// <summary>
		/// The column and property name is the lowercase id, matching the PrimaryKey in
		/// TableMapping. A null assignment still raises OnPropertyChanged.
		/// </summary>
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
		private string _orderCode;
		[ColumnMapping(Name = "OrderCode")]
		public string OrderCode
		{
			set
			{
				var t = _orderCode;

				_orderCode = value.SubStr(30);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("OrderCode", t, _orderCode);
				OnMappingPropertyChanged("OrderCode", t, _orderCode);
			}
			get { return _orderCode; }
		}
		private string _trackingNumer;
		[ColumnMapping(Name = "TrackingNumer")]
		public string TrackingNumer
		{
			set
			{
				var t = _trackingNumer;

				_trackingNumer = value.SubStr(50);


				// The old field is compared with value, not with _trackingNumer. So a repeated
				// assignment of a string that SubStr(50) changes is never treated as unchanged.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("TrackingNumer", t, _trackingNumer);
				OnMappingPropertyChanged("TrackingNumer", t, _trackingNumer);
			}
			get { return _trackingNumer; }
		}
		private string _destCode;
		[ColumnMapping(Name = "DestCode")]
		public string DestCode
		{
			set
			{
				var t = _destCode;

				_destCode = value.SubStr(20);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("DestCode", t, _destCode);
				OnMappingPropertyChanged("DestCode", t, _destCode);
			}
			get { return _destCode; }
		}
		private string _originCode;
		[ColumnMapping(Name = "OriginCode")]
		public string OriginCode
		{
			set
			{
				var t = _originCode;

				_originCode = value.SubStr(20);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("OriginCode", t, _originCode);
				OnMappingPropertyChanged("OriginCode", t, _originCode);
			}
			get { return _originCode; }
		}
		private string _expressCompanyCode;
		[ColumnMapping(Name = "ExpressCompanyCode")]
		public string ExpressCompanyCode
		{
			set
			{
				var t = _expressCompanyCode;

				_expressCompanyCode = value.SubStr(20);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("ExpressCompanyCode", t, _expressCompanyCode);
				OnMappingPropertyChanged("ExpressCompanyCode", t, _expressCompanyCode);
			}
			get { return _expressCompanyCode; }
		}
		private System.DateTime? _createTime;
		[ColumnMapping(Name = "CreateTime")]
		public System.DateTime? CreateTime
		{
			set
			{
				var t = _createTime;
				_createTime = value;
				// A null CreateTime set over a null field still notifies. A non-null time equal to
				// the stored one returns early.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("CreateTime", t, _createTime);
				OnMappingPropertyChanged("CreateTime", t, _createTime);
			}
			get { return _createTime; }
		}
		#endregion
	}
}
