/*
 * Maps one row of the Sys_JdUserConfig table to an entity with an Id and two short string columns.
 * Each setter stores the new value first. If the value counts as changed, it then reports the old
 * and new values to BaseEntity through OnPropertyChanged and OnMappingPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;

    /// <summary>
    /// Rows default to Id descending, and Id is the primary key. Unlike the keys of the other
    /// tables here, it is not marked AutoIncrement.
    /// </summary>
    [TableMapping(Name="Sys_JdUserConfig", PrimaryKey="Id", DefaultOrderBy=" Id Desc"), Serializable]
    public class Sys_JdUserConfig : BaseEntity
    {
        private int? _id;
        private string _orderType;
        private string _venderId;

        [ColumnMapping(Name="Id")]
        public int? Id
        {
            get
            {
                return this._id;
            }
            set
            {
                int? nullable = this._id;
                this._id = value;
                int? nullable2 = value;
                // The events are skipped only when the new value is non-null and equal to the old
                // one. Old 3 and new 3 gives no events, but old null and new null still raises
                // both.
                if (!(nullable2.HasValue && nullable2.GetValueOrDefault().Equals(nullable)))
                {
                    base.OnPropertyChanged("Id", nullable, this._id);
                    base.OnMappingPropertyChanged("Id", nullable, this._id);
                }
            }
        }

        [ColumnMapping(Name="OrderType")]
        public string OrderType
        {
            get
            {
                return this._orderType;
            }
            set
            {
                string _orderType = this._orderType;
                // The change test below compares the raw value, not this SubStr result, with the
                // old stored string. An input that SubStr alters is therefore reported as a change
                // on every assignment.
                this._orderType = value.SubStr<string>(20);
                if ((value == null) || !value.Equals(_orderType))
                {
                    base.OnPropertyChanged("OrderType", _orderType, this._orderType);
                    base.OnMappingPropertyChanged("OrderType", _orderType, this._orderType);
                }
            }
        }

        [ColumnMapping(Name="VenderId")]
        public string VenderId
        {
            get
            {
                return this._venderId;
            }
            set
            {
                string _venderId = this._venderId;
                this._venderId = value.SubStr<string>(20);
                if ((value == null) || !value.Equals(_venderId))
                {
                    base.OnPropertyChanged("VenderId", _venderId, this._venderId);
                    base.OnMappingPropertyChanged("VenderId", _venderId, this._venderId);
                }
            }
        }
    }
}
