/*
 * Holds one row of the Sys_WeightUnitType table: a unit keyed by WeightUnitID with a name, code
 * and remark, sorted by WeightUnitID descending by default. Each setter stores its value, with
 * strings going through SubStr and the column limit. It then calls both OnPropertyChanged and
 * OnMappingPropertyChanged with the old and new values, unless a non-null value equal to the old
 * one was set.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 说明：量纲类型表
    /// </summary>
    [Serializable]
    [TableMapping(Name= "Sys_WeightUnitType",PrimaryKey="WeightUnitID",DefaultOrderBy=" WeightUnitID Desc")]
    public class Sys_WeightUnitType : BaseEntity
    {
        #region 属性成员
        private Nullable<int> _weightUnitID;
        private string _weightUnitName;
        private string _remark;
        private string _weightUnitCode;
        /// <summary>
        /// Unlike the keys of the other two tables, WeightUnitID is not flagged AutoIncrement, and
        /// its setter raises OnMappingPropertyChanged as well as OnPropertyChanged.
        /// </summary>
        [ColumnMapping(Name= "WeightUnitID")]
        public Nullable<int> WeightUnitID {
            get {
                return _weightUnitID;
            }
            set
            {
                var lastValue = _weightUnitID;
                _weightUnitID = value;
                if (!(value != null && value.Equals(lastValue))) {
                     OnPropertyChanged("WeightUnitID", lastValue, _weightUnitID);
                     OnMappingPropertyChanged("WeightUnitID", lastValue, _weightUnitID);
                }
            }
        }
        /// <summary>
        ///量纲名字
        /// </summary>
        [ColumnMapping(Name= "WeightUnitName")]
        public string WeightUnitName {
            get {
                return _weightUnitName;
            }
            set
            {
                var lastValue = _weightUnitName;
                // The name limit is 200. The equality test compares the incoming string, not the
                // SubStr result, with the old stored value.
                _weightUnitName =value.SubStr(200);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("WeightUnitName", lastValue, _weightUnitName);
                    OnMappingPropertyChanged("WeightUnitName", lastValue, _weightUnitName);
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
                _remark =value.SubStr(400);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("Remark", lastValue, _remark);
                    OnMappingPropertyChanged("Remark", lastValue, _remark);
                }
            }
        }
        /// <summary>
        ///量纲编码
        /// </summary>
        [ColumnMapping(Name= "WeightUnitCode")]
        public string WeightUnitCode {
            get {
                return _weightUnitCode;
            }
            set
            {
                var lastValue = _weightUnitCode;
                // WeightUnitCode has the tightest limit here, 10. Assigning null always notifies,
                // even over a null field.
                _weightUnitCode =value.SubStr(10);
                if(!(null != value && value.Equals(lastValue))){
                    OnPropertyChanged("WeightUnitCode", lastValue, _weightUnitCode);
                    OnMappingPropertyChanged("WeightUnitCode", lastValue, _weightUnitCode);
                }
            }
        }
        #endregion
    }
}
