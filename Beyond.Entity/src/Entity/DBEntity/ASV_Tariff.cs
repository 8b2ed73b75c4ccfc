/*
 * Holds one row of the ASV_Tariff table as a serializable BaseEntity with nineteen column
 * properties, each backed by a private nullable or string field. Every setter does the same three
 * steps in the same order: it keeps the old field value, stores the new one, and then raises
 * notifications when the new value is null or differs from the old one. String columns first pass
 * the incoming value through SubStr with a per-column number. Every column except TF_ID raises
 * OnPropertyChanged and then OnMappingPropertyChanged. The field is updated even when no
 * notification fires.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    ///ASV_Tariff
    ///</summary>
    [Serializable]
    [TableMapping(Name = "ASV_Tariff", PrimaryKey = "TF_ID", DefaultOrderBy = " TF_ID Desc")]
    public class ASV_Tariff : BaseEntity
    {
        /// <summary>
        /// All backing fields start as null, so a new ASV_Tariff reads null for every column until
        /// a setter assigns it.
        /// </summary>
        private int? _tF_ID;
        private string _tF_MAWB;
        private string _tF_ServerHawb;
        private string _tF_Goods;
        private double? _tF_Number;
        private double? _tF_Weight;
        private string _tF_Shipper;
        private string _tF_Consignee;
        private string _tF_ConsigneeIdentityCard;
        private string _tF_ConsigneeCity;
        private string _tF_ConsigneeAddress;
        private string _tF_ConsigneePhone;
        private string _tF_ZipCode;
        private bool? _tF_Taxable;
        private decimal? _tF_Amount;
        private DateTime? _tF_CreateTime;
        private int? _tF_CreateUserID;
        private DateTime? _tF_UpdateTime;
        private int? _tF_UpdateUserID;

        ///<summary>
        ///自增ID
        ///</summary>
        [ColumnMapping(Name = "TF_ID", AutoIncrement = true)]
        public int? TF_ID
        {
            get { return _tF_ID;}
            set
            {
                // The old value must be captured before the field is overwritten, because it is
                // handed to OnPropertyChanged as the previous value.
                var oldValue = _tF_ID;
                _tF_ID = value;
                // A null assignment always counts as a change. Setting TF_ID to null twice raises
                // the event twice, while setting 5 over 5 raises nothing.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    // TF_ID, the AutoIncrement primary key, raises only OnPropertyChanged and
                    // never reaches OnMappingPropertyChanged, unlike every other column in this
                    // class.
                    this.OnPropertyChanged("TF_ID", oldValue, _tF_ID);
                }
            }
        }

        ///<summary>
        ///MAWB单号
        ///</summary>
        [ColumnMapping(Name = "TF_MAWB")]
        public string TF_MAWB
        {
            get { return _tF_MAWB;}
            set
            {
                var oldValue = _tF_MAWB;
                // The field receives the result of SubStr(20), not necessarily the incoming
                // string, and the getter returns that stored result.
                _tF_MAWB = value.SubStr(20);
                // The test compares the incoming value, not the SubStr result, with the old field,
                // using ordinal case-sensitive string equality. For example, "ab" over "AB" fires,
                // and null fires even when the field was already null.
                if (value == null || value.Equals(oldValue) == false)
                {
                    // OnPropertyChanged runs before OnMappingPropertyChanged. Both receive the old
                    // value and the stored value.
                    this.OnPropertyChanged("TF_MAWB", oldValue, _tF_MAWB);
                    this.OnMappingPropertyChanged("TF_MAWB", oldValue, _tF_MAWB);
                }
            }
        }

        ///<summary>
        ///HAWB单号
        ///</summary>
        [ColumnMapping(Name = "TF_ServerHawb")]
        public string TF_ServerHawb
        {
            get { return _tF_ServerHawb;}
            set
            {
                var oldValue = _tF_ServerHawb;
                // Uses the same SubStr(20) as TF_MAWB, so any change to one length should be
                // weighed against the matching column.
                _tF_ServerHawb = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ServerHawb", oldValue, _tF_ServerHawb);
                    this.OnMappingPropertyChanged("TF_ServerHawb", oldValue, _tF_ServerHawb);
                }
            }
        }

        ///<summary>
        ///货物清单
        ///</summary>
        [ColumnMapping(Name = "TF_Goods")]
        public string TF_Goods
        {
            get { return _tF_Goods;}
            set
            {
                var oldValue = _tF_Goods;
                // TF_Goods passes the largest number in this class, 2000, to SubStr.
                _tF_Goods = value.SubStr(2000);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Goods", oldValue, _tF_Goods);
                    this.OnMappingPropertyChanged("TF_Goods", oldValue, _tF_Goods);
                }
            }
        }

        ///<summary>
        ///件数
        ///</summary>
        [ColumnMapping(Name = "TF_Number")]
        public double? TF_Number
        {
            get { return _tF_Number;}
            set
            {
                var oldValue = _tF_Number;
                // Numeric columns are stored exactly as given. No SubStr is applied and no range
                // is checked, so zero or negative counts are kept.
                _tF_Number = value;
                // With nullable doubles, an old value of 3 and a new value of 3.0 are equal, so
                // nothing is raised. Setting 2 over 3 raises both events with 3 as the old value
                // and 2 as the new one.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Number", oldValue, _tF_Number);
                    this.OnMappingPropertyChanged("TF_Number", oldValue, _tF_Number);
                }
            }
        }

        ///<summary>
        ///重量
        ///</summary>
        [ColumnMapping(Name = "TF_Weight")]
        public double? TF_Weight
        {
            get { return _tF_Weight;}
            set
            {
                var oldValue = _tF_Weight;
                // TF_Weight follows the same rule as TF_Number. Its value and its change test do
                // not depend on any other column.
                _tF_Weight = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Weight", oldValue, _tF_Weight);
                    this.OnMappingPropertyChanged("TF_Weight", oldValue, _tF_Weight);
                }
            }
        }

        ///<summary>
        ///发件人
        ///</summary>
        [ColumnMapping(Name = "TF_Shipper")]
        public string TF_Shipper
        {
            get { return _tF_Shipper;}
            set
            {
                var oldValue = _tF_Shipper;
                // TF_Shipper, TF_Consignee, TF_ConsigneeIdentityCard and TF_ConsigneeCity all pass
                // 50 to SubStr.
                _tF_Shipper = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Shipper", oldValue, _tF_Shipper);
                    this.OnMappingPropertyChanged("TF_Shipper", oldValue, _tF_Shipper);
                }
            }
        }

        ///<summary>
        ///收件人
        ///</summary>
        [ColumnMapping(Name = "TF_Consignee")]
        public string TF_Consignee
        {
            get { return _tF_Consignee;}
            set
            {
                var oldValue = _tF_Consignee;
                _tF_Consignee = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Consignee", oldValue, _tF_Consignee);
                    this.OnMappingPropertyChanged("TF_Consignee", oldValue, _tF_Consignee);
                }
            }
        }

        ///<summary>
        ///收件人身份证号
        ///</summary>
        [ColumnMapping(Name = "TF_ConsigneeIdentityCard")]
        public string TF_ConsigneeIdentityCard
        {
            get { return _tF_ConsigneeIdentityCard;}
            set
            {
                var oldValue = _tF_ConsigneeIdentityCard;
                // The identity card value is kept as a plain string after SubStr(50). No format or
                // checksum test is made here.
                _tF_ConsigneeIdentityCard = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ConsigneeIdentityCard", oldValue, _tF_ConsigneeIdentityCard);
                    this.OnMappingPropertyChanged("TF_ConsigneeIdentityCard", oldValue, _tF_ConsigneeIdentityCard);
                }
            }
        }

        ///<summary>
        ///收件人所在城市
        ///</summary>
        [ColumnMapping(Name = "TF_ConsigneeCity")]
        public string TF_ConsigneeCity
        {
            get { return _tF_ConsigneeCity;}
            set
            {
                var oldValue = _tF_ConsigneeCity;
                _tF_ConsigneeCity = value.SubStr(50);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ConsigneeCity", oldValue, _tF_ConsigneeCity);
                    this.OnMappingPropertyChanged("TF_ConsigneeCity", oldValue, _tF_ConsigneeCity);
                }
            }
        }

        ///<summary>
        ///收件人地址
        ///</summary>
        [ColumnMapping(Name = "TF_ConsigneeAddress")]
        public string TF_ConsigneeAddress
        {
            get { return _tF_ConsigneeAddress;}
            set
            {
                var oldValue = _tF_ConsigneeAddress;
                // TF_ConsigneeAddress passes 200 to SubStr, the second largest number in this
                // class after TF_Goods.
                _tF_ConsigneeAddress = value.SubStr(200);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ConsigneeAddress", oldValue, _tF_ConsigneeAddress);
                    this.OnMappingPropertyChanged("TF_ConsigneeAddress", oldValue, _tF_ConsigneeAddress);
                }
            }
        }

        ///<summary>
        ///收件人电话
        ///</summary>
        [ColumnMapping(Name = "TF_ConsigneePhone")]
        public string TF_ConsigneePhone
        {
            get { return _tF_ConsigneePhone;}
            set
            {
                var oldValue = _tF_ConsigneePhone;
                // TF_ConsigneePhone uses SubStr(20), the same number as the two waybill columns.
                _tF_ConsigneePhone = value.SubStr(20);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ConsigneePhone", oldValue, _tF_ConsigneePhone);
                    this.OnMappingPropertyChanged("TF_ConsigneePhone", oldValue, _tF_ConsigneePhone);
                }
            }
        }

        ///<summary>
        ///邮编
        ///</summary>
        [ColumnMapping(Name = "TF_ZipCode")]
        public string TF_ZipCode
        {
            get { return _tF_ZipCode;}
            set
            {
                var oldValue = _tF_ZipCode;
                // TF_ZipCode passes the smallest number in this class, 10, to SubStr.
                _tF_ZipCode = value.SubStr(10);
                if (value == null || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_ZipCode", oldValue, _tF_ZipCode);
                    this.OnMappingPropertyChanged("TF_ZipCode", oldValue, _tF_ZipCode);
                }
            }
        }

        ///<summary>
        ///是否应税
        ///</summary>
        [ColumnMapping(Name = "TF_Taxable")]
        public bool? TF_Taxable
        {
            get { return _tF_Taxable;}
            set
            {
                var oldValue = _tF_Taxable;
                _tF_Taxable = value;
                // A bool? has three states. Any move among true, false and null raises both
                // events, and each null assignment raises them again.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Taxable", oldValue, _tF_Taxable);
                    this.OnMappingPropertyChanged("TF_Taxable", oldValue, _tF_Taxable);
                }
            }
        }

        ///<summary>
        ///金额
        ///</summary>
        [ColumnMapping(Name = "TF_Amount")]
        public decimal? TF_Amount
        {
            get { return _tF_Amount;}
            set
            {
                var oldValue = _tF_Amount;
                // Decimal equality ignores scale. Setting 1.00m over 1.0m stores 1.00m but raises
                // no event, because the two compare equal.
                _tF_Amount = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_Amount", oldValue, _tF_Amount);
                    this.OnMappingPropertyChanged("TF_Amount", oldValue, _tF_Amount);
                }
            }
        }

        ///<summary>
        ///创建时间
        ///</summary>
        [ColumnMapping(Name = "TF_CreateTime")]
        public DateTime? TF_CreateTime
        {
            get { return _tF_CreateTime;}
            set
            {
                var oldValue = _tF_CreateTime;
                _tF_CreateTime = value;
                // DateTime equality compares ticks only. The same instant with a different Kind
                // raises no event, even though the stored value takes the new Kind.
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_CreateTime", oldValue, _tF_CreateTime);
                    this.OnMappingPropertyChanged("TF_CreateTime", oldValue, _tF_CreateTime);
                }
            }
        }

        ///<summary>
        ///创建者
        ///</summary>
        [ColumnMapping(Name = "TF_CreateUserID")]
        public int? TF_CreateUserID
        {
            get { return _tF_CreateUserID;}
            set
            {
                var oldValue = _tF_CreateUserID;
                // The user ID is stored as given. Nothing here checks it against any user record.
                _tF_CreateUserID = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_CreateUserID", oldValue, _tF_CreateUserID);
                    this.OnMappingPropertyChanged("TF_CreateUserID", oldValue, _tF_CreateUserID);
                }
            }
        }

        ///<summary>
        ///修改时间
        ///</summary>
        [ColumnMapping(Name = "TF_UpdateTime")]
        public DateTime? TF_UpdateTime
        {
            get { return _tF_UpdateTime;}
            set
            {
                var oldValue = _tF_UpdateTime;
                // Nothing in this class sets TF_UpdateTime or TF_UpdateUserID when other columns
                // change, so callers must assign them explicitly.
                _tF_UpdateTime = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_UpdateTime", oldValue, _tF_UpdateTime);
                    this.OnMappingPropertyChanged("TF_UpdateTime", oldValue, _tF_UpdateTime);
                }
            }
        }

        ///<summary>
        ///修改者
        ///</summary>
        [ColumnMapping(Name = "TF_UpdateUserID")]
        public int? TF_UpdateUserID
        {
            get { return _tF_UpdateUserID;}
            set
            {
                var oldValue = _tF_UpdateUserID;
                // This is the last column and it follows the common rule: a null value always
                // raises both events, and an equal value raises none.
                _tF_UpdateUserID = value;
                if (value.HasValue == false || value.Equals(oldValue) == false)
                {
                    this.OnPropertyChanged("TF_UpdateUserID", oldValue, _tF_UpdateUserID);
                    this.OnMappingPropertyChanged("TF_UpdateUserID", oldValue, _tF_UpdateUserID);
                }
            }
        }

    }
}
