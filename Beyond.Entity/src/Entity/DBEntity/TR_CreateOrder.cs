/*
 * Holds one row of the TR_CreateOrder table as a DMSFrame entity. The class attribute names the
 * table, its Id key column and a default order string, and each property's ColumnMapping attribute
 * names its column. Every setter works the same way: it keeps the old value, then stores the new
 * one. Strings other than ToXml first pass through CommonExt.SubStr with a per-column number. The
 * setter returns early when the incoming value is non-null and equals the old one; otherwise it
 * calls the base class's change hooks with the name, old value and new value.
 */
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 下单记录(TR_CreateOrder)实体
    /// </summary>
    [Serializable]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "TR_CreateOrder", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class TR_CreateOrder : Hqew.DMSFrame.Entity.BaseEntity
    {
		#region Private Fields
		
		/// <summary>
		/// None of these backing fields is initialised, so every property reads null until a setter
		/// or the framework fills it.
		/// </summary>
		private System.Nullable<int> _id;
		private string _ecCompanyId;
		private string _logisticProviderID;
		private string _customerId;
		private string _siteName;
		private string _txLogisticID;
		private string _tradeNo;
		private string _mailNo;
		private System.Nullable<int> _orderType;
		private System.Nullable<long> _serviceType;
		private System.Nullable<System.DateTime> _sendStartTime;
		private System.Nullable<System.DateTime> _sendEndTime;
		private System.Nullable<long> _goodsValue;
		private System.Nullable<long> _itemsValue;
		private System.Nullable<int> _special;
		private string _remark;
		private System.Nullable<long> _totalServiceFee;
		private System.Nullable<long> _buyServiceFee;
		private System.Nullable<long> _codSplitFee;
		private string _status;
		private System.Nullable<int> _errorCount;
		private string _toXml;
		
		#endregion
		
		
		
		#region Public Properties
		
		/// <summary>
		/// Id
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Id", AutoIncrement = true)]
		public System.Nullable<int> Id
		{
			get { return _id; }
			set
			{
				// The old value is captured before the write so the hook can be given it. The
				// field is written before the hook runs, so code reading Id from inside the hook
				// already sees the new value.
				var oldValue = _id;
				_id = value;
				// The setter returns early only when the new value has a value and equals the old
				// one. Setting 5 over 5 is silent, but setting null over null still reaches the
				// hook because HasValue is false.
				if (value.HasValue && value.Equals(oldValue)) return;
				// The key column, marked AutoIncrement, raises only OnPropertyChanged and never
				// OnMappingPropertyChanged, unlike every other property in this class.
				this.OnPropertyChanged("Id", oldValue, _id);
			}
		}
        /// <summary>
        /// ecCompanyId
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ecCompanyId")]
        public string ecCompanyId
        {
            // The getter returns the stored result of SubStr, which need not be the exact string
            // that was assigned.
            get { return _ecCompanyId; }
            set
            {
                var oldValue = _ecCompanyId;
                // The field gets SubStr(value, 64), but the check below compares value as passed
                // in, so the text compared and the text stored can differ when SubStr alters it.
                _ecCompanyId = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
                // string.Equals is ordinal and case-sensitive, so replacing "abc" with "ABC"
                // notifies. Assigning null always notifies, even when the field already holds
                // null.
                if (value != null && value.Equals(oldValue)) return;
                this.OnPropertyChanged("ecCompanyId", oldValue, _ecCompanyId);
                // Both hooks receive the same literal name, old value and new value. Because the
                // name is a string literal, renaming the property does not change what the hooks
                // are told.
                this.OnMappingPropertyChanged("ecCompanyId",oldValue,_ecCompanyId);
            }
        }
        /// <summary>
        /// logisticProviderID
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "logisticProviderID")]
        public string logisticProviderID
        {
            // Uses the same 64 number and null rule as ecCompanyId, and the name passed to the
            // hooks keeps the capital ID spelling.
            get { return _logisticProviderID; }
            set
            {
                var oldValue = _logisticProviderID;
                _logisticProviderID = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
                if (value != null && value.Equals(oldValue)) return;
                this.OnPropertyChanged("logisticProviderID", oldValue, _logisticProviderID);
                this.OnMappingPropertyChanged("logisticProviderID",oldValue,_logisticProviderID);
            }
        }
        /// <summary>
        /// customerId
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "customerId")]
        public string customerId
        {
            // Has the same store, compare and notify sequence as ecCompanyId, with 64 passed to
            // SubStr.
            get { return _customerId; }
            set
            {
                var oldValue = _customerId;
                _customerId = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
                if (value != null && value.Equals(oldValue)) return;
                this.OnPropertyChanged("customerId", oldValue, _customerId);
                this.OnMappingPropertyChanged("customerId",oldValue,_customerId);
            }
        }
        /// <summary>
        /// siteName
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "siteName")]
        public string siteName
        {
            // Uses the 64 string pattern; an empty string is non-null, so setting "" over ""
            // returns early.
            get { return _siteName; }
            set
            {
                var oldValue = _siteName;
                _siteName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
                if (value != null && value.Equals(oldValue)) return;
                this.OnPropertyChanged("siteName", oldValue, _siteName);
                this.OnMappingPropertyChanged("siteName",oldValue,_siteName);
            }
        }
        /// <summary>
        /// txLogisticID
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "txLogisticID")]
        public string txLogisticID
        {
            // Also passes 64 to SubStr. Its value is stored independently of tradeNo and mailNo,
            // and nothing here links the three.
            get { return _txLogisticID; }
            set
            {
                var oldValue = _txLogisticID;
                _txLogisticID = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
                if (value != null && value.Equals(oldValue)) return;
                this.OnPropertyChanged("txLogisticID", oldValue, _txLogisticID);
                this.OnMappingPropertyChanged("txLogisticID",oldValue,_txLogisticID);
            }
        }
		/// <summary>
		/// tradeNo
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "tradeNo")]
		public string tradeNo
		{
			// Uses the 64 string pattern; in this setter the assignment line is indented
			// differently from the lines around it, but the behaviour is unchanged.
			get { return _tradeNo; }
			set
			{
                var oldValue = _tradeNo;
			    _tradeNo = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("tradeNo", oldValue, _tradeNo);
                this.OnMappingPropertyChanged("tradeNo",oldValue,_tradeNo);
			}
		}
		/// <summary>
		/// mailNo
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "mailNo")]
		public string mailNo
		{
			// Follows the same sequence as tradeNo: SubStr with 64, an ordinal compare against the
			// old value, then both hooks.
			get { return _mailNo; }
			set
			{
                var oldValue = _mailNo;
			    _mailNo = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 64);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("mailNo", oldValue, _mailNo);
                this.OnMappingPropertyChanged("mailNo",oldValue,_mailNo);
			}
		}
		/// <summary>
		/// orderType
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "orderType")]
		public System.Nullable<int> orderType
		{
			// Value-type setters store value unchanged, with no SubStr. When the old field is null
			// the boxed comparison is false, so going from null to 2 notifies.
			get { return _orderType; }
			set
			{
                var oldValue = _orderType;
			    _orderType = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("orderType", oldValue, _orderType);
                this.OnMappingPropertyChanged("orderType",oldValue,_orderType);
			}
		}
		/// <summary>
		/// serviceType
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "serviceType")]
		public System.Nullable<long> serviceType
		{
			// Stored as a long with no range check, so any Int64 is accepted and any change
			// notifies.
			get { return _serviceType; }
			set
			{
                var oldValue = _serviceType;
			    _serviceType = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("serviceType", oldValue, _serviceType);
                this.OnMappingPropertyChanged("serviceType",oldValue,_serviceType);
			}
		}
		/// <summary>
		/// sendStartTime
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "sendStartTime")]
		public System.Nullable<System.DateTime> sendStartTime
		{
			// DateTime equality compares ticks only. Assigning the same instant with a different
			// DateTimeKind stores the new Kind but returns before either hook runs.
			get { return _sendStartTime; }
			set
			{
                var oldValue = _sendStartTime;
			    _sendStartTime = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("sendStartTime", oldValue, _sendStartTime);
                this.OnMappingPropertyChanged("sendStartTime",oldValue,_sendStartTime);
			}
		}
		/// <summary>
		/// sendEndTime
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "sendEndTime")]
		public System.Nullable<System.DateTime> sendEndTime
		{
			// Nothing here checks sendEndTime against sendStartTime; the two setters run
			// independently.
			get { return _sendEndTime; }
			set
			{
                var oldValue = _sendEndTime;
			    _sendEndTime = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("sendEndTime", oldValue, _sendEndTime);
                this.OnMappingPropertyChanged("sendEndTime",oldValue,_sendEndTime);
			}
		}
		/// <summary>
		/// goodsValue
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "goodsValue")]
		public System.Nullable<long> goodsValue
		{
			// Stored as a long with no sign check, so negative values are accepted and notify like
			// any other change.
			get { return _goodsValue; }
			set
			{
                var oldValue = _goodsValue;
			    _goodsValue = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("goodsValue", oldValue, _goodsValue);
                this.OnMappingPropertyChanged("goodsValue",oldValue,_goodsValue);
			}
		}
		/// <summary>
		/// itemsValue
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "itemsValue")]
		public System.Nullable<long> itemsValue
		{
			// Has the same long pattern as goodsValue, and neither setter reads the other.
			get { return _itemsValue; }
			set
			{
                var oldValue = _itemsValue;
			    _itemsValue = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("itemsValue", oldValue, _itemsValue);
                this.OnMappingPropertyChanged("itemsValue",oldValue,_itemsValue);
			}
		}
		/// <summary>
		/// special
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "special")]
		public System.Nullable<int> special
		{
			// This is an int flag column; setting the same non-null number twice is silent the
			// second time.
			get { return _special; }
			set
			{
                var oldValue = _special;
			    _special = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("special", oldValue, _special);
                this.OnMappingPropertyChanged("special",oldValue,_special);
			}
		}
		/// <summary>
		/// remark
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "remark")]
		public string remark
		{
			// The remark column passes 512 to SubStr rather than the 64 used by the
			// identifier-like columns above.
			get { return _remark; }
			set
			{
                var oldValue = _remark;
			    // The trimmed result is stored, while the untrimmed value is what gets compared on
			    // the next line.
			    _remark = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 512);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("remark", oldValue, _remark);
                this.OnMappingPropertyChanged("remark",oldValue,_remark);
			}
		}
        /// <summary>
        /// totalServiceFee
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "totalServiceFee")]
        public System.Nullable<long> totalServiceFee
        {
            // The three fee properties each store a long on their own; the setter does not derive
            // totalServiceFee from buyServiceFee or codSplitFee.
            get { return _totalServiceFee; }
            set
            {
                var oldValue = _totalServiceFee;
                _totalServiceFee = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                this.OnPropertyChanged("totalServiceFee", oldValue, _totalServiceFee);
                this.OnMappingPropertyChanged("totalServiceFee", oldValue, _totalServiceFee);
            }
        }
        /// <summary>
        /// buyServiceFee
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "buyServiceFee")]
        public System.Nullable<long> buyServiceFee
        {
            // Follows the long pattern; assigning null always notifies because HasValue is false.
            get { return _buyServiceFee; }
            set
            {
                var oldValue = _buyServiceFee;
                _buyServiceFee = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                this.OnPropertyChanged("buyServiceFee", oldValue, _buyServiceFee);
                this.OnMappingPropertyChanged("buyServiceFee", oldValue, _buyServiceFee);
            }
        }
        /// <summary>
        /// codSplitFee
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "codSplitFee")]
        public System.Nullable<long> codSplitFee
        {
            // Uses the same compare-then-notify sequence as the other fee columns.
            get { return _codSplitFee; }
            set
            {
                var oldValue = _codSplitFee;
                _codSplitFee = value;
                if (value.HasValue && value.Equals(oldValue)) return;
                this.OnPropertyChanged("codSplitFee", oldValue, _codSplitFee);
                this.OnMappingPropertyChanged("codSplitFee", oldValue, _codSplitFee);
            }
        }
		/// <summary>
		/// status
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "status")]
		public string status
		{
			// Passes 1 to SubStr, the smallest number in this class.
			get { return _status; }
			set
			{
                var oldValue = _status;
			    _status = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 1);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("status", oldValue, _status);
                this.OnMappingPropertyChanged("status",oldValue,_status);
			}
		}
		/// <summary>
		/// ErrorCount
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ErrorCount")]
		public System.Nullable<int> ErrorCount
		{
			// This setter only stores and notifies; nothing in this class increments ErrorCount.
			get { return _errorCount; }
			set
			{
                var oldValue = _errorCount;
			    _errorCount = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ErrorCount", oldValue, _errorCount);
                this.OnMappingPropertyChanged("ErrorCount",oldValue,_errorCount);
			}
		}
		/// <summary>
		/// ToXml
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ToXml")]
		public string ToXml
		{
			// ToXml is the only string setter in this class that skips SubStr and stores the value
			// exactly as given.
			get { return _toXml; }
			set
			{
                var oldValue = _toXml;
			    _toXml = value;
				// Because nothing is trimmed, the value compared and the value stored are the same
				// string here.
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ToXml", oldValue, _toXml);
                this.OnMappingPropertyChanged("ToXml",oldValue,_toXml);
			}
		}

	    #endregion

    }
}
