/*
 * Maps one row of the Mar_ActivityProduct table onto a BaseEntity subclass: product name and
 * links, two prices, currency, a date window, a status flag, ordering, an off value and audit
 * columns, each in a nullable field. Setters share one sequence: keep the old value, store the new
 * one, then pass both to OnPropertyChanged. All columns but the auto-increment ProductID also pass
 * them to OnMappingPropertyChanged. Four string columns go through SubStr with arguments 100, 50,
 * 200 and 100. Prices, OffValue and dates are stored as given, and no setter checks one column
 * against another.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 限时抢购产品表.
    /// </summary>
    [Serializable]
    [TableMappingAttribute(Name = "Mar_ActivityProduct", PrimaryKey = "ProductID", DefaultOrderBy = " ProductID Desc")]
    public class Mar_ActivityProduct : BaseEntity
    {
        #region 字段

        /// <summary>
        /// Money columns are decimal? so prices keep exact decimal digits; StatusFlag here is
        /// bool?, giving three states: null, false and true.
        /// </summary>
        private int? _productID;
        private string _productName;
        private decimal? _originalPrice;
        private decimal? _price;
        private string _sourceSite;
        private string _productUrl;
        private int? _currency;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private bool? _statusFlag;
        private string _imgUrl;
        private int? _createUser;
        private DateTime? _createTime;
        private DateTime? _updateTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        private int? _sort;
        private decimal? _offValue;

        #endregion

        #region 属性

        /// <summary>
        /// Gets or sets ProductID.
        /// </summary>
        [ColumnMappingAttribute(Name = "ProductID", AutoIncrement = true)]
        public int? ProductID
        {
            get { return _productID; }
            set
            {
                var temp = _productID;
                _productID = value;
                // ProductID null then null passes through !HasValue and calls again; 7 then 7
                // makes no call.
                if (!value.HasValue || !value.Equals(temp))
                {
                    // As the auto-increment key, ProductID calls only OnPropertyChanged and never
                    // OnMappingPropertyChanged.
                    OnPropertyChanged("ProductID", temp, _productID);
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ProductName.
        /// </summary>
        [ColumnMappingAttribute(Name = "ProductName")]
        public string ProductName
        {
            get { return _productName; }
            set
            {
                var temp = _productName;
                // ProductName is stored as the SubStr(100) result, which is also the new value
                // passed on; the test below compares the raw input with the old stored name.
                _productName = value.SubStr(100);
                // The null test comes first and short-circuits, so value.Equals is never called on
                // a null string.
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("ProductName", temp, _productName);
                    OnMappingPropertyChanged("ProductName", temp, _productName);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets OriginalPrice.
        /// </summary>
        [ColumnMappingAttribute(Name = "OriginalPrice")]
        public decimal? OriginalPrice
        {
            get { return _originalPrice; }
            set
            {
                var temp = _originalPrice;
                // OriginalPrice is stored as given; nothing here compares it with Price, so a sale
                // price above the original is accepted.
                _originalPrice = value;
                // Decimal equality ignores scale: 10.0 replaced by 10.00 stores the new value, but
                // the two compare equal, so neither method is called.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("OriginalPrice", temp, _originalPrice);
                    OnMappingPropertyChanged("OriginalPrice", temp, _originalPrice);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets Price.
        /// </summary>
        [ColumnMappingAttribute(Name = "Price")]
        public decimal? Price
        {
            get { return _price; }
            set
            {
                var temp = _price;
                // Price follows the same rule as OriginalPrice: 19.90 then 19.9 makes no call,
                // while 19.9 then null calls both methods.
                _price = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("Price", temp, _price);
                    OnMappingPropertyChanged("Price", temp, _price);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets SourceSite.
        /// </summary>
        [ColumnMappingAttribute(Name = "SourceSite")]
        public string SourceSite
        {
            get { return _sourceSite; }
            set
            {
                var temp = _sourceSite;
                // SourceSite goes through SubStr(50), the smallest argument among this class's
                // strings.
                _sourceSite = value.SubStr(50);
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("SourceSite", temp, _sourceSite);
                    OnMappingPropertyChanged("SourceSite", temp, _sourceSite);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ProductUrl.
        /// </summary>
        [ColumnMappingAttribute(Name = "ProductUrl")]
        public string ProductUrl
        {
            get { return _productUrl; }
            set
            {
                var temp = _productUrl;
                // ProductUrl gets the largest argument, 200; the raw string is still what the
                // equality test uses.
                _productUrl = value.SubStr(200);
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("ProductUrl", temp, _productUrl);
                    OnMappingPropertyChanged("ProductUrl", temp, _productUrl);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets Currency.
        /// </summary>
        [ColumnMappingAttribute(Name = "Currency")]
        public int? Currency
        {
            get { return _currency; }
            set
            {
                var temp = _currency;
                // Currency is an int? stored as given, with no check against any set of codes; any
                // int value, including 0 and negatives, is accepted.
                _currency = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("Currency", temp, _currency);
                    OnMappingPropertyChanged("Currency", temp, _currency);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets StartDate.
        /// </summary>
        [ColumnMappingAttribute(Name = "StartDate")]
        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                var temp = _startDate;
                // StartDate and EndDate are independent; assigning one never updates or checks the
                // other.
                _startDate = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("StartDate", temp, _startDate);
                    OnMappingPropertyChanged("StartDate", temp, _startDate);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets EndDate.
        /// </summary>
        [ColumnMappingAttribute(Name = "EndDate")]
        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                var temp = _endDate;
                // An EndDate before StartDate is stored and passed on without complaint.
                _endDate = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("EndDate", temp, _endDate);
                    OnMappingPropertyChanged("EndDate", temp, _endDate);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets StatusFlag.
        /// </summary>
        [ColumnMappingAttribute(Name = "StatusFlag")]
        public bool? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var temp = _statusFlag;
                _statusFlag = value;
                // For bool?: true then false calls both methods, false then false makes no call,
                // and null then null calls again through !HasValue.
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("StatusFlag", temp, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", temp, _statusFlag);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets ImgUrl.
        /// </summary>
        [ColumnMappingAttribute(Name = "ImgUrl")]
        public string ImgUrl
        {
            get { return _imgUrl; }
            set
            {
                var temp = _imgUrl;
                // ImgUrl shares SubStr argument 100 with ProductName; the old value passed on is
                // the stored form of the previous URL.
                _imgUrl = value.SubStr(100);
                if (value == null || !value.Equals(temp))
                {
                    OnPropertyChanged("ImgUrl", temp, _imgUrl);
                    OnMappingPropertyChanged("ImgUrl", temp, _imgUrl);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateUser.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var temp = _createUser;
                // CreateUser is an int?, so 0 is a value distinct from null in the change test.
                _createUser = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateUser", temp, _createUser);
                    OnMappingPropertyChanged("CreateUser", temp, _createUser);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets CreateTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var temp = _createTime;
                // CreateTime is not filled in by this class; it stays null until a caller assigns
                // it.
                _createTime = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("CreateTime", temp, _createTime);
                    OnMappingPropertyChanged("CreateTime", temp, _createTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets UpdateTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var temp = _updateTime;
                // UpdateTime is not refreshed by the other setters; changing Price, for example,
                // leaves it as it was.
                _updateTime = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("UpdateTime", temp, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", temp, _updateTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets DeleteUser.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var temp = _deleteUser;
                // DeleteUser and DeleteTime are set independently; this class never sets one when
                // the other changes.
                _deleteUser = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("DeleteUser", temp, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", temp, _deleteUser);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets DeleteTime.
        /// </summary>
        [ColumnMappingAttribute(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var temp = _deleteTime;
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // replaces the field but calls nothing.
                _deleteTime = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("DeleteTime", temp, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", temp, _deleteTime);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets Sort.
        /// </summary>
        [ColumnMappingAttribute(Name = "Sort")]
        public int? Sort
        {
            get { return _sort; }
            set
            {
                var temp = _sort;
                // Sort is stored as given: negative values and values repeated across rows are not
                // checked here.
                _sort = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("Sort", temp, _sort);
                    OnMappingPropertyChanged("Sort", temp, _sort);                   
                }
            }                   
        }	
        /// <summary>
        /// Gets or sets OffValue.
        /// </summary>
        [ColumnMappingAttribute(Name = "OffValue")]
        public decimal? OffValue
        {
            get { return _offValue; }
            set
            {
                var temp = _offValue;
                // OffValue follows the decimal rule of the prices: 5 then 5.00 makes no call,
                // though the stored scale changes.
                _offValue = value;
                if (!value.HasValue || !value.Equals(temp))
                {
                    OnPropertyChanged("OffValue", temp, _offValue);
                    OnMappingPropertyChanged("OffValue", temp, _offValue);                   
                }
            }                   
        }	

        #endregion
    }
}
