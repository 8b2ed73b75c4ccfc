/*
 * Holds one row of the Sys_ProductInfo table as a BaseEntity, including the two long identifiers
 * TransportFormItemID and TransportFormMstID. Setters keep the old value, store the new one and,
 * when it is judged changed, report the name, old value and stored value to OnPropertyChanged and
 * OnMappingPropertyChanged in that order. Most string columns pass through SubStr with limits of
 * 10, 20, 50, 100 or 500, while CompositionImageUrl is stored exactly as given. The Id setter
 * reports only to OnPropertyChanged.
 */
namespace Beyond.Entity.DBEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using Hqew.DMSFrame.Utils.Extensions;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Id is both the primary key named here and the auto-increment column on the Id property.
    /// </summary>
    [Serializable, TableMapping(Name="Sys_ProductInfo", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class Sys_ProductInfo : BaseEntity
    {
        private int? _id;
        /// <summary>
        /// The two transport identifiers are long? while the other numeric columns are int?, so in
        /// this class values above int.MaxValue fit only in these two.
        /// </summary>
        private long? _transportFormItemID;
        private string _productUrl;
        private string _placeOfOrigin;
        private string _salePlatform;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        private long? _transportFormMstID;
        private string _specOfInside;
        private string _specOfInsideUnit;
        private string _compositionImageUrl;
        private string _specUnit;
        private string _specValue;
        private string _productRemark;

        [ColumnMapping(Name="CompositionImageUrl")]
        public string CompositionImageUrl
        {
            get
            {
                return this._compositionImageUrl;
            }
            set
            {
                string str = this._compositionImageUrl;
                // There is no SubStr call here, so the stored value equals the input and
                // reassigning the same string, however long, stays silent; this setter puts no
                // limit on length.
                this._compositionImageUrl = value;
                // Null over null is still reported, because the null branch never compares.
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("CompositionImageUrl", str, this._compositionImageUrl);
                    this.OnMappingPropertyChanged("CompositionImageUrl", str, this._compositionImageUrl);
                }
            }
        }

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
                // For a non-null time the old DateTime? is boxed and compared; an old null boxes
                // to null, so the first time set is always reported.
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
                // Traced: old null, new 12 reports null and 12; assigning 12 again then reports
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
                // Assigning null to DeleteTime raises both events on each call, including repeated
                // nulls.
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
                // The old value is read before the write so the events can report it; null over
                // null is still reported.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("DeleteUser", nullable, this._deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", nullable, this._deleteUser);
                }
            }
        }

        [ColumnMapping(Name="Id", AutoIncrement=true)]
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
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    // The Id setter stops at OnPropertyChanged, and OnMappingPropertyChanged is
                    // not called for the key.
                    this.OnPropertyChanged("Id", nullable, this._id);
                }
            }
        }

        [ColumnMapping(Name="PlaceOfOrigin")]
        public string PlaceOfOrigin
        {
            get
            {
                return this._placeOfOrigin;
            }
            set
            {
                string str = this._placeOfOrigin;
                // PlaceOfOrigin stores SubStr's result with limit 500 but compares the raw input,
                // so an input that SubStr changes is reported again on each reassignment.
                this._placeOfOrigin = value.SubStr(500);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("PlaceOfOrigin", str, this._placeOfOrigin);
                    this.OnMappingPropertyChanged("PlaceOfOrigin", str, this._placeOfOrigin);
                }
            }
        }

        [ColumnMapping(Name="ProductRemark")]
        public string ProductRemark
        {
            get
            {
                return this._productRemark;
            }
            set
            {
                string str = this._productRemark;
                // ProductRemark shares limit 500; both events get the stored result as their new
                // value, which can differ from what the caller passed.
                this._productRemark = value.SubStr(500);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("ProductRemark", str, this._productRemark);
                    this.OnMappingPropertyChanged("ProductRemark", str, this._productRemark);
                }
            }
        }

        [ColumnMapping(Name="ProductUrl")]
        public string ProductUrl
        {
            get
            {
                return this._productUrl;
            }
            set
            {
                string str = this._productUrl;
                // ProductUrl uses limit 500, and equality is ordinal, so URLs that differ only in
                // case or a trailing slash count as changes.
                this._productUrl = value.SubStr(500);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("ProductUrl", str, this._productUrl);
                    this.OnMappingPropertyChanged("ProductUrl", str, this._productUrl);
                }
            }
        }

        [ColumnMapping(Name="SalePlatform")]
        public string SalePlatform
        {
            get
            {
                return this._salePlatform;
            }
            set
            {
                string str = this._salePlatform;
                // SalePlatform uses limit 500; empty over empty is silent, while null over null is
                // reported.
                this._salePlatform = value.SubStr(500);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("SalePlatform", str, this._salePlatform);
                    this.OnMappingPropertyChanged("SalePlatform", str, this._salePlatform);
                }
            }
        }

        [ColumnMapping(Name="SpecOfInside")]
        public string SpecOfInside
        {
            get
            {
                return this._specOfInside;
            }
            set
            {
                string str = this._specOfInside;
                // SpecOfInside takes limit 50, a tenth of the URL and text columns, and pairs with
                // SpecOfInsideUnit below; neither setter reads the other.
                this._specOfInside = value.SubStr(50);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("SpecOfInside", str, this._specOfInside);
                    this.OnMappingPropertyChanged("SpecOfInside", str, this._specOfInside);
                }
            }
        }

        [ColumnMapping(Name="SpecOfInsideUnit")]
        public string SpecOfInsideUnit
        {
            get
            {
                return this._specOfInsideUnit;
            }
            set
            {
                string str = this._specOfInsideUnit;
                // Limit 20 applies to SpecOfInsideUnit; the old value passed to the events is the
                // previously stored SubStr result.
                this._specOfInsideUnit = value.SubStr(20);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("SpecOfInsideUnit", str, this._specOfInsideUnit);
                    this.OnMappingPropertyChanged("SpecOfInsideUnit", str, this._specOfInsideUnit);
                }
            }
        }

        [ColumnMapping(Name="SpecUnit")]
        public string SpecUnit
        {
            get
            {
                return this._specUnit;
            }
            set
            {
                string str = this._specUnit;
                // SpecUnit has the smallest limit in this class, 10, and pairs with SpecValue,
                // limit 100; the two are set independently.
                this._specUnit = value.SubStr(10);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("SpecUnit", str, this._specUnit);
                    this.OnMappingPropertyChanged("SpecUnit", str, this._specUnit);
                }
            }
        }

        [ColumnMapping(Name="SpecValue")]
        public string SpecValue
        {
            get
            {
                return this._specValue;
            }
            set
            {
                string str = this._specValue;
                // SpecValue is a string with limit 100, so numeric text is stored and compared as
                // text: "1.0" and "1" count as different.
                this._specValue = value.SubStr(100);
                if ((value != null) ? !value.Equals(str) : true)
                {
                    this.OnPropertyChanged("SpecValue", str, this._specValue);
                    this.OnMappingPropertyChanged("SpecValue", str, this._specValue);
                }
            }
        }

        [ColumnMapping(Name="TransportFormItemID")]
        public long? TransportFormItemID
        {
            get
            {
                return this._transportFormItemID;
            }
            set
            {
                long? nullable = this._transportFormItemID;
                this._transportFormItemID = value;
                // Traced with long values: old 5000000000, new 5000000000 is silent; new null over
                // anything is reported.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("TransportFormItemID", nullable, this._transportFormItemID);
                    this.OnMappingPropertyChanged("TransportFormItemID", nullable, this._transportFormItemID);
                }
            }
        }

        [ColumnMapping(Name="TransportFormMstID")]
        public long? TransportFormMstID
        {
            get
            {
                return this._transportFormMstID;
            }
            set
            {
                long? nullable = this._transportFormMstID;
                this._transportFormMstID = value;
                // TransportFormMstID follows the same long? rule, and nothing here checks it
                // against TransportFormItemID.
                if (!(value.HasValue ? value.GetValueOrDefault().Equals(nullable) : false))
                {
                    this.OnPropertyChanged("TransportFormMstID", nullable, this._transportFormMstID);
                    this.OnMappingPropertyChanged("TransportFormMstID", nullable, this._transportFormMstID);
                }
            }
        }
    }
}
