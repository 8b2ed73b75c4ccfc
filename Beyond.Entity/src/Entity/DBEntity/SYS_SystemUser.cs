/*
 * Maps a row of the SYS_SystemUser table, keyed and ordered descending by the auto-increment
 * User_ID, using the same store-then-notify setter pattern as the other entities. The three string
 * columns pass through SubStr with a limit of 20. The key raises only OnPropertyChanged, while the
 * remaining columns also raise OnMappingPropertyChanged with the old and new values.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 表实体： SYS_SystemUser
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "SYS_SystemUser", PrimaryKey = "User_ID", DefaultOrderBy = " User_ID Desc")]
    public class SYS_SystemUser : BaseEntity
    {
        
        #region Model Property
		/// <summary>
		/// Each field is touched only by its own property, and nothing here sets defaults, so a new
		/// instance reads null everywhere until it is assigned.
		/// </summary>
		private int? _user_ID;
		private string _user_LoginName;
		private string _user_Password;
		private string _user_Name;
		private int? _sC_ID;

		private DateTime? _user_CreateTime;

        /// <summary>
        /// User_ID
        /// </summary>
		[ColumnMappingAttribute(Name = "User_ID",AutoIncrement=true)]
        public int? User_ID
        {
            get { return _user_ID; }
            set
            {
                var oldValue = _user_ID;
                _user_ID = value;
                // Raises when the new id is null or differs from the old one; for example,
                // assigning null to a fresh instance still raises with (null, null).
                if (value == null || value.Equals(oldValue) == false)
                {
                    // Like the other auto-increment keys, User_ID is left out of the mapping
                    // notification.
                    OnPropertyChanged("User_ID", oldValue, _user_ID);
                }
            }
        }
        
        /// <summary>
        /// User_LoginName
        /// </summary>
		[ColumnMappingAttribute(Name = "User_LoginName")]
        public string User_LoginName
        {
            get { return _user_LoginName; }
            set
            {
                var oldValue = _user_LoginName;
                // The login name goes through SubStr with a limit of 20, the same limit used for
                // the password and name columns.
                _user_LoginName = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("User_LoginName", oldValue, _user_LoginName);
                    OnMappingPropertyChanged("User_LoginName", oldValue, _user_LoginName);
                }
            }
        }
        
        /// <summary>
        /// User_Password
        /// </summary>
		[ColumnMappingAttribute(Name = "User_Password")]
        public string User_Password
        {
            get { return _user_Password; }
            set
            {
                var oldValue = _user_Password;
                // The setter does nothing to this value beyond SubStr with a limit of 20 and the
                // change notifications.
                _user_Password = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("User_Password", oldValue, _user_Password);
                    OnMappingPropertyChanged("User_Password", oldValue, _user_Password);
                }
            }
        }
        
        /// <summary>
        /// User_Name
        /// </summary>
		[ColumnMappingAttribute(Name = "User_Name")]
        public string User_Name
        {
            get { return _user_Name; }
            set
            {
                var oldValue = _user_Name;
                _user_Name = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("User_Name", oldValue, _user_Name);
                    OnMappingPropertyChanged("User_Name", oldValue, _user_Name);
                }
            }
        }
        
        /// <summary>
        /// SC_ID
        /// </summary>
		[ColumnMappingAttribute(Name = "SC_ID")]
        public int? SC_ID
        {
            get { return _sC_ID; }
            set
            {
                var oldValue = _sC_ID;
                // SC_ID is a nullable int copied straight in; the setter does not check it against
                // any other column.
                _sC_ID = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SC_ID", oldValue, _sC_ID);
                    OnMappingPropertyChanged("SC_ID", oldValue, _sC_ID);
                }
            }
        }
        
        /// <summary>
        /// User_CreateTime
        /// </summary>
		[ColumnMappingAttribute(Name = "User_CreateTime")]
        public DateTime? User_CreateTime
        {
            get { return _user_CreateTime; }
            set
            {
                var oldValue = _user_CreateTime;
                _user_CreateTime = value;
                if (value == null || value.Equals(oldValue) == false)
                {
                    // The notifications carry both the old and the new DateTime?, so listeners can
                    // see the previous creation time when it is overwritten.
                    OnPropertyChanged("User_CreateTime", oldValue, _user_CreateTime);
                    OnMappingPropertyChanged("User_CreateTime", oldValue, _user_CreateTime);
                }
            }
        }
        
        #endregion Model Property
    }
}
