/*
 * Maps one row of the Tst_WzConstant table to an object through the DMSFrame attributes: an
 * auto-increment ID key and eight sender text columns. Every setter follows one pattern. It
 * captures the stored value, stores the new one, and then raises change notifications carrying the
 * old and new values, unless the incoming value equals what was stored. Text columns pass through
 * SubStr with a limit of 200, or 500 for SenderAddress, and raise both OnPropertyChanged and
 * OnMappingPropertyChanged, while the ID key raises only OnPropertyChanged. All state lives in the
 * private fields at the end of the class, which start out null.
 */
namespace Beyond.Entity.DBEntity
{
    using System;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;

    /// <summary>
    /// Binds the class to the Tst_WzConstant table with ID as the key and sets the default order to
    /// descending on ID, written as the raw string " ID Desc" with its leading space.
    /// </summary>
    [Serializable, TableMapping(Name = "Tst_WzConstant", PrimaryKey = "ID",
     DefaultOrderBy = " ID Desc")]
    public class Tst_WzConstant : BaseEntity
    {

        #region 属性、变量定义

        /// <summary>
        /// This is the key column, marked AutoIncrement, and its setter raises only
        /// OnPropertyChanged, leaving the key out of the mapping-change notification that the other
        /// columns raise.
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public int? ID
        {
            get { return _iD; }
            set
            {
                // The old value is read before the field is overwritten so that both notifications
                // can report it, and handlers run after the assignment, so reading the property
                // there gives the new value.
                object oldValue = this._iD;
                this._iD = value;
                // Assigning null always raises the notification, even when the field already held
                // null. The null test also keeps value.Equals from being called on a null
                // reference. Equal non-null values, such as 5 over a stored 5, raise nothing.
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("ID", oldValue, this._iD);
                }
            }
        }

        [ColumnMapping(Name = "StartPoint")]
        public string StartPoint
        {
            get { return _startPoint; }
            set
            {
                object oldValue = this._startPoint;
                // The stored value is whatever SubStr(200) returns, while the change test on the
                // next line compares the raw incoming value, not this stored result, with the
                // previously stored one.
                this._startPoint = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("StartPoint", oldValue, this._startPoint);
                    OnMappingPropertyChanged("StartPoint", oldValue, this._startPoint);
                }
            }
        }

        [ColumnMapping(Name = "SenderName")]
        public string SenderName
        {
            get { return _senderName; }
            set
            {
                object oldValue = this._senderName;
                this._senderName = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderName", oldValue, this._senderName);
                    OnMappingPropertyChanged("SenderName", oldValue, this._senderName);
                }
            }
        }

        [ColumnMapping(Name = "SenderCompany")]
        public string SenderCompany
        {
            get { return _senderCompany; }
            set
            {
                object oldValue = this._senderCompany;
                this._senderCompany = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderCompany", oldValue, this._senderCompany);
                    OnMappingPropertyChanged("SenderCompany", oldValue, this._senderCompany);
                }
            }
        }

        [ColumnMapping(Name = "SenderCity")]
        public string SenderCity
        {
            get { return _senderCity; }
            set
            {
                object oldValue = this._senderCity;
                this._senderCity = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderCity", oldValue, this._senderCity);
                    OnMappingPropertyChanged("SenderCity", oldValue, this._senderCity);
                }
            }
        }

        [ColumnMapping(Name = "SenderAddress")]
        public string SenderAddress
        {
            get { return _senderAddress; }
            set
            {
                object oldValue = this._senderAddress;
                // SenderAddress is the only column in this class with a limit of 500 instead of
                // 200.
                this._senderAddress = value.SubStr(500);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderAddress", oldValue, this._senderAddress);
                    OnMappingPropertyChanged("SenderAddress", oldValue, this._senderAddress);
                }
            }
        }

        [ColumnMapping(Name = "SenderPostcode")]
        public string SenderPostcode
        {
            get { return _senderPostcode; }
            set
            {
                object oldValue = this._senderPostcode;
                this._senderPostcode = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderPostcode", oldValue, this._senderPostcode);
                    OnMappingPropertyChanged("SenderPostcode", oldValue, this._senderPostcode);
                }
            }
        }

        [ColumnMapping(Name = "SenderPhone")]
        public string SenderPhone
        {
            get { return _senderPhone; }
            set
            {
                object oldValue = this._senderPhone;
                this._senderPhone = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderPhone", oldValue, this._senderPhone);
                    OnMappingPropertyChanged("SenderPhone", oldValue, this._senderPhone);
                }
            }
        }

        [ColumnMapping(Name = "SenderMobile")]
        public string SenderMobile
        {
            get { return _senderMobile; }
            set
            {
                object oldValue = this._senderMobile;
                this._senderMobile = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    OnPropertyChanged("SenderMobile", oldValue, this._senderMobile);
                    OnMappingPropertyChanged("SenderMobile", oldValue, this._senderMobile);
                }
            }
        }

        #endregion

        #region Entity Private attributes

        /// <summary>
        /// These are the backing fields for the mapped properties, and all of them default to null,
        /// so a new entity reports null for every column until a setter runs.
        /// </summary>
        private int? _iD;
        private string _startPoint;
        private string _senderName;
        private string _senderCompany;
        private string _senderCity;
        private string _senderAddress;
        private string _senderPostcode;
        private string _senderPhone;
        private string _senderMobile;

        #endregion
    }
}
