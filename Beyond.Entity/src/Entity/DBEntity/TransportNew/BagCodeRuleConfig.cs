/*
 * Maps a row of BagCodeRuleConfig, keyed and ordered descending by Id. Id has no AutoIncrement
 * flag, so it raises the mapping notification like every other column. The columns combine a
 * warehouse id and channel, express company and bag code type codes with the template columns
 * RdlcName, TemplateLong and TemplateWidth. Each setter stores its value, with string columns
 * passed through SubStr at per-column limits from 10 to 4000. It then raises OnPropertyChanged
 * followed by OnMappingPropertyChanged with the old and new values. No setter reads or changes
 * another property.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    /// <summary>
    /// 表实体： BagCodeRuleConfig
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "BagCodeRuleConfig", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class BagCodeRuleConfig : BaseEntity
    {
        
        #region Model Property
		/// <summary>
		/// The backing fields mirror the mapped columns; _upeateDate keeps the spelling of the
		/// UpeateDate column and property it backs.
		/// </summary>
		private int? _id;
		private int? _warehouseId;
		private string _channelCode;
		private string _expressCompanyCode;
		private string _bagCodeType;
		private string _isDefault;
		private int? _createUser;
		private DateTime? _createDate;
		private int? _updateUser;
		private DateTime? _upeateDate;
		private string _rdlcName;
		private double? _templateLong;
		private double? _templateWidth;

        /// <summary>
        /// Id
        /// </summary>
		[ColumnMappingAttribute(Name = "Id")]
        public int? Id
        {
            get { return _id; }
            set
            {
                var oldValue = _id;
                _id = value;
                // Id 4 reassigned 4 raises nothing, while assigning null raises even when the
                // field is already null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("Id", oldValue, _id);
                    // The key is included in the mapping notification here, unlike the
                    // AutoIncrement keys in the DBEntity classes.
                    OnMappingPropertyChanged("Id", oldValue, _id);
                }
            }
        }
        
        /// <summary>
        /// WarehouseId
        /// </summary>
		[ColumnMappingAttribute(Name = "WarehouseId")]
        public int? WarehouseId
        {
            get { return _warehouseId; }
            set
            {
                var oldValue = _warehouseId;
                // WarehouseId is spelled with a lower-case h here, unlike WareHouseId in
                // Sys_FinishedAddedServicesSetting, so code matching names across entities must
                // use each exact spelling.
                _warehouseId = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("WarehouseId", oldValue, _warehouseId);
                    OnMappingPropertyChanged("WarehouseId", oldValue, _warehouseId);
                }
            }
        }
        
        /// <summary>
        /// ChannelCode
        /// </summary>
		[ColumnMappingAttribute(Name = "ChannelCode")]
        public string ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var oldValue = _channelCode;
                // The ChannelCode limit is 10 here, while ExpressCompanyCode and BagCodeType allow
                // 20.
                _channelCode = value.SubStr(10);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ChannelCode", oldValue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldValue, _channelCode);
                }
            }
        }
        
        /// <summary>
        /// ExpressCompanyCode
        /// </summary>
		[ColumnMappingAttribute(Name = "ExpressCompanyCode")]
        public string ExpressCompanyCode
        {
            get { return _expressCompanyCode; }
            set
            {
                var oldValue = _expressCompanyCode;
                _expressCompanyCode = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                    OnMappingPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                }
            }
        }
        
        /// <summary>
        /// BagCodeType
        /// </summary>
		[ColumnMappingAttribute(Name = "BagCodeType")]
        public string BagCodeType
        {
            get { return _bagCodeType; }
            set
            {
                var oldValue = _bagCodeType;
                _bagCodeType = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("BagCodeType", oldValue, _bagCodeType);
                    OnMappingPropertyChanged("BagCodeType", oldValue, _bagCodeType);
                }
            }
        }
        
        /// <summary>
        /// IsDefault
        /// </summary>
		[ColumnMappingAttribute(Name = "IsDefault")]
        public string IsDefault
        {
            get { return _isDefault; }
            set
            {
                var oldValue = _isDefault;
                // IsDefault is a string, not a flag, and goes through SubStr with a limit of 4000,
                // the largest limit in these entities; the setter does not restrict the text to
                // any set of values.
                _isDefault = value.SubStr(4000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("IsDefault", oldValue, _isDefault);
                    OnMappingPropertyChanged("IsDefault", oldValue, _isDefault);
                }
            }
        }
        
        /// <summary>
        /// CreateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        
        /// <summary>
        /// CreateDate
        /// </summary>
		[ColumnMappingAttribute(Name = "CreateDate")]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                var oldValue = _createDate;
                _createDate = value;
                // CreateDate and UpeateDate are not set automatically; they remain null until a
                // caller assigns them.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("CreateDate", oldValue, _createDate);
                    OnMappingPropertyChanged("CreateDate", oldValue, _createDate);
                }
            }
        }
        
        /// <summary>
        /// UpdateUser
        /// </summary>
		[ColumnMappingAttribute(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                }
            }
        }
        
        /// <summary>
        /// UpeateDate
        /// </summary>
		[ColumnMappingAttribute(Name = "UpeateDate")]
        public DateTime? UpeateDate
        {
            get { return _upeateDate; }
            set
            {
                var oldValue = _upeateDate;
                // The property, the column attribute and both notification strings all use the
                // name UpeateDate. Renaming one without the others would make them disagree.
                _upeateDate = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("UpeateDate", oldValue, _upeateDate);
                    OnMappingPropertyChanged("UpeateDate", oldValue, _upeateDate);
                }
            }
        }
        
        /// <summary>
        /// RdlcName
        /// </summary>
		[ColumnMappingAttribute(Name = "RdlcName")]
        public string RdlcName
        {
            get { return _rdlcName; }
            set
            {
                var oldValue = _rdlcName;
                // RdlcName is stored through SubStr with a limit of 50.
                _rdlcName = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("RdlcName", oldValue, _rdlcName);
                    OnMappingPropertyChanged("RdlcName", oldValue, _rdlcName);
                }
            }
        }
        
        /// <summary>
        /// TemplateLong
        /// </summary>
		[ColumnMappingAttribute(Name = "TemplateLong")]
        public double? TemplateLong
        {
            get { return _templateLong; }
            set
            {
                var oldValue = _templateLong;
                // double? equality is exact, so 10.0 then 10.0 raises nothing, but 10.0 then
                // 10.000001 raises both notifications. NaN equals NaN under Equals, so repeating
                // NaN raises nothing.
                _templateLong = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("TemplateLong", oldValue, _templateLong);
                    OnMappingPropertyChanged("TemplateLong", oldValue, _templateLong);
                }
            }
        }
        
        /// <summary>
        /// TemplateWidth
        /// </summary>
		[ColumnMappingAttribute(Name = "TemplateWidth")]
        public double? TemplateWidth
        {
            get { return _templateWidth; }
            set
            {
                var oldValue = _templateWidth;
                // TemplateWidth is independent of TemplateLong, and neither setter checks for a
                // negative or zero value.
                _templateWidth = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("TemplateWidth", oldValue, _templateWidth);
                    OnMappingPropertyChanged("TemplateWidth", oldValue, _templateWidth);
                }
            }
        }
        
        #endregion Model Property
    }
}
