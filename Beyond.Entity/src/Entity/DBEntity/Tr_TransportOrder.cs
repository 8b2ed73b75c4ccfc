/*
 * Maps a Tr_TransportOrder row with just its auto-increment long? key and its TransportOrderCode.
 * Both setters store the value and raise change notifications when it is null or differs from the
 * old one by Equals.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 转运单(按转运单号批量更新)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_TransportOrder", PrimaryKey = "TransportOrderID", DefaultOrderBy = " TransportOrderID Desc")]
    public class Tr_TransportOrder : BaseEntity
    {
        /// <summary>
        /// The key is long? rather than int?, so ids past 2,147,483,647 can be held.
        /// </summary>
        private long? _transportOrderID;
        private string _transportOrderCode;

        /// <summary>
        /// 转运单ID
        /// </summary>
        [ColumnMapping(Name = "TransportOrderID", AutoIncrement = true)]
        public long? TransportOrderID
        {
            get { return _transportOrderID; }
            set
            {
                var oldValue = _transportOrderID;
                _transportOrderID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // As the generated key, it is reported only through OnPropertyChanged.
                    OnPropertyChanged("TransportOrderID", oldValue, _transportOrderID);
                }
            }
        }

        /// <summary>
        /// 转运单号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;
                _transportOrderCode = value;
                // Ordinal, case-sensitive comparison decides whether the code changed.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }
    }
}
