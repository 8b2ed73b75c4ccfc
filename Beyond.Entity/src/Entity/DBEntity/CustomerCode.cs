/*
 * Maps one row of the CustomerCode table onto a serializable BaseEntity. The row is keyed by the
 * auto-increment CodeMappingID and read newest first by default. Each setter saves the old field
 * value, stores the new one, and then reports old and new values through BaseEntity's change
 * notifications. The string setters store the SubStr result, not the raw input.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// CustomerCode:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[TableMapping(Name = "CustomerCode", PrimaryKey = "CodeMappingID", DefaultOrderBy = " CodeMappingID Desc")]
	[System.Serializable]
	public class CustomerCode : BaseEntity
	{
		#region Model
		private int? _codeMappingID;
		/// <summary>
		/// The key raises only OnPropertyChanged and never OnMappingPropertyChanged, unlike every
		/// other column here. Assigning null always notifies, because the early return needs a
		/// non-null value.
		/// </summary>
		[ColumnMapping(Name = "CodeMappingID", AutoIncrement = true)]
		public int? CodeMappingID
		{
			set
			{
				var t = _codeMappingID;
				_codeMappingID = value;
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("CodeMappingID", t, _codeMappingID);

			}
			get { return _codeMappingID; }
		}
		private string _sourceCustomerId;
		[ColumnMapping(Name = "SourceCustomerId")]
		public string SourceCustomerId
		{
			set
			{
				var t = _sourceCustomerId;

				_sourceCustomerId = value.SubStr(10);


				// The check compares the raw value with the stored SubStr result. So when SubStr
				// alters the input, setting the same input again still notifies.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("SourceCustomerId", t, _sourceCustomerId);
				OnMappingPropertyChanged("SourceCustomerId", t, _sourceCustomerId);
			}
			get { return _sourceCustomerId; }
		}
		private string _token;
		[ColumnMapping(Name = "Token")]
		public string Token
		{
			set
			{
				var t = _token;

				_token = value.SubStr(200);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("Token", t, _token);
				OnMappingPropertyChanged("Token", t, _token);
			}
			get { return _token; }
		}
		private string _tRCustomercode;
		[ColumnMapping(Name = "TRCustomercode")]
		public string TRCustomercode
		{
			set
			{
				var t = _tRCustomercode;

				_tRCustomercode = value.SubStr(20);


				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("TRCustomercode", t, _tRCustomercode);
				OnMappingPropertyChanged("TRCustomercode", t, _tRCustomercode);
			}
			get { return _tRCustomercode; }
		}
		private int? _runToThread;
		[ColumnMapping(Name = "RunToThread")]
		public int? RunToThread
		{
			set
			{
				var t = _runToThread;
				_runToThread = value;
				// int? Equals compares the numbers, so setting 3 over a stored 3 returns early
				// without any event.
				if (value != null && value.Equals(t)) return;
				OnPropertyChanged("RunToThread", t, _runToThread);
				OnMappingPropertyChanged("RunToThread", t, _runToThread);
			}
			get { return _runToThread; }
		}
		#endregion
	}
}
