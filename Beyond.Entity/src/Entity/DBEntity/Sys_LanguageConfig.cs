/*
 * Maps one row of the sys_LanguageConfig table, keyed by the auto-increment ConfigID and ordered
 * by ConfigID descending by default. Each row holds an app code, parent code, element code and
 * tag, Chinese and English content, a location description, a scope type, a delete user and a
 * creation time. The table name in TableMapping starts with a lower-case s while the class name
 * does not. Each setter stores the value first and then reports the old and new values to
 * BaseEntity. ConfigID reports only through OnPropertyChanged, and every other property also
 * reports through OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 对象名称：Sys_LanguageConfig
	/// </summary>
	[Serializable]
    [TableMapping(Name = "sys_LanguageConfig", PrimaryKey = "ConfigID", DefaultOrderBy = " ConfigID Desc")]
	public class Sys_LanguageConfig:BaseEntity
	{
		#region Model
        /// <summary>
        /// The fields use camel-case names that match their properties, unlike the
        /// underscore-prefixed fields of the other entities.
        /// </summary>
        private int? configID;

        private string appCode;

        private string parentCode;

        private string elementCode;

        private string elementTag;

        private string contentChinese;

        private string contentEnglish;

        private string locationDescription;

        /// <summary>
        /// scopeType is nullable here, unlike the plain short ScopeType of Dto_LanguageConfig.
        /// </summary>
        private short? scopeType;

        /// <summary>
        /// Only the deleting user is kept; this entity has no delete time and no update or create
        /// user fields.
        /// </summary>
        private int? deleteUser;

        private DateTime? createTime;

		/// <summary>
		/// ConfigID
		/// </summary>
		[ColumnMapping(Name = "ConfigID" , AutoIncrement =true)]
		public int? ConfigID
		{
			get
			{
				return configID;
			}
			set
			{
				var objValue = configID;
				configID = value;
				// A null ConfigID always counts as a change, even when it was null before, while
				// equal numbers such as 12 then 12 raise nothing.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					// Only OnPropertyChanged is called for the key; OnMappingPropertyChanged is
					// left out here.
					this.OnPropertyChanged("ConfigID", objValue, this.configID);
				}

			}
		}
		/// <summary>
		/// AppCode
		/// </summary>
		[ColumnMapping(Name = "AppCode")]
		public string AppCode
		{
			get
			{
                return  appCode;
			}
			set
			{
                var objValue = appCode;
                appCode = value;
				// For strings, null always triggers both methods; otherwise string Equals is an
				// ordinal, case-sensitive match, so "web" after "Web" counts as a change while
				// "web" after "web" does not.
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("AppCode", objValue, this.appCode);
                    this.OnMappingPropertyChanged("AppCode", objValue, this.appCode);
				}

			}
		}
		/// <summary>
		/// ParentCode
		/// </summary>
		[ColumnMapping(Name = "ParentCode")]
		public string ParentCode
		{
			get
			{
                return  parentCode;
			}
			set
			{
                var objValue = parentCode;
                parentCode = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ParentCode", objValue, this.parentCode);
                    this.OnMappingPropertyChanged("ParentCode", objValue, this.parentCode);
				}

			}
		}
		/// <summary>
		/// ElementCode
		/// </summary>
		[ColumnMapping(Name = "ElementCode")]
		public string ElementCode
		{
			get
			{
                return  elementCode;
			}
			set
			{
                var objValue = elementCode;
                // Unlike the string setters of Log_RabbitMQ, these store the value unchanged with
                // no SubStr limit, so the compared value and the stored value are the same string.
                elementCode = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ElementCode", objValue, this.elementCode);
                    this.OnMappingPropertyChanged("ElementCode", objValue, this.elementCode);
				}

			}
		}
		/// <summary>
		/// ElementTag
		/// </summary>
		[ColumnMapping(Name = "ElementTag")]
		public string ElementTag
		{
			get
			{
                return  elementTag;
			}
			set
			{
                var objValue = elementTag;
                elementTag = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ElementTag", objValue, this.elementTag);
                    this.OnMappingPropertyChanged("ElementTag", objValue, this.elementTag);
				}

			}
		}
		/// <summary>
		/// ContentChinese
		/// </summary>
		[ColumnMapping(Name = "ContentChinese")]
		public string ContentChinese
		{
			get
			{
                return  contentChinese;
			}
			set
			{
                var objValue = contentChinese;
                // Each language text has its own column and setter, and nothing here falls back
                // from one to the other when one is null or empty.
                contentChinese = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ContentChinese", objValue, this.contentChinese);
                    this.OnMappingPropertyChanged("ContentChinese", objValue, this.contentChinese);
				}

			}
		}
		/// <summary>
		/// ContentEnglish
		/// </summary>
		[ColumnMapping(Name = "ContentEnglish")]
		public string ContentEnglish
		{
			get
			{
                return  contentEnglish;
			}
			set
			{
                var objValue = contentEnglish;
                contentEnglish = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ContentEnglish", objValue, this.contentEnglish);
                    this.OnMappingPropertyChanged("ContentEnglish", objValue, this.contentEnglish);
				}

			}
		}
		/// <summary>
		/// LocationDescription
		/// </summary>
		[ColumnMapping(Name = "LocationDescription")]
		public string LocationDescription
		{
			get
			{
                return  locationDescription;
			}
			set
			{
                var objValue = locationDescription;
                locationDescription = value;
				if (value == null || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("LocationDescription", objValue, this.locationDescription);
                    this.OnMappingPropertyChanged("LocationDescription", objValue, this.locationDescription);
				}

			}
		}
		/// <summary>
		/// ScopeType
		/// </summary>
		[ColumnMapping(Name = "ScopeType")]
		public short? ScopeType
		{
			get
			{
                return  scopeType;
			}
			set
			{
                var objValue = scopeType;
                scopeType = value;
				// Both events fire. A null ScopeType always counts as a change.
				if (null == value || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("ScopeType", objValue, this.scopeType);
                    this.OnMappingPropertyChanged("ScopeType", objValue, this.scopeType);
				}

			}
		}
		/// <summary>
		/// DeleteUser
		/// </summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get
			{
                return  deleteUser;
			}
			set
			{
                var objValue = deleteUser;
                deleteUser = value;
				// Both events fire, as for DeleteUser in
				// Bsr_ChannelIDCardRate.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("DeleteUser", objValue, this.deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", objValue, this.deleteUser);
				}

			}
		}
		/// <summary>
		/// CreateTime
		/// </summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get
			{
                return  createTime;
			}
			set
			{
                var objValue = createTime;
                createTime = value;
				// CreateTime follows the nullable rule: assigning null raises both methods every
				// time.
				if (!value.HasValue || value.Equals(objValue)==false)
				{
					this.OnPropertyChanged("CreateTime", objValue, this.createTime);
                    this.OnMappingPropertyChanged("CreateTime", objValue, this.createTime);
				}

			}
		}
		#endregion Model
	}
}
