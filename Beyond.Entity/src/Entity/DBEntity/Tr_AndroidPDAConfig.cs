/*
 * Maps one row of the Tr_AndroidPDAConfig table onto nullable properties. The row is keyed by Id
 * and ordered by Id descending by default. Each setter saves the old backing value, stores the new
 * one, and then reports the change to BaseEntity. It calls OnPropertyChanged and, for every column
 * except Id, OnMappingPropertyChanged, passing the old and stored values. Before storing, the two
 * string columns pass their input through SubStr with limits of 10 and 50. A setter skips the
 * notifications only when the new value is non-null and equal to the old one, so assigning null
 * always raises them.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Utils.Extensions;
    using global::System;
    using System.Xml.Serialization;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;


    /// <summary>
    /// Tr_AndroidPDAConfig的对象
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_AndroidPDAConfig", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_AndroidPDAConfig : BaseEntity
    {
        #region Private Fields
        
        /// <summary>
        /// The backing fields start as null, so a new instance has every column unset until a
        /// setter or the mapper fills it.
        /// </summary>
        private int? _id;
        private int? _addressID;
        private int? _productID;
        private string _returnID;
        private string _returnMessage;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private int? _dESTCountryID;
        #endregion

        #region Public Properties
        /// <summary>
        /// id:null
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get
            {
                return _id;
            }
            set
            {
                int? oldValue = _id;
                _id = value;
                // The event is raised unless the value is non-null and equals the old value:
                // setting 3 over 3 is silent, while setting 4 over 3, or null over anything,
                // raises it.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    // Id is marked AutoIncrement and raises only OnPropertyChanged; unlike the
                    // other columns, it never calls OnMappingPropertyChanged.
                    this.OnPropertyChanged("Id", oldValue, _id );
                }
            }
        }
        /// <summary>
        /// addressID:null
        /// </summary>
        [ColumnMapping(Name = "AddressID")]
        public int? AddressID
        {
            get
            {
                return _addressID;
            }
            set
            {
                int? oldValue = _addressID;
                _addressID = value;
                // This uses the same test as Id. Setting 7 over null fires both events, 7 over 7
                // fires none, and null over 7 fires both. Null over null also fires both, because
                // a null value always counts as a change.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("AddressID", oldValue, _addressID );
                    // This is sent after OnPropertyChanged, with the same old and new values.
                    this.OnMappingPropertyChanged("AddressID", oldValue, _addressID);
                }
            }
        }
        /// <summary>
        /// productID:null
        /// </summary>
        [ColumnMapping(Name = "ProductID")]
        public int? ProductID
        {
            get
            {
                return _productID;
            }
            set
            {
                int? oldValue = _productID;
                // Like the other int? columns, this is stored as given, with no range check; zero
                // and negative IDs pass through.
                _productID = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("ProductID", oldValue, _productID );
                    this.OnMappingPropertyChanged("ProductID", oldValue, _productID);
                }
            }
        }
        /// <summary>
        /// returnID:null
        /// </summary>
        [ColumnMapping(Name = "ReturnID")]
        public string ReturnID
        {
            get
            {
                return _returnID;
            }
            set
            {
                string oldValue = _returnID;
                // SubStr(10) shapes what is stored, but the change test below compares the raw
                // value, not this stored result, against oldValue.
                _returnID = value.SubStr(10) ;
                // oldValue holds the stored string after SubStr. So if SubStr alters an input,
                // setting that same input again still compares unequal and raises both events.
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("ReturnID", oldValue, _returnID );
                    this.OnMappingPropertyChanged("ReturnID", oldValue, _returnID);
                }
            }
        }
        /// <summary>
        /// returnMessage:null
        /// </summary>
        [ColumnMapping(Name = "ReturnMessage")]
        public string ReturnMessage
        {
            get
            {
                return _returnMessage;
            }
            set
            {
                string oldValue = _returnMessage;
                // This follows the same pattern with a limit of 50; the events report the stored
                // string, not the raw input.
                _returnMessage = value.SubStr(50) ;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("ReturnMessage", oldValue, _returnMessage );
                    this.OnMappingPropertyChanged("ReturnMessage", oldValue, _returnMessage);
                }
            }
        }
        /// <summary>
        /// createUser:创建用户
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get
            {
                return _createUser;
            }
            set
            {
                int? oldValue = _createUser;
                _createUser = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser );
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }
        /// <summary>
        /// createTime:创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return _createTime;
            }
            set
            {
                DateTime? oldValue = _createTime;
                // DateTime equality compares ticks only. Setting the same tick value with a
                // different Kind therefore counts as unchanged and raises nothing.
                _createTime = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime );
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
        /// <summary>
        /// deleteUser:删除用户
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return _deleteUser;
            }
            set
            {
                int? oldValue = _deleteUser;
                _deleteUser = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser );
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                }
            }
        }
        /// <summary>
        /// deleteTime:删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return _deleteTime;
            }
            set
            {
                DateTime? oldValue = _deleteTime;
                // This is stored as given; the setter does not compare it with CreateTime.
                _deleteTime = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime );
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                }
            }
        }
        /// <summary>
        /// dESTCountryID:目的国
        /// </summary>
        [ColumnMapping(Name = "DESTCountryID")]
        public int? DESTCountryID
        {
            get
            {
                return _dESTCountryID;
            }
            set
            {
                int? oldValue = _dESTCountryID;
                // This is the last column, and it follows the same notify rule as the other int?
                // columns.
                _dESTCountryID = value;
                if ((value != null && (value).Equals(oldValue)) == false)
                {
                    this.OnPropertyChanged("DESTCountryID", oldValue, _dESTCountryID );
                    this.OnMappingPropertyChanged("DESTCountryID", oldValue, _dESTCountryID);
                }
            }
        }
        #endregion
    }
}
