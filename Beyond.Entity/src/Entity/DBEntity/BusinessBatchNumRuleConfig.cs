using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    [Serializable]
    [TableMappingAttribute(Name = "BusinessBatchNumRuleConfig", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public partial class BusinessBatchNumRuleConfig : BaseEntity
    {
		#region Private Fields
        /// <summary>
        /// Each record maps to the BusinessBatchNumRuleConfig table, keyed on Id and listed newest
        /// Id first by default. Every setter stores the new value first and then reports the change
        /// to the base entity, so the save knows which columns were touched.
        /// </summary>
        private int? _id;
        private string _businessTypeCode;
        private string _businessTypeName;
        private string _bagCodeType;
        private int? _createUser;
        private DateTime? _createDate;
        private int? _updateUser;
        private DateTime? _upeateDate;
        private int? _deleteUser;
        private DateTime? _deleteDate;
		#endregion
		
        #region Public Properties
		/// <summary>
		/// The key is auto-increment, so it normally comes from the database on insert. Its setter
		/// raises only OnPropertyChanged and not OnMappingPropertyChanged, so it is kept apart from
		/// the mapped columns that other setters report.
		/// </summary>
		[ColumnMapping(Name="Id", AutoIncrement=true)]
        public int? Id 
		{
			get{return _id;}
			set
			{
                // The old value is boxed before the field is overwritten. It still holds the
                // previous value when it is compared and reported.
                object old = _id; _id = value;
                // The setter returns early only when the new value is non-null and equal to the
                // old one. Setting null always raises a change, even when the field was already
                // null.
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("Id", old, _id);
			}
		}

		[ColumnMapping(Name="BusinessTypeCode")]
        public string BusinessTypeCode 
		{
			get{return _businessTypeCode;}
			set
			{
                // The incoming value goes through SubStr(10) before it is stored. The equality
                // test below compares the raw value, not the stored copy. If SubStr shortens a
                // longer value, the comparison then never matches and a change is raised on every
                // set.
                object old = _businessTypeCode; _businessTypeCode = value.SubStr(10);
                if(value != null && value.Equals(old))return;
                // The change is reported under the name "BusinessTypeCode".
                OnPropertyChanged("BusinessTypeCode", old, _businessTypeCode);
                OnMappingPropertyChanged("BusinessTypeCode", old, _businessTypeCode);
			}
		}

		[ColumnMapping(Name="BusinessTypeName")]
        public string BusinessTypeName 
		{
			get{return _businessTypeName;}
			set
			{
                object old = _businessTypeName; _businessTypeName = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("BusinessTypeName", old, _businessTypeName);
                OnMappingPropertyChanged("BusinessTypeName", old, _businessTypeName);
			}
		}

		[ColumnMapping(Name="BagCodeType")]
        public string BagCodeType 
		{
			get{return _bagCodeType;}
			set
			{
                // BagCodeType is passed through SubStr(20), while the name column uses 100.
                object old = _bagCodeType; _bagCodeType = value.SubStr(20);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("BagCodeType", old, _bagCodeType);
                OnMappingPropertyChanged("BagCodeType", old, _bagCodeType);
			}
		}

		[ColumnMapping(Name="CreateUser")]
        public int? CreateUser 
		{
			get{return _createUser;}
			set
			{
                object old = _createUser; _createUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateUser", old, _createUser);
                OnMappingPropertyChanged("CreateUser", old, _createUser);
			}
		}

		[ColumnMapping(Name="CreateDate")]
        public DateTime? CreateDate 
		{
			get{return _createDate;}
			set
			{
                object old = _createDate; _createDate = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateDate", old, _createDate);
                OnMappingPropertyChanged("CreateDate", old, _createDate);
			}
		}

		[ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser 
		{
			get{return _updateUser;}
			set
			{
                object old = _updateUser; _updateUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("UpdateUser", old, _updateUser);
                OnMappingPropertyChanged("UpdateUser", old, _updateUser);
			}
		}

		/// <summary>
		/// The property, column and change name are all spelled "UpeateDate". Renaming one of them
		/// without the others would separate the property from its change record.
		/// </summary>
		[ColumnMapping(Name="UpeateDate")]
        public DateTime? UpeateDate 
		{
			get{return _upeateDate;}
			set
			{
                object old = _upeateDate; _upeateDate = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("UpeateDate", old, _upeateDate);
                OnMappingPropertyChanged("UpeateDate", old, _upeateDate);
			}
		}

		[ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser 
		{
			get{return _deleteUser;}
			set
			{
                object old = _deleteUser; _deleteUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DeleteUser", old, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
			}
		}

		[ColumnMapping(Name="DeleteDate")]
        public DateTime? DeleteDate 
		{
			get{return _deleteDate;}
			set
			{
                object old = _deleteDate; _deleteDate = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DeleteDate", old, _deleteDate);
                OnMappingPropertyChanged("DeleteDate", old, _deleteDate);
			}
		}
		#endregion
    }
}
