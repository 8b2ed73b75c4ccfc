/*
 * Maps one row of TR_TOrderTSRules with the same setter pattern as TR_Dispatch. Each setter stores
 * the new value, then raises notifications with the old and new values when the value is null or
 * differs. The auto-increment TOrderTSRulesID raises only OnPropertyChanged. RulesType,
 * TransportToID, TransportFormMstID and CreateTime also raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 交货单号规则:每取一个号新增一条,自增ID即交货单号
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_TOrderTSRules", PrimaryKey = "TOrderTSRulesID", DefaultOrderBy = " TOrderTSRulesID Desc")]
    public class TR_TOrderTSRules : BaseEntity
    {
        /// <summary>
        /// All five fields start null, so a new instance reads every column as null until it is
        /// set.
        /// </summary>
        private long? _tOrderTSRulesID;
        private string _rulesType;
        private int? _transportToID;
        private long? _transportFormMstID;
        private DateTime? _createTime;

        /// <summary>
        /// ID,即交货单号
        /// </summary>
        [ColumnMapping(Name = "TOrderTSRulesID", AutoIncrement = true)]
        public long? TOrderTSRulesID
        {
            get { return _tOrderTSRulesID; }
            set
            {
                var oldValue = _tOrderTSRulesID;
                _tOrderTSRulesID = value;
                // Only the property notification fires for the key; because null always notifies,
                // assigning null to an unset ID still raises it.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TOrderTSRulesID", oldValue, _tOrderTSRulesID);
                }
            }
        }

        /// <summary>
        /// 规则类型
        /// </summary>
        [ColumnMapping(Name = "RulesType")]
        public string RulesType
        {
            get { return _rulesType; }
            set
            {
                var oldValue = _rulesType;
                _rulesType = value;
                // Case-sensitive ordinal comparison: a RulesType differing only in letter case is
                // a change and raises both events.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("RulesType", oldValue, _rulesType);
                    OnMappingPropertyChanged("RulesType", oldValue, _rulesType);
                }
            }
        }

        /// <summary>
        /// 目的地ID
        /// </summary>
        [ColumnMapping(Name = "TransportToID")]
        public int? TransportToID
        {
            get { return _transportToID; }
            set
            {
                var oldValue = _transportToID;
                _transportToID = value;
                // Setting TransportToID to 3 over 3 raises nothing; 3 over null, or null over
                // anything, raises both events.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportToID", oldValue, _transportToID);
                    OnMappingPropertyChanged("TransportToID", oldValue, _transportToID);
                }
            }
        }

        /// <summary>
        /// 绑定的预报单ID
        /// </summary>
        [ColumnMapping(Name = "TransportFormMstID")]
        public long? TransportFormMstID
        {
            get { return _transportFormMstID; }
            set
            {
                // oldValue is taken before the field changes, so the events carry the previous
                // TransportFormMstID.
                var oldValue = _transportFormMstID;
                _transportFormMstID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                }
            }
        }

        /// <summary>
        /// 取号时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // DateTime Equals compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }
    }
}
