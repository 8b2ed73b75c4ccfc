/*
 * Holds one row of the TR_PrintTemplateSeting table as a change-tracking entity built on
 * BaseEntity. Each mapped setter saves the old value, stores the new one, then passes the column
 * name with both values to OnPropertyChanged. All columns except ID are also passed to
 * OnMappingPropertyChanged. String columns go through SubStr with a per-column limit before they
 * are stored, while int?, bool? and DateTime? columns are stored exactly as given. The
 * TableMapping attribute binds the class to its table, names ID as the key and gives " ID Desc" as
 * the default ordering.
 */
using System; 
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 运单打印面单设置
    /// </summary>
	[Serializable]
    [TableMapping(Name = "TR_PrintTemplateSeting", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_PrintTemplateSeting : BaseEntity
    {
        #region Private Variables 
        /// <summary>
        /// The backing fields are nullable, so a column that was never set stays null and is not
        /// read as zero or false. Within this class they are read and written only through their
        /// properties, which keeps the change events in step with the stored values.
        /// </summary>
        private int? _iD;
        private string _expressCompanyCode; 
        private string _waybillTemplateName; 
        private string _waybillParams; 
        private int? _printWaybillCount;
        private bool? _printInvoice;
        private string _invoiceTemplateName; 
        private string _invoiceParams; 
        private int? _printInvoiceCount;
        private bool? _iSEnable;
        private int? _createUser;
        private DateTime? _createTime;
        private string _remark; 
        #endregion 
        #region Public Properties 
        /// <summary>
        /// ID is flagged AutoIncrement. Unlike every other column here, its setter raises only
        /// OnPropertyChanged and never OnMappingPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // The old value is captured before the assignment so that both values can reach
                // the event. A null assignment always raises it, even over a null. A non-null one
                // raises it only on a difference: 7 over 7 is silent, while 7 over null fires.
                var original = _iD;
                this._iD = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ID", original, this._iD); 
                }
            }
        } 

        [ColumnMapping(Name = "ExpressCompanyCode")]
        public string ExpressCompanyCode
        {
            get { return _expressCompanyCode; }
            set
            {
                var original = _expressCompanyCode;
                // The field receives SubStr(20)'s result, but the test below compares the raw
                // input with the old stored value. If SubStr alters an input, setting that same
                // input again still counts as a change and raises both events again.
                this._expressCompanyCode = value.SubStr(20);
                // A null input always raises both events. Otherwise string.Equals makes an
                // ordinal, case-sensitive comparison, so "abc" over "ABC" counts as a change.
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("ExpressCompanyCode", original, this._expressCompanyCode);
                    OnMappingPropertyChanged("ExpressCompanyCode", original, this._expressCompanyCode); 
                }
            }
        } 

        [ColumnMapping(Name = "WaybillTemplateName")]
        public string WaybillTemplateName
        {
            get { return _waybillTemplateName; }
            set
            {
                var original = _waybillTemplateName;
                // Stored through SubStr(30). The raw-versus-stored comparison described for
                // ExpressCompanyCode applies here too.
                this._waybillTemplateName = value.SubStr(30);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("WaybillTemplateName", original, this._waybillTemplateName);
                    OnMappingPropertyChanged("WaybillTemplateName", original, this._waybillTemplateName); 
                }
            }
        } 

        [ColumnMapping(Name = "WaybillParams")]
        public string WaybillParams
        {
            get { return _waybillParams; }
            set
            {
                var original = _waybillParams;
                // Stored through SubStr(1000). The content is kept as an opaque string, and
                // nothing in this class parses or validates it.
                this._waybillParams = value.SubStr(1000);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("WaybillParams", original, this._waybillParams);
                    OnMappingPropertyChanged("WaybillParams", original, this._waybillParams); 
                }
            }
        } 

        [ColumnMapping(Name = "PrintWaybillCount")]
        public int? PrintWaybillCount
        {
            get { return _printWaybillCount; }
            set
            {
                var original = _printWaybillCount;
                // The count is stored without a range check, so this setter accepts zero or
                // negative values unchanged.
                this._printWaybillCount = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("PrintWaybillCount", original, this._printWaybillCount);
                    OnMappingPropertyChanged("PrintWaybillCount", original, this._printWaybillCount); 
                }
            }
        } 

        [ColumnMapping(Name = "PrintInvoice")]
        public bool? PrintInvoice
        {
            get { return _printInvoice; }
            set
            {
                var original = _printInvoice;
                // The flag has three states: null, false and true. Setting false over null raises
                // the events because the values differ, and setting null over null raises them
                // because null always does.
                this._printInvoice = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("PrintInvoice", original, this._printInvoice);
                    OnMappingPropertyChanged("PrintInvoice", original, this._printInvoice); 
                }
            }
        } 

        [ColumnMapping(Name = "InvoiceTemplateName")]
        public string InvoiceTemplateName
        {
            get { return _invoiceTemplateName; }
            set
            {
                var original = _invoiceTemplateName;
                // Stored through SubStr(30), the same limit WaybillTemplateName uses.
                this._invoiceTemplateName = value.SubStr(30);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("InvoiceTemplateName", original, this._invoiceTemplateName);
                    OnMappingPropertyChanged("InvoiceTemplateName", original, this._invoiceTemplateName); 
                }
            }
        } 

        [ColumnMapping(Name = "InvoiceParams")]
        public string InvoiceParams
        {
            get { return _invoiceParams; }
            set
            {
                var original = _invoiceParams;
                // Stored through SubStr(1000) as an opaque string, like WaybillParams.
                this._invoiceParams = value.SubStr(1000);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("InvoiceParams", original, this._invoiceParams);
                    OnMappingPropertyChanged("InvoiceParams", original, this._invoiceParams); 
                }
            }
        } 

        [ColumnMapping(Name = "PrintInvoiceCount")]
        public int? PrintInvoiceCount
        {
            get { return _printInvoiceCount; }
            set
            {
                var original = _printInvoiceCount;
                // As with PrintWaybillCount, no range check is made. This setter does not require
                // PrintInvoice to be true before a count is set.
                this._printInvoiceCount = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("PrintInvoiceCount", original, this._printInvoiceCount);
                    OnMappingPropertyChanged("PrintInvoiceCount", original, this._printInvoiceCount); 
                }
            }
        } 

        [ColumnMapping(Name = "ISEnable")]
        public bool? ISEnable
        {
            get { return _iSEnable; }
            set
            {
                var original = _iSEnable;
                // Stored as given. Nothing in this class reads ISEnable, so any filtering on it
                // happens outside this entity.
                this._iSEnable = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ISEnable", original, this._iSEnable);
                    OnMappingPropertyChanged("ISEnable", original, this._iSEnable); 
                }
            }
        } 

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var original = _createUser;
                // Holds an int? user ID that the setter stores as is. The class does not fill it
                // in automatically, and neither does CreateTime.
                this._createUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateUser", original, this._createUser);
                    OnMappingPropertyChanged("CreateUser", original, this._createUser); 
                }
            }
        } 

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var original = _createTime;
                // DateTime.Equals compares ticks only and ignores Kind, so the same ticks marked
                // Utc over Local count as unchanged and raise no events.
                this._createTime = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateTime", original, this._createTime);
                    OnMappingPropertyChanged("CreateTime", original, this._createTime); 
                }
            }
        } 

        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                var original = _remark;
                // Stored through SubStr(50). This is the last mapped column, and it follows the
                // same null-always-fires rule as the other strings.
                this._remark = value.SubStr(50);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("Remark", original, this._remark);
                    OnMappingPropertyChanged("Remark", original, this._remark); 
                }
            }
        } 
        #endregion
    } 
} 
