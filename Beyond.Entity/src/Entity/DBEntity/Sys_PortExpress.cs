/*
 * Holds one row of the Sys_PortExpress table as a BaseEntity, with every column kept in a nullable
 * backing field. Setters store the new value and, unless a non-null value equals the old one, pass
 * the column name, old value and stored value to OnPropertyChanged and then
 * OnMappingPropertyChanged. Name and Remark go through SubStr with limits 200 and 500 before
 * storage, and the ID setter reports only to OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The key is spelled ID in upper case here, and the ID property's ColumnMapping uses the same
    /// spelling.
    /// </summary>
    [Serializable, TableMapping(Name="Sys_PortExpress", PrimaryKey="ID", DefaultOrderBy=" ID Desc")]
    public class Sys_PortExpress : BaseEntity
    {
        private int? _iD;
        private string _name;
        private int? _portID;
        private int? _expressID;
        private string _remark;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private int? _logisticsID;

        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get
            {
                return this._createTime;
            }
            set
            {
                DateTime? nullable = this._createTime;
                this._createTime = value;
                // A null CreateTime is reported on every assignment, while a non-null one is
                // silent only when it equals the stored time.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("CreateTime", nullable, this._createTime);
                    this.OnMappingPropertyChanged("CreateTime", nullable, this._createTime);
                }
            }
        }

        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            get
            {
                return this._createUser;
            }
            set
            {
                int? nullable = this._createUser;
                this._createUser = value;
                // Traced: old 3, new 4 reports 3 and 4 to both events; old 4, new 4 reports
                // nothing.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("CreateUser", nullable, this._createUser);
                    this.OnMappingPropertyChanged("CreateUser", nullable, this._createUser);
                }
            }
        }

        [ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            get
            {
                return this._deleteTime;
            }
            set
            {
                DateTime? nullable = this._deleteTime;
                this._deleteTime = value;
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("DeleteTime", nullable, this._deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", nullable, this._deleteTime);
                }
            }
        }

        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            get
            {
                return this._deleteUser;
            }
            set
            {
                int? nullable = this._deleteUser;
                this._deleteUser = value;
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("DeleteUser", nullable, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", nullable, this._deleteUser);
                }
            }
        }

        [ColumnMapping(Name="ExpressID")]
        public int? ExpressID
        {
            get
            {
                return this._expressID;
            }
            set
            {
                int? nullable = this._expressID;
                this._expressID = value;
                // ExpressID, PortID and LogisticsID are plain nullable ints; no setter checks them
                // against one another or against existing rows.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("ExpressID", nullable, this._expressID);
                    this.OnMappingPropertyChanged("ExpressID", nullable, this._expressID);
                }
            }
        }

        [ColumnMapping(Name="ID", AutoIncrement=true)]
        public int? ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                int? nullable = this._iD;
                this._iD = value;
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    // ID changes reach OnPropertyChanged only; OnMappingPropertyChanged is never
                    // called from this setter.
                    this.OnPropertyChanged("ID", nullable, this._iD);
                }
            }
        }

        [ColumnMapping(Name="LogisticsID")]
        public int? LogisticsID
        {
            get
            {
                return this._logisticsID;
            }
            set
            {
                int? nullable = this._logisticsID;
                this._logisticsID = value;
                // Assigning null over a stored 9 reports old 9 and new null to both events.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("LogisticsID", nullable, this._logisticsID);
                    this.OnMappingPropertyChanged("LogisticsID", nullable, this._logisticsID);
                }
            }
        }

        [ColumnMapping(Name="Name")]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                string str = this._name;
                // Name stores SubStr's result with limit 200, while the comparison below uses the
                // raw input, so any input that SubStr alters is reported again each time it is
                // reassigned.
                this._name = value.SubStr(200);
                // String.Equals here is ordinal and case-sensitive, so changing only letter case
                // counts as a change.
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("Name", str, this._name);
                    this.OnMappingPropertyChanged("Name", str, this._name);
                }
            }
        }

        [ColumnMapping(Name="PortID")]
        public int? PortID
        {
            get
            {
                return this._portID;
            }
            set
            {
                int? nullable = this._portID;
                this._portID = value;
                // PortID follows the int? rule: equal non-null values stay silent, and null is
                // always reported.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("PortID", nullable, this._portID);
                    this.OnMappingPropertyChanged("PortID", nullable, this._portID);
                }
            }
        }

        [ColumnMapping(Name="Remark")]
        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                string str = this._remark;
                // Remark uses limit 500; as with Name, both events receive the stored result, not
                // the raw input, as the new value.
                this._remark = value.SubStr(500);
                // An empty string is non-null, so assigning empty over empty is silent, while null
                // over null is reported.
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("Remark", str, this._remark);
                    this.OnMappingPropertyChanged("Remark", str, this._remark);
                }
            }
        }
    }
}
