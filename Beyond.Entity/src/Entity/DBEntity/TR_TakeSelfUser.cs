/*
 * Maps one row of the TR_TakeSelfUser table, holding a person's UserName, Mobile, a numeric
 * MolbileOwnership, an IsDefault flag and create and delete audit columns. Each mapped setter
 * saves the old value, stores the new one, then reports both to OnPropertyChanged, and every
 * column except ID also goes to OnMappingPropertyChanged. UserName and Mobile pass through SubStr
 * before they are stored. StrMolbileOwnership is the exception: it has no ColumnMapping and a bare
 * setter, so setting it raises no events.
 */
using System; 
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 自提点代收人
    /// </summary>
	[Serializable]
    [TableMapping(Name = "TR_TakeSelfUser", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_TakeSelfUser : BaseEntity
    {
        #region Private Variables 
        /// <summary>
        /// Every mapped field is nullable. _strMolbileOwnership is a plain string with no column
        /// attribute.
        /// </summary>
        private int? _iD;
        private string _userName; 
        private string _mobile; 
        private int? _molbileOwnership;
        private bool? _isDefault;
        private string _strMolbileOwnership;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        #endregion 
        #region Public Properties 
        /// <summary>
        /// AutoIncrement key. Its setter raises only OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // A null assignment always raises the event. Otherwise the event fires only when
                // the new value differs from the captured old one.
                var original = _iD;
                this._iD = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("ID", original, this._iD); 
                }
            }
        } 

        /// <summary>
        /// Stored through SubStr(10), the smallest limit in this class.
        /// </summary>
        [ColumnMapping(Name = "UserName")]
        public string UserName
        {
            get { return _userName; }
            set
            {
                var original = _userName;
                // The comparison below uses the raw input, not the SubStr result. If SubStr alters
                // an input, setting that same input again still counts as a change.
                this._userName = value.SubStr(10);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("UserName", original, this._userName);
                    OnMappingPropertyChanged("UserName", original, this._userName); 
                }
            }
        } 

        /// <summary>
        /// Mobile is stored through SubStr(20) as text. No format check is made, and string
        /// equality is ordinal, so "138 0000" and "1380000" count as different.
        /// </summary>
        [ColumnMapping(Name = "Mobile")]
        public string Mobile
        {
            get { return _mobile; }
            set
            {
                var original = _mobile;
                this._mobile = value.SubStr(20);
                if (value == null || !value.Equals(original))
                {
                    OnPropertyChanged("Mobile", original, this._mobile);
                    OnMappingPropertyChanged("Mobile", original, this._mobile); 
                }
            }
        } 

        /// <summary>
        /// A numeric int? column kept separately from StrMolbileOwnership. Neither setter updates
        /// the other, so the two can disagree.
        /// </summary>
        [ColumnMapping(Name = "MolbileOwnership")]
        public int? MolbileOwnership
        {
            get { return _molbileOwnership; }
            set
            {
                var original = _molbileOwnership;
                this._molbileOwnership = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("MolbileOwnership", original, this._molbileOwnership);
                    OnMappingPropertyChanged("MolbileOwnership", original, this._molbileOwnership); 
                }
            }
        } 

        /// <summary>
        /// Setting IsDefault true here does not clear the flag on other rows. This class enforces
        /// no single-default rule.
        /// </summary>
        [ColumnMapping(Name = "IsDefault")]
        public bool? IsDefault
        {
            get { return _isDefault; }
            set
            {
                var original = _isDefault;
                this._isDefault = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("IsDefault", original, this._isDefault);
                    OnMappingPropertyChanged("IsDefault", original, this._isDefault); 
                }
            }
        } 

        /// <summary>
        /// Not mapped by ColumnMapping, and it raises no change events. Assigning it does not go
        /// through OnPropertyChanged or OnMappingPropertyChanged.
        /// </summary>
        public string StrMolbileOwnership {
            get { return _strMolbileOwnership; }
            set { _strMolbileOwnership = value; } 
        } 

        /// <summary>
        /// CreateUser and CreateTime are set by callers. This class does not fill them in.
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var original = _createUser;
                this._createUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateUser", original, this._createUser);
                    OnMappingPropertyChanged("CreateUser", original, this._createUser); 
                }
            }
        } 

        /// <summary>
        /// DateTime.Equals ignores Kind, so a value that differs only by Kind raises no events.
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var original = _createTime;
                this._createTime = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("CreateTime", original, this._createTime);
                    OnMappingPropertyChanged("CreateTime", original, this._createTime); 
                }
            }
        } 

        /// <summary>
        /// DeleteUser and DeleteTime are stored like any other column. Nothing in this class checks
        /// them.
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var original = _deleteUser;
                this._deleteUser = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteUser", original, this._deleteUser);
                    OnMappingPropertyChanged("DeleteUser", original, this._deleteUser); 
                }
            }
        } 

        /// <summary>
        /// Last mapped column. Null always raises both events.
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var original = _deleteTime;
                this._deleteTime = value;
                if (!value.HasValue || !value.Equals(original))
                {
                    OnPropertyChanged("DeleteTime", original, this._deleteTime);
                    OnMappingPropertyChanged("DeleteTime", original, this._deleteTime); 
                }
            }
        } 
        #endregion
    } 
} 
