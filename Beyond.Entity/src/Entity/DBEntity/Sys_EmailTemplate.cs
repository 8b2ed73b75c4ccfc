/*
 * Maps one row of the Sys_EmailTemplate table to an object for the Hqew.DMSFrame mapper, with
 * TemplateID as primary key and a default ordering of TemplateID descending. Each column has a
 * private nullable backing field and a property whose setter saves the previous value and stores
 * the new one. When the new value is null or unequal to the old, the setter passes the column
 * name, old value and stored value to the BaseEntity hooks OnPropertyChanged and
 * OnMappingPropertyChanged. Some string columns go through the SubStr extension before they are
 * stored, and TemplateID, marked AutoIncrement, raises only OnPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Sys_EmailTemplate 对象
    /// </summary>
    [Serializable()]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Sys_EmailTemplate", PrimaryKey = "TemplateID", DefaultOrderBy = " TemplateID Desc")]
    public class Sys_EmailTemplate : BaseEntity
    {

        #region 变量

        /// <summary>
        /// One backing field per mapped column; all are nullable value types or strings, so a new
        /// instance reads null in every column until a setter runs.
        /// </summary>
        private System.Nullable<int> _templateID;
        private string _templateCode;
        private string _templateName;
        private string _content;
        private string _contentNoHtml;
        private string _description;
        private System.Nullable<int> _catalogID;
        private System.Nullable<short> _statusFlag;
        private System.Nullable<bool> _systemFlag;
        private string _relateTemplateID;
        private System.Nullable<System.DateTime> _createTime;
        private System.Nullable<int> _createUser;
        private System.Nullable<System.DateTime> _updateTime;
        private System.Nullable<int> _updateUser;
        private System.Nullable<System.DateTime> _deleteTime;
        private System.Nullable<int> _deleteUser;
        private System.Nullable<int> _emailOrSms;
        private string _emailTitle;

        #endregion

        #region 属性

        /// <summary>
        /// 邮件模版ID
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TemplateID", AutoIncrement = true)]
        public System.Nullable<int> TemplateID
        {
            // This setter differs from all the others in the class: it raises OnPropertyChanged
            // but never OnMappingPropertyChanged, so the AutoIncrement key is left out of whatever
            // BaseEntity does with mapping changes.
            set
            {
                // The old int? is boxed into an object before the field is overwritten; an int?
                // with no value boxes to a null reference, which is what the Equals call below
                // compares against.
                object old = this._templateID;
                this._templateID = value;
                // The null test short-circuits, so assigning null always raises the event, even
                // when the field already held null. With old 7 and new 7, Equals is true and
                // nothing fires; with old null and new 7, Equals(null) is false and the event
                // fires once.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("TemplateID", old, this._templateID);
                }
            }
            get
            {
                // Returns the field as stored, with no default put in its place, so an unset key
                // reads as null here.
                return this._templateID;
            }
        }

        /// <summary>
        /// 模版代码
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TemplateCode")]
        public string TemplateCode
        {
            set
            {
                object old = this._templateCode;
                // The field gets the SubStr(30) result rather than the raw input, and that result
                // is also what both hooks receive as the new value.
                this._templateCode = value.SubStr(30);
                // For strings the null check also guards the call: value.Equals on a null string
                // would throw NullReferenceException, so the order of the two tests matters. The
                // comparison uses the raw input, not the SubStr result stored just above.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("TemplateCode", old, this._templateCode);
                    // OnMappingPropertyChanged is always called after OnPropertyChanged with the
                    // same three arguments.
                    OnMappingPropertyChanged("TemplateCode", old, this._templateCode);
                }
            }
            get
            {
                return this._templateCode;
            }
        }


        /// <summary>
        /// 邮件模版名称
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TemplateName")]
        public string TemplateName
        {
            set
            {
                object old = this._templateName;
                // Same pattern as TemplateCode with SubStr(50); TemplateCode, TemplateName,
                // RelateTemplateID and EmailTitle are the only columns in this class passed
                // through SubStr.
                this._templateName = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("TemplateName", old, this._templateName);
                    OnMappingPropertyChanged("TemplateName", old, this._templateName);
                }
            }
            get
            {
                return this._templateName;
            }
        }

        /// <summary>
        /// Content has no SubStr call and is stored exactly as assigned, so no length rule applies
        /// to it at this layer; Description and ContentNoHtml are handled the same way.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Content")]
        public string Content
        {
            set
            {
                object old = this._content;
                this._content = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Content", old, this._content);
                    OnMappingPropertyChanged("Content", old, this._content);
                }
            }
            get
            {
                return this._content;
            }
        }

        /// <summary>
        /// ContentNoHtml is a separate column from Content; neither setter touches the other field,
        /// so keeping the two consistent is left to the caller.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ContentNoHtml")]
        public string ContentNoHtml
        {
            set
            {
                object old = this._contentNoHtml;
                this._contentNoHtml = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("ContentNoHtml", old, this._contentNoHtml);
                    OnMappingPropertyChanged("ContentNoHtml", old, this._contentNoHtml);
                }
            }
            get
            {
                return this._contentNoHtml;
            }
        }

        /// <summary>
        /// 模版描述
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Description")]
        public string Description
        {
            set
            {
                object old = this._description;
                this._description = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("Description", old, this._description);
                    OnMappingPropertyChanged("Description", old, this._description);
                }
            }
            get
            {
                return this._description;
            }
        }

        /// <summary>
        /// 分类ID
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CatalogID")]
        public System.Nullable<int> CatalogID
        {
            set
            {
                object old = this._catalogID;
                this._catalogID = value;
                // For int? the boxed old value is compared through Equals(object): old 3 and new 3
                // give true and no hooks; old 3 and new 4, or old null and new 3, give false and
                // both hooks fire.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CatalogID", old, this._catalogID);
                    OnMappingPropertyChanged("CatalogID", old, this._catalogID);
                }
            }
            get
            {
                return this._catalogID;
            }
        }

        /// <summary>
        /// StatusFlag is a short? with no range check, so any short value or null is stored as
        /// given.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "StatusFlag")]
        public System.Nullable<short> StatusFlag
        {
            set
            {
                object old = this._statusFlag;
                this._statusFlag = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("StatusFlag", old, this._statusFlag);
                    OnMappingPropertyChanged("StatusFlag", old, this._statusFlag);
                }
            }
            get
            {
                return this._statusFlag;
            }
        }

        /// <summary>
        /// 系统模板
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "SystemFlag")]
        public System.Nullable<bool> SystemFlag
        {
            set
            {
                object old = this._systemFlag;
                this._systemFlag = value;
                // A bool? has three states; null to false counts as a change because Equals
                // compares against a null old value, while false to false raises nothing.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("SystemFlag", old, this._systemFlag);
                    OnMappingPropertyChanged("SystemFlag", old, this._systemFlag);
                }
            }
            get
            {
                return this._systemFlag;
            }
        }

        /// <summary>
        /// 历史版本
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "RelateTemplateID")]
        public string RelateTemplateID
        {
            set
            {
                object old = this._relateTemplateID;
                // Though its name ends in ID, this column is a string and goes through SubStr(50)
                // like TemplateName rather than being stored as a number.
                this._relateTemplateID = value.SubStr(50);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("RelateTemplateID", old, this._relateTemplateID);
                    OnMappingPropertyChanged("RelateTemplateID", old, this._relateTemplateID);
                }
            }
            get
            {
                return this._relateTemplateID;
            }
        }

        /// <summary>
        /// CreateTime through DeleteUser are plain stored values: nothing in this class sets them,
        /// so they stay null until a caller assigns them.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateTime")]
        public System.Nullable<System.DateTime> CreateTime
        {
            set
            {
                object old = this._createTime;
                this._createTime = value;
                // A DateTime? counts as equal only when the ticks match, so two times one tick
                // apart raise both hooks, while a difference only in DateTimeKind does not.
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateTime", old, this._createTime);
                    OnMappingPropertyChanged("CreateTime", old, this._createTime);
                }
            }
            get
            {
                return this._createTime;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateUser")]
        public System.Nullable<int> CreateUser
        {
            set
            {
                object old = this._createUser;
                this._createUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("CreateUser", old, this._createUser);
                    OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
            get
            {
                return this._createUser;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateTime")]
        public System.Nullable<System.DateTime> UpdateTime
        {
            set
            {
                object old = this._updateTime;
                this._updateTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateTime", old, this._updateTime);
                    OnMappingPropertyChanged("UpdateTime", old, this._updateTime);
                }
            }
            get
            {
                return this._updateTime;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateUser")]
        public System.Nullable<int> UpdateUser
        {
            set
            {
                object old = this._updateUser;
                this._updateUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("UpdateUser", old, this._updateUser);
                    OnMappingPropertyChanged("UpdateUser", old, this._updateUser);
                }
            }
            get
            {
                return this._updateUser;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteTime")]
        public System.Nullable<System.DateTime> DeleteTime
        {
            set
            {
                object old = this._deleteTime;
                this._deleteTime = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteTime", old, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
                }
            }
            get
            {
                return this._deleteTime;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteUser")]
        public System.Nullable<int> DeleteUser
        {
            set
            {
                object old = this._deleteUser;
                this._deleteUser = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("DeleteUser", old, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
                }
            }
            get
            {
                return this._deleteUser;
            }
        }

        /// <summary>
        /// EmailOrSms is an int? with no check on its value inside this class, so any int or null
        /// is accepted and stored.
        /// </summary>
        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "EmailOrSms")]
        public System.Nullable<int> EmailOrSms
        {
            set
            {
                object old = this._emailOrSms;
                this._emailOrSms = value;
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("EmailOrSms", old, this._emailOrSms);
                    OnMappingPropertyChanged("EmailOrSms", old, this._emailOrSms);
                }
            }
            get
            {
                return this._emailOrSms;
            }
        }

        [Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "EmailTitle")]
        public string EmailTitle
        {
            set
            {
                object old = this._emailTitle;
                // EmailTitle gets the largest limit in the class, SubStr(500); for a 600-character
                // input the field holds the SubStr result, while the raw 600-character value is
                // what the check below compares.
                this._emailTitle = value.SubStr(500);
                if (value == null || !value.Equals(old))
                {
                    OnPropertyChanged("EmailTitle", old, this._emailTitle);
                    OnMappingPropertyChanged("EmailTitle", old, this._emailTitle);
                }
            }
            get
            {
                return this._emailTitle;
            }
        }


        #endregion

    }
}
