/*
 * Maps a Tn_UnionPayPackage row: an auto-increment UnionPayPackageID plus the TransportOrderCode
 * it belongs to. Each setter stores the value and raises change notifications when the new value
 * is null or differs from the old one by Equals.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 合并支付包(按转运单号)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tn_UnionPayPackage", PrimaryKey = "UnionPayPackageID", DefaultOrderBy = " UnionPayPackageID Desc")]
    public class Tn_UnionPayPackage : BaseEntity
    {
        /// <summary>
        /// Both fields start null. Set them through the properties so the notifications fire.
        /// </summary>
        private int? _unionPayPackageID;
        private string _transportOrderCode;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "UnionPayPackageID", AutoIncrement = true)]
        public int? UnionPayPackageID
        {
            get { return _unionPayPackageID; }
            set
            {
                var oldValue = _unionPayPackageID;
                _unionPayPackageID = value;
                // The generated key raises only OnPropertyChanged; TransportOrderCode below also
                // raises OnMappingPropertyChanged.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("UnionPayPackageID", oldValue, _unionPayPackageID);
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
                // The comparison is ordinal, so the same code in a different letter case counts as
                // a change.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                }
            }
        }
    }
}
