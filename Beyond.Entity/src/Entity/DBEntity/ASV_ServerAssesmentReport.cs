/*
 * Holds one row of the ASV_ServerAssesmentReport table as a BaseEntity subclass: a string key
 * TO_Code plus nullable timestamps, flags, a customer number and text values, each in a private
 * backing field. Every setter follows the same four steps. It captures the old field value and
 * stores the new one, with strings first passed through the SubStr extension with a per-property
 * limit. If the incoming value is null or unequal to the old one, it calls OnPropertyChanged and
 * then OnMappingPropertyChanged with the property name, the old value and the stored value. Direct
 * field writes skip both calls, so changes reach those inherited hooks only through the property
 * setters.
 */
using System;








using Hqew.DMSFrame.Entity;

using Hqew.DMSFrame.Entity.Attributes;




using Hqew.DMSFrame.Utils.Extensions;




namespace Beyond.Entity.DBEntity {
    /// <summary>
    /// Serializable lets the runtime's formatters copy the private backing fields directly, so
    /// deserializing an instance does not run the setters or their change calls. The TableMapping
    /// below ties the class to the table, names TO_Code as the primary key, and supplies the text "
    /// TO_Code Desc" as the default ordering, which sorts rows by TO_Code in descending order.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "ASV_ServerAssesmentReport", PrimaryKey = "TO_Code", DefaultOrderBy = @" TO_Code Desc")]

    public class ASV_ServerAssesmentReport : BaseEntity 
    {

        /// <summary>
        /// Backing store for the key. It holds whatever SubStr(20) returned in the setter, which is
        /// not necessarily the raw string that was assigned.
        /// </summary>
        private string _tO_Code;

        /// <summary>
        /// Like every nullable field here, this starts as null on a new instance. Null is a legal
        /// stored value, and the setter accepts it without complaint.
        /// </summary>
        private DateTime? _sAR_StockInTime;

        private DateTime? _sAR_PutawayTime;

        private DateTime? _sAR_ComboxTime;

        private DateTime? _sAR_PayTime;

        private DateTime? _sAR_UndercarriageTime;

        private DateTime? _sAR_StockOutTime;

        private DateTime? _sAR_DelivaryAirAgentTime;

        private DateTime? _sAR_TakeOffTime;

        private DateTime? _sAR_LandingPadTime;

        private DateTime? _sAR_ClearanceTime;

        private DateTime? _sAR_CustomsClearanceTime;

        private DateTime? _sAR_ImportTariffTime;

        private DateTime? _sAR_TransitWarehouseStockInTime;

        private DateTime? _sAR_TransitWarehousePutawayTime;

        private DateTime? _sAR_PayTariffTime;

        private DateTime? _sAR_TranistWarehouseUndercarriageTime;

        private DateTime? _sAR_DelivaryDomesticLogisticsTime;

        private DateTime? _sAR_SignOffTime;

        /// <summary>
        /// This field and the other Boolean? fields hold three states: true, false, and null. The
        /// setter treats false and null as different values, so moving between them raises the
        /// change calls.
        /// </summary>
        private Boolean? _sAR_QuickTransport;

        private Boolean? _sAR_Taxable;

        /// <summary>
        /// Holds the result of SubStr(40). That limit differs from the 20 used on the key and the
        /// 200 used by the text fields further down.
        /// </summary>
        private String _sAR_DepartureBatchID;

        /// <summary>
        /// There is no range check, so any Int32 is stored as given, including zero or a negative
        /// number; null is the unset state.
        /// </summary>
        private Int32? _sAR_CustomerID;

        /// <summary>
        /// Nothing in this class fills this value automatically. It stays null until a caller
        /// assigns it through SAR_CreateTime.
        /// </summary>
        private DateTime? _sAR_CreateTime;

        private Boolean? _sAR_IsMerger;

        private DateTime? _sAR_UploadTariffTime;

        private String _sAR_AirPortCode;

        private String _sAR_WarehouseName;

        private String _sAR_ProductName;

        private String _sAR_ChannelName;

        private String _sAR_DomesticLogisticCompany;

        private String _sAR_UserCode;

        private String _sAR_OrderExternalCode;

        private String _sAR_DomesticLogisticCode;

        #region 属性定义



        /// <summary>
        /// ColumnMapping names the column this property is read from and written to. The column
        /// name string, the property name and the string passed to both change calls are separate
        /// literals that must stay in agreement by hand.
        /// </summary>
        [ColumnMapping(Name = "TO_Code")]
        
		public String TO_Code

        

        

        {

            // Returns the field as stored, with no conversion. It is null if the property was
            // never set.
            get { return _tO_Code; }

            set 
            {
                
                // The previous content is captured before the field is overwritten, so both the
                // comparison and the change calls see the old value. Storing it as object boxes
                // it, and for the nullable properties below an empty value boxes to a null
                // reference.
                object oldValue = this._tO_Code;
                // The field receives the SubStr(20) result. The check on the next line uses the
                // raw value, not this stored result, when comparing with oldValue.
                this._tO_Code = value.SubStr(20);
                // String.Equals(object) here is ordinal and case-sensitive. For example, with old
                // "A1", assigning "A1" makes Equals true, so no calls are made. Assigning "a1"
                // raises both calls. Assigning null raises both calls every time, even when the
                // field was already null.
                if (value == null || !value.Equals(oldValue))
                {
                    // The new-value argument is the stored field, not the raw input. Listeners
                    // therefore see the post-SubStr string.
                    this.OnPropertyChanged("TO_Code", oldValue, this._tO_Code);
                    // This runs after OnPropertyChanged and receives the same three arguments. Any
                    // code relying on the order of the two calls depends on this sequence.
                    this.OnMappingPropertyChanged("TO_Code", oldValue, this._tO_Code); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_StockInTime")]
        
		public DateTime? SAR_StockInTime

        

        

        {

            get { return _sAR_StockInTime; }

            set 
            {
                
                object oldValue = this._sAR_StockInTime;
                this._sAR_StockInTime = value;
                // Trace: the old field is null, so oldValue is a null reference. If value holds a
                // time T, HasValue is true and T.Equals(null) is false, so both calls fire. If the
                // old field was T and value is T again, Equals compares against the boxed DateTime
                // and returns true, so nothing fires. If value is null, both calls fire regardless
                // of the old value.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    // When the field was previously empty, the old-value argument passed here is a
                    // null reference rather than a boxed DateTime.
                    this.OnPropertyChanged("SAR_StockInTime", oldValue, this._sAR_StockInTime);
                    this.OnMappingPropertyChanged("SAR_StockInTime", oldValue, this._sAR_StockInTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_PutawayTime")]
        
		public DateTime? SAR_PutawayTime

        

        

        {

            get { return _sAR_PutawayTime; }

            set 
            {
                
                object oldValue = this._sAR_PutawayTime;
                this._sAR_PutawayTime = value;
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind therefore makes Equals true, so neither call fires, yet
                // the field has already taken the new Kind.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_PutawayTime", oldValue, this._sAR_PutawayTime);
                    this.OnMappingPropertyChanged("SAR_PutawayTime", oldValue, this._sAR_PutawayTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_ComboxTime")]
        
		public DateTime? SAR_ComboxTime

        

        

        {

            get { return _sAR_ComboxTime; }

            set 
            {
                
                object oldValue = this._sAR_ComboxTime;
                this._sAR_ComboxTime = value;
                // The field is written before this check, so it always holds the assigned value.
                // The comparison only decides whether the two change calls run.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_ComboxTime", oldValue, this._sAR_ComboxTime);
                    this.OnMappingPropertyChanged("SAR_ComboxTime", oldValue, this._sAR_ComboxTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_PayTime")]
        
		public DateTime? SAR_PayTime

        

        

        {

            get { return _sAR_PayTime; }

            set 
            {
                
                object oldValue = this._sAR_PayTime;
                this._sAR_PayTime = value;
                // Both hooks receive object arguments. Old and new values therefore arrive boxed,
                // and a listener must unbox or cast them back to DateTime.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_PayTime", oldValue, this._sAR_PayTime);
                    this.OnMappingPropertyChanged("SAR_PayTime", oldValue, this._sAR_PayTime); 
                }
            }

        }



        /// <summary>
        /// No ordering among the timestamps is enforced. Any time is accepted here, including one
        /// earlier than SAR_StockInTime or later than SAR_SignOffTime.
        /// </summary>
        [ColumnMapping(Name = "SAR_UndercarriageTime")]
        
		public DateTime? SAR_UndercarriageTime

        

        

        {

            get { return _sAR_UndercarriageTime; }

            set 
            {
                
                object oldValue = this._sAR_UndercarriageTime;
                this._sAR_UndercarriageTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_UndercarriageTime", oldValue, this._sAR_UndercarriageTime);
                    this.OnMappingPropertyChanged("SAR_UndercarriageTime", oldValue, this._sAR_UndercarriageTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_StockOutTime")]
        
		public DateTime? SAR_StockOutTime

        

        

        {

            get { return _sAR_StockOutTime; }

            set 
            {
                
                object oldValue = this._sAR_StockOutTime;
                this._sAR_StockOutTime = value;
                // Assigning null twice in a row raises both calls twice. The null branch of the
                // condition does not look at the old value.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_StockOutTime", oldValue, this._sAR_StockOutTime);
                    this.OnMappingPropertyChanged("SAR_StockOutTime", oldValue, this._sAR_StockOutTime); 
                }
            }

        }



        /// <summary>
        /// The literal "SAR_DelivaryAirAgentTime" appears in the mapping attribute and in both
        /// calls exactly as spelled. Changing the property name alone leaves all three unchanged.
        /// </summary>
        [ColumnMapping(Name = "SAR_DelivaryAirAgentTime")]
        
		public DateTime? SAR_DelivaryAirAgentTime

        

        

        {

            get { return _sAR_DelivaryAirAgentTime; }

            set 
            {
                
                object oldValue = this._sAR_DelivaryAirAgentTime;
                this._sAR_DelivaryAirAgentTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_DelivaryAirAgentTime", oldValue, this._sAR_DelivaryAirAgentTime);
                    this.OnMappingPropertyChanged("SAR_DelivaryAirAgentTime", oldValue, this._sAR_DelivaryAirAgentTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_TakeOffTime")]
        
		public DateTime? SAR_TakeOffTime

        

        

        {

            get { return _sAR_TakeOffTime; }

            set 
            {
                
                object oldValue = this._sAR_TakeOffTime;
                this._sAR_TakeOffTime = value;
                // Each property raises its own pair of calls. Setting several timestamps in
                // sequence produces one pair per changed property, in the order the setters run.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_TakeOffTime", oldValue, this._sAR_TakeOffTime);
                    this.OnMappingPropertyChanged("SAR_TakeOffTime", oldValue, this._sAR_TakeOffTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_LandingPadTime")]
        
		public DateTime? SAR_LandingPadTime

        

        

        {

            get { return _sAR_LandingPadTime; }

            set 
            {
                
                object oldValue = this._sAR_LandingPadTime;
                this._sAR_LandingPadTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_LandingPadTime", oldValue, this._sAR_LandingPadTime);
                    this.OnMappingPropertyChanged("SAR_LandingPadTime", oldValue, this._sAR_LandingPadTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_ClearanceTime")]
        
		public DateTime? SAR_ClearanceTime

        

        

        {

            get { return _sAR_ClearanceTime; }

            set 
            {
                
                object oldValue = this._sAR_ClearanceTime;
                this._sAR_ClearanceTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_ClearanceTime", oldValue, this._sAR_ClearanceTime);
                    this.OnMappingPropertyChanged("SAR_ClearanceTime", oldValue, this._sAR_ClearanceTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_CustomsClearanceTime")]
        
		public DateTime? SAR_CustomsClearanceTime

        

        

        {

            get { return _sAR_CustomsClearanceTime; }

            set 
            {
                
                object oldValue = this._sAR_CustomsClearanceTime;
                this._sAR_CustomsClearanceTime = value;
                // Times that differ by a single tick are unequal. A value that differs only below
                // the millisecond still counts as a change and raises both calls.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_CustomsClearanceTime", oldValue, this._sAR_CustomsClearanceTime);
                    this.OnMappingPropertyChanged("SAR_CustomsClearanceTime", oldValue, this._sAR_CustomsClearanceTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_ImportTariffTime")]
        
		public DateTime? SAR_ImportTariffTime

        

        

        {

            get { return _sAR_ImportTariffTime; }

            set 
            {
                
                object oldValue = this._sAR_ImportTariffTime;
                this._sAR_ImportTariffTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_ImportTariffTime", oldValue, this._sAR_ImportTariffTime);
                    this.OnMappingPropertyChanged("SAR_ImportTariffTime", oldValue, this._sAR_ImportTariffTime); 
                }
            }

        }



        /// <summary>
        /// A new nullable column added to this class has to repeat the same setter steps: capture,
        /// store, compare, then call both hooks in this order.
        /// </summary>
        [ColumnMapping(Name = "SAR_TransitWarehouseStockInTime")]
        
		public DateTime? SAR_TransitWarehouseStockInTime

        

        

        {

            get { return _sAR_TransitWarehouseStockInTime; }

            set 
            {
                
                object oldValue = this._sAR_TransitWarehouseStockInTime;
                this._sAR_TransitWarehouseStockInTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_TransitWarehouseStockInTime", oldValue, this._sAR_TransitWarehouseStockInTime);
                    this.OnMappingPropertyChanged("SAR_TransitWarehouseStockInTime", oldValue, this._sAR_TransitWarehouseStockInTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_TransitWarehousePutawayTime")]
        
		public DateTime? SAR_TransitWarehousePutawayTime

        

        

        {

            get { return _sAR_TransitWarehousePutawayTime; }

            set 
            {
                
                object oldValue = this._sAR_TransitWarehousePutawayTime;
                this._sAR_TransitWarehousePutawayTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_TransitWarehousePutawayTime", oldValue, this._sAR_TransitWarehousePutawayTime);
                    this.OnMappingPropertyChanged("SAR_TransitWarehousePutawayTime", oldValue, this._sAR_TransitWarehousePutawayTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_PayTariffTime")]
        
		public DateTime? SAR_PayTariffTime

        

        

        {

            get { return _sAR_PayTariffTime; }

            set 
            {
                
                object oldValue = this._sAR_PayTariffTime;
                this._sAR_PayTariffTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_PayTariffTime", oldValue, this._sAR_PayTariffTime);
                    this.OnMappingPropertyChanged("SAR_PayTariffTime", oldValue, this._sAR_PayTariffTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_TranistWarehouseUndercarriageTime")]
        
		public DateTime? SAR_TranistWarehouseUndercarriageTime

        

        

        {

            get { return _sAR_TranistWarehouseUndercarriageTime; }

            set 
            {
                
                object oldValue = this._sAR_TranistWarehouseUndercarriageTime;
                this._sAR_TranistWarehouseUndercarriageTime = value;
                // The method name and the property name match the column name exactly. A rename in
                // code has to be repeated in all four literals of this property by hand.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_TranistWarehouseUndercarriageTime", oldValue, this._sAR_TranistWarehouseUndercarriageTime);
                    this.OnMappingPropertyChanged("SAR_TranistWarehouseUndercarriageTime", oldValue, this._sAR_TranistWarehouseUndercarriageTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_DelivaryDomesticLogisticsTime")]
        
		public DateTime? SAR_DelivaryDomesticLogisticsTime

        

        

        {

            get { return _sAR_DelivaryDomesticLogisticsTime; }

            set 
            {
                
                object oldValue = this._sAR_DelivaryDomesticLogisticsTime;
                this._sAR_DelivaryDomesticLogisticsTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_DelivaryDomesticLogisticsTime", oldValue, this._sAR_DelivaryDomesticLogisticsTime);
                    this.OnMappingPropertyChanged("SAR_DelivaryDomesticLogisticsTime", oldValue, this._sAR_DelivaryDomesticLogisticsTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_SignOffTime")]
        
		public DateTime? SAR_SignOffTime

        

        

        {

            get { return _sAR_SignOffTime; }

            set 
            {
                
                object oldValue = this._sAR_SignOffTime;
                this._sAR_SignOffTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_SignOffTime", oldValue, this._sAR_SignOffTime);
                    this.OnMappingPropertyChanged("SAR_SignOffTime", oldValue, this._sAR_SignOffTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_QuickTransport")]
        
		public Boolean? SAR_QuickTransport

        

        

        {

            get { return _sAR_QuickTransport; }

            set 
            {
                
                object oldValue = this._sAR_QuickTransport;
                this._sAR_QuickTransport = value;
                // Trace: with the old value null, assigning false gives false.Equals(null) as
                // false, so the calls fire. Assigning false again compares with a boxed false and
                // stays silent. Assigning true afterwards fires the calls again. Assigning null
                // always fires.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_QuickTransport", oldValue, this._sAR_QuickTransport);
                    this.OnMappingPropertyChanged("SAR_QuickTransport", oldValue, this._sAR_QuickTransport); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_Taxable")]
        
		public Boolean? SAR_Taxable

        

        

        {

            get { return _sAR_Taxable; }

            set 
            {
                
                object oldValue = this._sAR_Taxable;
                this._sAR_Taxable = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_Taxable", oldValue, this._sAR_Taxable);
                    this.OnMappingPropertyChanged("SAR_Taxable", oldValue, this._sAR_Taxable); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_DepartureBatchID")]
        
		public String SAR_DepartureBatchID

        

        

        {

            get { return _sAR_DepartureBatchID; }

            set 
            {
                
                object oldValue = this._sAR_DepartureBatchID;
                // The raw value is compared with the stored oldValue. Whenever SubStr(40) returns
                // something different from its input, reassigning the same input does not match
                // the stored text, so the calls run again.
                this._sAR_DepartureBatchID = value.SubStr(40);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_DepartureBatchID", oldValue, this._sAR_DepartureBatchID);
                    this.OnMappingPropertyChanged("SAR_DepartureBatchID", oldValue, this._sAR_DepartureBatchID); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_CustomerID")]
        
		public Int32? SAR_CustomerID

        

        

        {

            get { return _sAR_CustomerID; }

            set 
            {
                
                object oldValue = this._sAR_CustomerID;
                this._sAR_CustomerID = value;
                // Trace: old field 0, so oldValue is a boxed Int32 0. Assigning 5 makes
                // 5.Equals(boxed 0) false, so the calls fire. Assigning 0 makes it true, so they
                // stay silent. Assigning null fires regardless.
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_CustomerID", oldValue, this._sAR_CustomerID);
                    this.OnMappingPropertyChanged("SAR_CustomerID", oldValue, this._sAR_CustomerID); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_CreateTime")]
        
		public DateTime? SAR_CreateTime

        

        

        {

            get { return _sAR_CreateTime; }

            set 
            {
                
                object oldValue = this._sAR_CreateTime;
                this._sAR_CreateTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_CreateTime", oldValue, this._sAR_CreateTime);
                    this.OnMappingPropertyChanged("SAR_CreateTime", oldValue, this._sAR_CreateTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_IsMerger")]
        
		public Boolean? SAR_IsMerger

        

        

        {

            get { return _sAR_IsMerger; }

            set 
            {
                
                object oldValue = this._sAR_IsMerger;
                this._sAR_IsMerger = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_IsMerger", oldValue, this._sAR_IsMerger);
                    this.OnMappingPropertyChanged("SAR_IsMerger", oldValue, this._sAR_IsMerger); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_UploadTariffTime")]
        
		public DateTime? SAR_UploadTariffTime

        

        

        {

            get { return _sAR_UploadTariffTime; }

            set 
            {
                
                object oldValue = this._sAR_UploadTariffTime;
                this._sAR_UploadTariffTime = value;
                if (!value.HasValue || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_UploadTariffTime", oldValue, this._sAR_UploadTariffTime);
                    this.OnMappingPropertyChanged("SAR_UploadTariffTime", oldValue, this._sAR_UploadTariffTime); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_AirPortCode")]
        
		public String SAR_AirPortCode

        

        

        {

            get { return _sAR_AirPortCode; }

            set 
            {
                
                object oldValue = this._sAR_AirPortCode;
                // The string compare is ordinal. For example, old "abc" and new "ABC" are unequal,
                // so both calls fire, while assigning "abc" again is silent as long as SubStr(200)
                // left the stored text equal to the input.
                this._sAR_AirPortCode = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_AirPortCode", oldValue, this._sAR_AirPortCode);
                    this.OnMappingPropertyChanged("SAR_AirPortCode", oldValue, this._sAR_AirPortCode); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_WarehouseName")]
        
		public String SAR_WarehouseName

        

        

        {

            get { return _sAR_WarehouseName; }

            set 
            {
                
                object oldValue = this._sAR_WarehouseName;
                // When value is null, the calls fire with the new-value argument set to whatever
                // SubStr(200) produced for null, because that result is what was stored.
                this._sAR_WarehouseName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_WarehouseName", oldValue, this._sAR_WarehouseName);
                    this.OnMappingPropertyChanged("SAR_WarehouseName", oldValue, this._sAR_WarehouseName); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_ProductName")]
        
		public String SAR_ProductName

        

        

        {

            get { return _sAR_ProductName; }

            set 
            {
                
                object oldValue = this._sAR_ProductName;
                this._sAR_ProductName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_ProductName", oldValue, this._sAR_ProductName);
                    this.OnMappingPropertyChanged("SAR_ProductName", oldValue, this._sAR_ProductName); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_ChannelName")]
        
		public String SAR_ChannelName

        

        

        {

            get { return _sAR_ChannelName; }

            set 
            {
                
                object oldValue = this._sAR_ChannelName;
                this._sAR_ChannelName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_ChannelName", oldValue, this._sAR_ChannelName);
                    this.OnMappingPropertyChanged("SAR_ChannelName", oldValue, this._sAR_ChannelName); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_DomesticLogisticCompany")]
        
		public String SAR_DomesticLogisticCompany

        

        

        {

            get { return _sAR_DomesticLogisticCompany; }

            set 
            {
                
                object oldValue = this._sAR_DomesticLogisticCompany;
                this._sAR_DomesticLogisticCompany = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_DomesticLogisticCompany", oldValue, this._sAR_DomesticLogisticCompany);
                    this.OnMappingPropertyChanged("SAR_DomesticLogisticCompany", oldValue, this._sAR_DomesticLogisticCompany); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_UserCode")]
        
		public String SAR_UserCode

        

        

        {

            get { return _sAR_UserCode; }

            set 
            {
                
                object oldValue = this._sAR_UserCode;
                this._sAR_UserCode = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_UserCode", oldValue, this._sAR_UserCode);
                    this.OnMappingPropertyChanged("SAR_UserCode", oldValue, this._sAR_UserCode); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_OrderExternalCode")]
        
		public String SAR_OrderExternalCode

        

        

        {

            get { return _sAR_OrderExternalCode; }

            set 
            {
                
                object oldValue = this._sAR_OrderExternalCode;
                this._sAR_OrderExternalCode = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_OrderExternalCode", oldValue, this._sAR_OrderExternalCode);
                    this.OnMappingPropertyChanged("SAR_OrderExternalCode", oldValue, this._sAR_OrderExternalCode); 
                }
            }

        }



        [ColumnMapping(Name = "SAR_DomesticLogisticCode")]
        
		public String SAR_DomesticLogisticCode

        

        

        {

            get { return _sAR_DomesticLogisticCode; }

            set 
            {
                
                object oldValue = this._sAR_DomesticLogisticCode;
                // This is the last mapped column. A further column needs a backing field, a
                // property with ColumnMapping, matching name literals, and the same
                // store-then-compare setter.
                this._sAR_DomesticLogisticCode = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("SAR_DomesticLogisticCode", oldValue, this._sAR_DomesticLogisticCode);
                    this.OnMappingPropertyChanged("SAR_DomesticLogisticCode", oldValue, this._sAR_DomesticLogisticCode); 
                }
            }

        }



        #endregion

    }

}
