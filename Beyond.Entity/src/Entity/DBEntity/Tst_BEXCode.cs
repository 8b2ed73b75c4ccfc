/*
 * Maps a row of the Tst_BEXCode table, keyed by the auto-increment BEXID. The row holds a code
 * string, a nullable receive flag with its time, and creation audit fields. Each setter stores the
 * new value and then raises change notifications unless that value is non-null and equal to the
 * old one. The key raises only OnPropertyChanged, while the other columns also raise
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类
    /// </summary>
    [TableMapping(Name = "Tst_BEXCode", PrimaryKey = "BEXID", DefaultOrderBy = " BEXID Desc")]
    [Serializable]
    public class Tst_BEXCode : BaseEntity
    {
        /// <summary>
        /// Backs the primary key named in TableMapping. It is null until something assigns it.
        /// </summary>
        private int? _bEXID;

        [ColumnMapping(Name = "BEXID", AutoIncrement = true)]
		public int? BEXID
        {
            get { return _bEXID; }
            set
            {
                object oldValue = _bEXID;
				_bEXID=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    // The key raises only OnPropertyChanged, the same as the key setters of the
                    // other two entities.
                    OnPropertyChanged("BEXID", oldValue, _bEXID);
                }
            }
        }

        private string _bEXCode;

        [ColumnMapping(Name = "BEXCode")]
        public string BEXCode
        {
            get { return _bEXCode; }
            set
            {
                object oldValue = _bEXCode;
                // BEXCode is stored through SubStr with a limit of 20. The test below compares the
                // raw value, not this stored result.
                _bEXCode = value.SubStr(20);
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("BEXCode", oldValue, _bEXCode);
                    OnMappingPropertyChanged("BEXCode", oldValue, _bEXCode);
                }
            }
        }

        /// <summary>
        /// Three states: true, false or null. False over false raises no event, while null over
        /// null raises both events.
        /// </summary>
        private bool? _isReceive;

        [ColumnMapping(Name = "IsReceive")]
        public bool? IsReceive
        {
            get { return _isReceive; }
            set
            {
                object oldValue = _isReceive;
				_isReceive=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("IsReceive", oldValue, _isReceive);
                    OnMappingPropertyChanged("IsReceive", oldValue, _isReceive);
                }
            }
        }

        private DateTime? _receiveTime;

        [ColumnMapping(Name = "ReceiveTime")]
        public DateTime? ReceiveTime
        {
            get { return _receiveTime; }
            set
            {
                object oldValue = _receiveTime;
				// The setter does not tie ReceiveTime to IsReceive, so setting one never changes
				// the other.
				_receiveTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("ReceiveTime", oldValue, _receiveTime);
                    OnMappingPropertyChanged("ReceiveTime", oldValue, _receiveTime);
                }
            }
        }

        private DateTime? _createTime;

        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                // DateTime equality ignores Kind, so only a change in ticks counts as a new value.
                object oldValue = _createTime;
				_createTime=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        private int? _createUser;

        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                object oldValue = _createUser;
				// Nullable int. Any non-null value different from the stored one, or null, raises
				// both events.
				_createUser=value;
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        
    }
}
