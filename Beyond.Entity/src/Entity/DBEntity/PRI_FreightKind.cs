/*
 * Maps one row of the PRI_FreightKind table, keyed by FreightKindID and ordered by it descending,
 * to an object holding a key, a name and a remark. Each property keeps its value in a private
 * field. Its setter saves the old value and stores the new one. When the assignment counts as a
 * change, it reports the column name with the old and stored values to BaseEntity, first through
 * OnPropertyChanged and then through OnMappingPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 表PRI_FreightKind的数据实体类
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "PRI_FreightKind", PrimaryKey = "FreightKindID", DefaultOrderBy = " FreightKindID Desc")]
    public class PRI_FreightKind : BaseEntity
    {
        #region Model

        /// <summary>
        /// FreightKindID
        /// </summary>
        private int ? _freightKindID;
        /// <summary>
        /// Unlike the keys of the other PRI_ entities here, this key has no AutoIncrement flag, and
        /// its setter raises both notifications like an ordinary column.
        /// </summary>
        [ColumnMappingAttribute(Name = "FreightKindID")]
        public int ? FreightKindID
        {
            get { return _freightKindID; }
            set
            {
                var oldValue = _freightKindID;
                _freightKindID = value;
                // The null test comes first, so Equals is never called on a null value; as a
                // result, assigning null raises the notifications every time, even when the field
                // already held null.
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("FreightKindID", oldValue, _freightKindID);
                    base.OnMappingPropertyChanged("FreightKindID", oldValue, _freightKindID);
				}
            }
        }

        /// <summary>
        /// FreightKindName
        /// </summary>
        private string _freightKindName;
        [ColumnMappingAttribute(Name = "FreightKindName")]
        public string FreightKindName
        {
            get { return _freightKindName; }
            set
            {
                var oldValue = _freightKindName;
                // The change test compares the raw incoming string with the stored value, not the
                // SubStr(200) result, so whenever SubStr returns something other than its input,
                // assigning that same input again still raises both notifications.
                _freightKindName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("FreightKindName", oldValue, _freightKindName);
                    base.OnMappingPropertyChanged("FreightKindName", oldValue, _freightKindName);
				}
            }
        }

        /// <summary>
        /// Remark
        /// </summary>
        private string _remark;
        [ColumnMappingAttribute(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            set
            {
                var oldValue = _remark;
                _remark = value.SubStr(400);
                if (value == null || !value.Equals(oldValue))
				{
					base.OnPropertyChanged("Remark", oldValue, _remark);
                    base.OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
            }
        }
        #endregion Model
    }
}
