/*
 * Holds one row of the Sys_WeightUnitConverter table, pairing a FromUnitID and a ToUnitID with a
 * decimal ToValue and a remark; rows sort by ID descending by default. Each setter stores its
 * value, with Remark going through SubStr first. It then calls the BaseEntity hooks with the old
 * and new values, unless a non-null value equal to the old one was set. The ID key calls only
 * OnPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明：量纲换算表
    /// </summary>
    [Serializable]
    [TableMapping(Name= "Sys_WeightUnitConverter",PrimaryKey="ID",DefaultOrderBy=" ID Desc")]
    public class Sys_WeightUnitConverter : BaseEntity
    {
        #region 属性成员
        private Nullable<int> _iD;
        private Nullable<int> _fromUnitID;
        private Nullable<int> _toUnitID;
        private Nullable<decimal> _toValue;
        private string _remark;
        /// <summary>
        /// ID is the primary key named in TableMapping and is flagged AutoIncrement. Its setter
        /// raises only OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name= "ID",AutoIncrement=true)]
        public Nullable<int> ID {
            get {
                return _iD;
            }
            set
            {
                var lastValue = _iD;
                _iD = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("ID", lastValue, _iD);
                }
            }
        }
        /// <summary>
        ///量纲从哪里换算
        /// </summary>
        [ColumnMapping(Name= "FromUnitID")]
        public Nullable<int> FromUnitID {
            get {
                return _fromUnitID;
            }
            set
            {
                var lastValue = _fromUnitID;
                // FromUnitID and ToUnitID are stored as given, with no check against each other or
                // against Sys_WeightUnitType rows.
                _fromUnitID = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("FromUnitID", lastValue, _fromUnitID);
                     OnMappingPropertyChanged("FromUnitID", lastValue, _fromUnitID);
                }
            }
        }
        /// <summary>
        ///量纲换算为哪个
        /// </summary>
        [ColumnMapping(Name= "ToUnitID")]
        public Nullable<int> ToUnitID {
            get {
                return _toUnitID;
            }
            set
            {
                var lastValue = _toUnitID;
                _toUnitID = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("ToUnitID", lastValue, _toUnitID);
                     OnMappingPropertyChanged("ToUnitID", lastValue, _toUnitID);
                }
            }
        }
        /// <summary>
        ///如果从一个换算为另一个，需要乘以一个值
        /// </summary>
        [ColumnMapping(Name= "ToValue")]
        public Nullable<decimal> ToValue {
            get {
                return _toValue;
            }
            set
            {
                var lastValue = _toValue;
                _toValue = value;
                // decimal.Equals compares numeric value and ignores scale, so changing ToValue
                // from 1.0 to 1.00 raises no change, and the field keeps the new scale.
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("ToValue", lastValue, _toValue);
                     OnMappingPropertyChanged("ToValue", lastValue, _toValue);
                }
            }
        }
        /// <summary>
        ///备注
        /// </summary>
        [ColumnMapping(Name= "Remark")]
        public string Remark {
            get {
                return _remark;
            }
            set
            {
                var lastValue = _remark;
                // Remark is cut with SubStr to a limit of 400 before storing, but the equality
                // test still compares the incoming string with the old stored one.
                _remark =value.SubStr(400);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("Remark", lastValue, _remark);
                    OnMappingPropertyChanged("Remark", lastValue, _remark);
                }
            }
        }
        #endregion
    }
}
