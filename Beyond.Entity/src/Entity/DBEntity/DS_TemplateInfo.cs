/*
 * Holds one row of the DS_TemplateInfo table as a BaseEntity subclass: TableMappingAttribute names
 * the table, the Id primary key and the default ordering, and ColumnMappingAttribute ties each
 * property to a column. Each property has a private backing field. Its setter saves the previous
 * value, assigns the new one, and then reports the old and stored values to BaseEntity through
 * OnPropertyChanged and, for every column except Id, also through OnMappingPropertyChanged. Most
 * string setters store the result of CommonExt.SubStr with a per-column number instead of the raw
 * input, while ExtendFiled stores its input unchanged. A report is skipped only when a non-null
 * input equals the previously stored value.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using System;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    
    /// <summary>
    /// Serializable marks the type for the runtime's serializer, which writes and reads the private
    /// backing fields directly. Deserializing an instance therefore runs none of the setters and
    /// raises no notifications.
    /// </summary>
    [Serializable()]
    [TableMappingAttribute(Name="DS_TemplateInfo", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class DS_TemplateInfo : BaseEntity
    {
        
        /// <summary>
        /// Every backing field is a nullable value type or a string, so a freshly constructed
        /// instance has every column null.
        /// </summary>
        private System.Nullable<int> _id;
        
        private System.Nullable<int> _channelId;
        
        private string _templateName;
        
        private string _templatePath;
        
        private string _remark;
        
        private System.Nullable<System.DateTime> _createTime;
        
        private System.Nullable<int> _createUser;
        
        private System.Nullable<System.DateTime> _deleteTime;
        
        private System.Nullable<int> _deleteUser;
        
        private string _expressCompanyCode;
        
        private string _channelCode;
        
        private System.Nullable<short> _templateType;
        
        private System.Nullable<int> _parentId;
        
        private System.Nullable<int> _printsNumber;
        
        private System.Nullable<double> _templateLong;
        
        private System.Nullable<double> _templateWidth;
        
        private System.Nullable<bool> _isForeignAPI;
        
        private System.Nullable<bool> _isChangeSenderInfo;

        private System.Nullable<bool> _isGetSpecialData;

        /// <summary>
        /// ExtendFiled's field is the only string field in this class that is never passed through
        /// CommonExt.SubStr, so it always holds exactly what was last assigned.
        /// </summary>
        private string _extendFiled;

        /// <summary>
        /// Auto-increment key column. Its setter raises only OnPropertyChanged, never
        /// OnMappingPropertyChanged, unlike every other property in the class.
        /// </summary>
        [ColumnMappingAttribute(Name="Id", AutoIncrement=true)]
        public System.Nullable<int> Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The previous value is captured before the assignment so that the notification
                // can carry both the old and the new value.
                System.Nullable<int> old = this._id;
                // The field is overwritten before the comparison, so the assignment always takes
                // effect. Only the reporting depends on the check below.
                this._id = value;
                // Reads as "not (value is set and equals old)": the notification is skipped only
                // when a non-null value matches the previous one. Setting 5 over 5 raises nothing,
                // 6 over 5 raises, and null raises every time, even when the field was already
                // null.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Id", old, this._id);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="ChannelId")]
        public System.Nullable<int> ChannelId
        {
            get
            {
                return this._channelId;
            }
            set
            {
                System.Nullable<int> old = this._channelId;
                this._channelId = value;
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    // From this property on, each setter reports a change twice, first through
                    // OnPropertyChanged and then through OnMappingPropertyChanged, with the same
                    // old/new pair both times.
                    this.OnPropertyChanged("ChannelId", old, this._channelId);
                    this.OnMappingPropertyChanged("ChannelId", old, this._channelId);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TemplateName")]
        public string TemplateName
        {
            get
            {
                return this._templateName;
            }
            set
            {
                string old = this._templateName;
                // The field receives the result of CommonExt.SubStr(value, 50), not the raw input,
                // and that stored result is what the notifications below report as the new value.
                this._templateName = CommonExt.SubStr(value, 50);
                // The check compares the raw input with the previously stored value, which has
                // already passed through SubStr. If SubStr returns something different from an
                // input, assigning that same input again still counts as a change and raises both
                // notifications again. string.Equals is ordinal and case-sensitive, so "abc" over
                // "ABC" also reports.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TemplateName", old, this._templateName);
                    this.OnMappingPropertyChanged("TemplateName", old, this._templateName);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TemplatePath")]
        public string TemplatePath
        {
            get
            {
                return this._templatePath;
            }
            set
            {
                string old = this._templatePath;
                // TemplatePath and Remark pass a limit of 500 to SubStr, against 50 for the name
                // and code columns.
                this._templatePath = CommonExt.SubStr(value, 500);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TemplatePath", old, this._templatePath);
                    this.OnMappingPropertyChanged("TemplatePath", old, this._templatePath);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="Remark")]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                string old = this._remark;
                this._remark = CommonExt.SubStr(value, 500);
                // Assigning null always passes this check because value != null is false, so
                // clearing an already empty Remark still raises both notifications.
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Remark", old, this._remark);
                    this.OnMappingPropertyChanged("Remark", old, this._remark);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="CreateTime")]
        public System.Nullable<System.DateTime> CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                System.Nullable<System.DateTime> old = this._createTime;
                this._createTime = value;
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind therefore counts as unchanged and raises nothing,
                // although the field now holds the new Kind.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("CreateTime", old, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", old, this._createTime);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="CreateUser")]
        public System.Nullable<int> CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                System.Nullable<int> old = this._createUser;
                this._createUser = value;
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    // When CreateUser was unset, the old value reported here is null, so handlers
                    // can see the first assignment as a change from null.
                    this.OnPropertyChanged("CreateUser", old, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="DeleteTime")]
        public System.Nullable<System.DateTime> DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                System.Nullable<System.DateTime> old = this._deleteTime;
                this._deleteTime = value;
                // DeleteTime and DeleteUser follow the same rule: writing an equal non-null value
                // is silent, and writing null always reports.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("DeleteTime", old, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                System.Nullable<int> old = this._deleteUser;
                this._deleteUser = value;
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("DeleteUser", old, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="ExpressCompanyCode")]
        public string ExpressCompanyCode
        {
            get
            {
                return this._expressCompanyCode;
            }
            set
            {
                string old = this._expressCompanyCode;
                // ExpressCompanyCode and ChannelCode both store the SubStr result with a limit of
                // 50, and the comparison still uses the untrimmed input.
                this._expressCompanyCode = CommonExt.SubStr(value, 50);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("ExpressCompanyCode", old, this._expressCompanyCode);
                    this.OnMappingPropertyChanged("ExpressCompanyCode", old, this._expressCompanyCode);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="ChannelCode")]
        public string ChannelCode
        {
            get
            {
                return this._channelCode;
            }
            set
            {
                string old = this._channelCode;
                this._channelCode = CommonExt.SubStr(value, 50);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("ChannelCode", old, this._channelCode);
                    this.OnMappingPropertyChanged("ChannelCode", old, this._channelCode);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TemplateType")]
        public System.Nullable<short> TemplateType
        {
            get
            {
                return this._templateType;
            }
            set
            {
                System.Nullable<short> old = this._templateType;
                this._templateType = value;
                // value.Equals(old) boxes old as an object. For short? only another short with the
                // same number compares equal, and a null old never does, so the first non-null
                // TemplateType always reports.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TemplateType", old, this._templateType);
                    this.OnMappingPropertyChanged("TemplateType", old, this._templateType);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="ParentId")]
        public System.Nullable<int> ParentId
        {
            get
            {
                return this._parentId;
            }
            set
            {
                System.Nullable<int> old = this._parentId;
                // ParentId is stored as given with no range check: zero, negative values and the
                // row's own Id are all accepted.
                this._parentId = value;
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("ParentId", old, this._parentId);
                    this.OnMappingPropertyChanged("ParentId", old, this._parentId);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="PrintsNumber")]
        public System.Nullable<int> PrintsNumber
        {
            get
            {
                return this._printsNumber;
            }
            set
            {
                System.Nullable<int> old = this._printsNumber;
                // PrintsNumber accepts any int, including zero and negatives; this setter applies
                // no bounds.
                this._printsNumber = value;
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("PrintsNumber", old, this._printsNumber);
                    this.OnMappingPropertyChanged("PrintsNumber", old, this._printsNumber);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TemplateLong")]
        public System.Nullable<double> TemplateLong
        {
            get
            {
                return this._templateLong;
            }
            set
            {
                System.Nullable<double> old = this._templateLong;
                this._templateLong = value;
                // Double equality is exact, so 10.0 over 10.000000001 reports a change.
                // NaN.Equals(NaN) is true, so assigning NaN over a stored NaN raises nothing.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TemplateLong", old, this._templateLong);
                    this.OnMappingPropertyChanged("TemplateLong", old, this._templateLong);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="TemplateWidth")]
        public System.Nullable<double> TemplateWidth
        {
            get
            {
                return this._templateWidth;
            }
            set
            {
                System.Nullable<double> old = this._templateWidth;
                this._templateWidth = value;
                // TemplateWidth uses the same exact double comparison as TemplateLong. The two
                // values are stored independently, and no setter derives one from the other.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("TemplateWidth", old, this._templateWidth);
                    this.OnMappingPropertyChanged("TemplateWidth", old, this._templateWidth);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="IsForeignAPI")]
        public System.Nullable<bool> IsForeignAPI
        {
            get
            {
                return this._isForeignAPI;
            }
            set
            {
                System.Nullable<bool> old = this._isForeignAPI;
                this._isForeignAPI = value;
                // The bool? flags here have three states: true or false written over the same
                // value is silent, while null reports on every assignment.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("IsForeignAPI", old, this._isForeignAPI);
                    this.OnMappingPropertyChanged("IsForeignAPI", old, this._isForeignAPI);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="IsChangeSenderInfo")]
        public System.Nullable<bool> IsChangeSenderInfo
        {
            get
            {
                return this._isChangeSenderInfo;
            }
            set
            {
                System.Nullable<bool> old = this._isChangeSenderInfo;
                this._isChangeSenderInfo = value;
                // Like the other flags, IsChangeSenderInfo is only stored and reported. No setter
                // in this class reads it or changes another column because of it.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("IsChangeSenderInfo", old, this._isChangeSenderInfo);
                    this.OnMappingPropertyChanged("IsChangeSenderInfo", old, this._isChangeSenderInfo);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="IsGetSpecialData")]
        public System.Nullable<bool> IsGetSpecialData
        {
            get
            {
                return this._isGetSpecialData;
            }
            set
            {
                System.Nullable<bool> old = this._isGetSpecialData;
                this._isGetSpecialData = value;
                // IsGetSpecialData applies the same null-always-reports rule as the other nullable
                // columns.
                if ((((value.HasValue == true)
                            && (value.Equals(old) == true))
                            == false))
                {
                    this.OnPropertyChanged("IsGetSpecialData", old, this._isGetSpecialData);
                    this.OnMappingPropertyChanged("IsGetSpecialData", old, this._isGetSpecialData);
                }
            }
        }

        [ColumnMappingAttribute(Name = "ExtendFiled")]
        public string ExtendFiled
        {
            get
            {
                return this._extendFiled;
            }
            set
            {
                string old = this._extendFiled;
                // The input goes into the field as given, with no limit applied here, so the old
                // and new values reported below are exactly what callers passed.
                this._extendFiled = value;
                // With no SubStr step between input and field, assigning the same non-null string
                // twice raises the notifications only the first time. This differs from the
                // trimmed string columns above.
                if ((((value != null)
                            && (value.Equals(old) == true))
                            == false))
                {
                    this.OnPropertyChanged("ExtendFiled", old, this._extendFiled);
                    this.OnMappingPropertyChanged("ExtendFiled", old, this._extendFiled);
                }
            }
        }

    }
}
