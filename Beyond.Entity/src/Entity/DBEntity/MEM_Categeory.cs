/*
 * Maps one row of the MEM_Categeory table to an entity with a nullable integer key, a memo and a
 * name, using attributes that the DMSFrame base classes read. Each setter keeps the old field
 * value, stores the new one, and then reports old and new through both BaseEntity notification
 * methods. It skips both calls only when the new value is non-null and equal to the old one.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// When no other order is given, rows sort by MemcategeoryID descending. The key has no
    /// AutoIncrement flag here, so its setter raises both notifications.
    /// </summary>
    [TableMapping(Name="MEM_Categeory", PrimaryKey="MemcategeoryID", DefaultOrderBy=" MemcategeoryID Desc"), Serializable]
    public class MEM_Categeory : BaseEntity
    {
        private int? _memcategeoryID;
        private string _memcategeoryMemo;
        private string _memcategeoryName;

        [ColumnMapping(Name="MemcategeoryID")]
        public int? MemcategeoryID
        {
            get
            {
                return this._memcategeoryID;
            }
            set
            {
                // Assigning null always raises both notifications, even when the field was already
                // null, because the skip test requires value.HasValue.
                int? memcategeoryID = this._memcategeoryID;
                this._memcategeoryID = value;
                if (!(value.HasValue && value.Equals(memcategeoryID)))
                {
                    base.OnPropertyChanged("MemcategeoryID", memcategeoryID, (object) this._memcategeoryID);
                    base.OnMappingPropertyChanged("MemcategeoryID", memcategeoryID, (object) this._memcategeoryID);
                }
            }
        }

        [ColumnMapping(Name="MemcategeoryMemo")]
        public string MemcategeoryMemo
        {
            get
            {
                return this._memcategeoryMemo;
            }
            set
            {
                string memcategeoryMemo = this._memcategeoryMemo;
                this._memcategeoryMemo = value;
                // The memo is stored exactly as given, with no SubStr limit, unlike the name
                // below.
                if (!((value != null) && value.Equals(memcategeoryMemo)))
                {
                    base.OnPropertyChanged("MemcategeoryMemo", memcategeoryMemo, this._memcategeoryMemo);
                    base.OnMappingPropertyChanged("MemcategeoryMemo", memcategeoryMemo, this._memcategeoryMemo);
                }
            }
        }

        [ColumnMapping(Name="MemcategeoryName")]
        public string MemcategeoryName
        {
            get
            {
                return this._memcategeoryName;
            }
            set
            {
                string memcategeoryName = this._memcategeoryName;
                // The raw value is compared but the SubStr(value, 50) result is stored. If SubStr
                // returns something other than its input, assigning that same name again still
                // raises both events.
                this._memcategeoryName = CommonExt.SubStr(value, 50);
                if (!((value != null) && value.Equals(memcategeoryName)))
                {
                    base.OnPropertyChanged("MemcategeoryName", memcategeoryName, this._memcategeoryName);
                    base.OnMappingPropertyChanged("MemcategeoryName", memcategeoryName, this._memcategeoryName);
                }
            }
        }
    }
}
