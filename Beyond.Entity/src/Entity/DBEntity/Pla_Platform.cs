/*
 * Maps one row of Pla_Platform, keyed by the auto-increment PlatformID, with name, token, key,
 * push URL, platform code and create, update and delete audit columns. Each setter captures the
 * old value, assigns the new one, and reports the pair to BaseEntity unless a non-null input
 * equals the old value. PlatformID reports only through OnPropertyChanged, and the other columns
 * also report through OnMappingPropertyChanged. String setters store the result of
 * CommonExt.SubStr with a per-column limit: 60 for Name, 64 for Token, 16 for Key, 200 for PushUrl
 * and 300 for PlatformCode.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using System;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    
    
    [Serializable()]
    [TableMappingAttribute(Name="Pla_Platform", PrimaryKey="PlatformID", DefaultOrderBy=" PlatformID Desc")]
    public class Pla_Platform : BaseEntity
    {
        
        private System.Nullable<int> _platformID;
        
        private string _name;
        
        private string _token;
        
        private string _key;
        
        private string _pushUrl;
        
        private System.Nullable<System.DateTime> _createTime;
        
        private System.Nullable<int> _createUser;
        
        /// <summary>
        /// Besides the create and delete columns, this class carries UpdateTime and UpdateUser.
        /// </summary>
        private System.Nullable<System.DateTime> _updateTime;
        
        private System.Nullable<int> _updateUser;
        
        private System.Nullable<int> _deleteUser;
        
        private System.Nullable<System.DateTime> _deleteTime;
        
        private string _platformCode;
        
        [ColumnMappingAttribute(Name="PlatformID", AutoIncrement=true)]
        public System.Nullable<int> PlatformID
        {
            get
            {
                return this._platformID;
            }
            set
            {
                System.Nullable<int> old = this._platformID;
                this._platformID = value;
                // The key raises only OnPropertyChanged. A null PlatformID always reports, and an
                // equal non-null one never does.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("PlatformID", old, this._platformID);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="Name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                string old = this._name;
                // Name stores the SubStr result with a limit of 60, and the notification reports
                // that stored text as the new value.
                this._name = CommonExt.SubStr(value, 60);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Name", old, this._name);
                    this.OnMappingPropertyChanged("Name", old, this._name);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="Token")]
        public string Token
        {
            get
            {
                return this._token;
            }
            set
            {
                string old = this._token;
                // The check below compares the raw input with the stored value. If SubStr(value,
                // 64) differs from a longer input, re-assigning that input reports a change every
                // time even though the stored text stays the same.
                this._token = CommonExt.SubStr(value, 64);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Token", old, this._token);
                    this.OnMappingPropertyChanged("Token", old, this._token);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="Key")]
        public string Key
        {
            get
            {
                return this._key;
            }
            set
            {
                string old = this._key;
                // Key uses 16, the smallest limit in this class. Any input that SubStr changes
                // will keep looking different from the stored value on every re-assignment.
                this._key = CommonExt.SubStr(value, 16);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("Key", old, this._key);
                    this.OnMappingPropertyChanged("Key", old, this._key);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="PushUrl")]
        public string PushUrl
        {
            get
            {
                return this._pushUrl;
            }
            set
            {
                string old = this._pushUrl;
                // PushUrl stores the SubStr result with a limit of 200. The setter applies no
                // further format check.
                this._pushUrl = CommonExt.SubStr(value, 200);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("PushUrl", old, this._pushUrl);
                    this.OnMappingPropertyChanged("PushUrl", old, this._pushUrl);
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
                // CreateTime compares ticks only, so the same instant assigned with another
                // DateTimeKind raises nothing, although the field takes the new value.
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
                    this.OnPropertyChanged("CreateUser", old, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", old, this._createUser);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="UpdateTime")]
        public System.Nullable<System.DateTime> UpdateTime
        {
            get
            {
                return this._updateTime;
            }
            set
            {
                System.Nullable<System.DateTime> old = this._updateTime;
                this._updateTime = value;
                // No setter here touches another property, so UpdateTime and UpdateUser change
                // only when assigned directly. Editing Name, for example, does not stamp them.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("UpdateTime", old, this._updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", old, this._updateTime);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="UpdateUser")]
        public System.Nullable<int> UpdateUser
        {
            get
            {
                return this._updateUser;
            }
            set
            {
                System.Nullable<int> old = this._updateUser;
                this._updateUser = value;
                // Writing null over a null UpdateUser still raises both notifications, because
                // only a non-null input can be treated as unchanged.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("UpdateUser", old, this._updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", old, this._updateUser);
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
                // DeleteTime is assigned on its own: setting it does not change DeleteUser or any
                // other column.
                if ((((value.HasValue == true) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("DeleteTime", old, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
                }
            }
        }
        
        [ColumnMappingAttribute(Name="PlatformCode")]
        public string PlatformCode
        {
            get
            {
                return this._platformCode;
            }
            set
            {
                string old = this._platformCode;
                // PlatformCode has the largest string limit in this class, 300, and its comparison
                // uses the untrimmed input like the other string columns.
                this._platformCode = CommonExt.SubStr(value, 300);
                if ((((value != null) 
                            && (value.Equals(old) == true)) 
                            == false))
                {
                    this.OnPropertyChanged("PlatformCode", old, this._platformCode);
                    this.OnMappingPropertyChanged("PlatformCode", old, this._platformCode);
                }
            }
        }
    }
}
