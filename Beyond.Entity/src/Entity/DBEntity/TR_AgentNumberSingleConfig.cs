/*
 * Holds one row of the TR_AgentNumberSingleConfig table as a change-tracked object: each column is
 * a nullable property backed by a private field declared at the end of the class. Every setter
 * follows the same steps. It keeps the old field value, then stores the new one; strings first go
 * through SubStr with a limit set per column. When the new value is null or not equal to the old
 * one, it calls the BaseEntity notifications with the old and stored values. The ID key raises
 * only OnPropertyChanged; every other column also raises OnMappingPropertyChanged. Getters return
 * the fields unchanged, and the attributes tie the class to its table, its auto-increment ID key
 * and a default order of descending ID.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// Agent取号配置(TABLE)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "TR_AgentNumberSingleConfig", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class TR_AgentNumberSingleConfig : BaseEntity
    {
        /// <summary>
        /// 获取或设置 编号(Column)
        /// </summary>
        [ColumnMapping(Name = "ID", AutoIncrement = true)]
        public Int32? ID
        {
            // The key field stays null until something assigns it, so this getter returns null for
            // an object whose ID was never set.
            get { return _iD; }
            set
            {
                // The old value is read before the assignment because the change test and the
                // event arguments both need the value being replaced.
                var originalValue = _iD;
                _iD = value;
                // A null assignment always counts as a change, even when the field was already
                // null; the null test also runs first, so Equals is only called on a value. For a
                // value, Nullable<int>.Equals compares the numbers: setting 5 over 5 raises
                // nothing, while setting 5 over null raises the event. Unlike every other column,
                // the key raises only OnPropertyChanged here and never OnMappingPropertyChanged.
                if (value == null || !value.Equals(originalValue))
                    OnPropertyChanged("ID", originalValue, _iD);
            }
        }

        /// <summary>
        /// 获取或设置 跨境企业编码(Column)
        /// </summary>
        [ColumnMapping(Name = "UserCode")]
        public String UserCode
        {
            // Returns the stored field, which is the SubStr(20) result of the last assignment
            // rather than the exact string that was passed in.
            get { return _userCode; }
            set
            {
                var originalValue = _userCode;
                // The incoming string goes through SubStr(20) before it is stored; value is the
                // receiver of an extension method, so a null assignment reaches SubStr as well.
                _userCode = value.SubStr(20);
                // string Equals is ordinal and case-sensitive, so changing "abc" to "ABC" counts
                // as a change and raises both notifications, while assigning "abc" over "abc"
                // raises neither.
                if (value == null || !value.Equals(originalValue))
                {
                    // Both notifications receive the old field value and the stored result, in a
                    // fixed order: the general property change first, then the mapping change.
                    OnPropertyChanged("UserCode", originalValue, _userCode);
                    OnMappingPropertyChanged("UserCode", originalValue, _userCode);
                }

            }
        }

        /// <summary>
        /// 获取或设置 目的国家(Column)
        /// </summary>
        [ColumnMapping(Name = "CountryOfDestination")]
        public String CountryOfDestination
        {
            get { return _countryOfDestination; }
            set
            {
                var originalValue = _countryOfDestination;
                // The limit is set per property; this column uses 20, like UserCode,
                // ExpressCompanyCode and SingleNoType.
                _countryOfDestination = value.SubStr(20);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("CountryOfDestination", originalValue, _countryOfDestination);
                    OnMappingPropertyChanged("CountryOfDestination", originalValue, _countryOfDestination);
                }

            }
        }

        /// <summary>
        /// 获取或设置 快递公司代码(Column)
        /// </summary>
        [ColumnMapping(Name = "ExpressCompanyCode")]
        public String ExpressCompanyCode
        {
            get { return _expressCompanyCode; }
            set
            {
                var originalValue = _expressCompanyCode;
                // Stored through SubStr(20); nothing here checks the code against any list, so any
                // string is accepted.
                _expressCompanyCode = value.SubStr(20);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ExpressCompanyCode", originalValue, _expressCompanyCode);
                    OnMappingPropertyChanged("ExpressCompanyCode", originalValue, _expressCompanyCode);
                }

            }
        }

        /// <summary>
        /// 获取或设置 取号配置/接口(Column)
        /// </summary>
        [ColumnMapping(Name = "NumberTableInterface")]
        public String NumberTableInterface
        {
            get { return _numberTableInterface; }
            set
            {
                var originalValue = _numberTableInterface;
                // This column, FromTableOrInterface and ApiUrl use the largest limit in the class,
                // 200.
                _numberTableInterface = value.SubStr(200);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("NumberTableInterface", originalValue, _numberTableInterface);
                    OnMappingPropertyChanged("NumberTableInterface", originalValue, _numberTableInterface);
                }

            }
        }

        /// <summary>
        /// 获取或设置 申报价值小于(Column)
        /// </summary>
        [ColumnMapping(Name = "Declared")]
        public Decimal? Declared
        {
            // Returns the stored decimal as given; no rounding or range check is applied on the
            // way in or out.
            get { return _declared; }
            set
            {
                var originalValue = _declared;
                _declared = value;
                // decimal Equals compares the numeric value and ignores scale, so assigning 10.00
                // when 10.0 is stored replaces the field with 10.00 but raises no notification.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("Declared", originalValue, _declared);
                    OnMappingPropertyChanged("Declared", originalValue, _declared);
                }

            }
        }

        /// <summary>
        /// 获取或设置 是否保险(Column)
        /// </summary>
        [ColumnMapping(Name = "Insurance")]
        public Boolean? Insurance
        {
            // A bool? column has three states, true, false and null; true to false notifies, and
            // so does every null assignment.
            get { return _insurance; }
            set
            {
                var originalValue = _insurance;
                _insurance = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("Insurance", originalValue, _insurance);
                    OnMappingPropertyChanged("Insurance", originalValue, _insurance);
                }

            }
        }

        /// <summary>
        /// 获取或设置 重量小于等于(Column)
        /// </summary>
        [ColumnMapping(Name = "WeightRange")]
        public Decimal? WeightRange
        {
            get { return _weightRange; }
            set
            {
                var originalValue = _weightRange;
                // Nothing here relates this value to WeightRangeMin, so any pair is stored as
                // given, including a minimum above the maximum.
                _weightRange = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("WeightRange", originalValue, _weightRange);
                    OnMappingPropertyChanged("WeightRange", originalValue, _weightRange);
                }

            }
        }

        /// <summary>
        /// 获取或设置 仓库ID(Column)
        /// </summary>
        [ColumnMapping(Name = "WarehouseID")]
        public Int32? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var originalValue = _warehouseID;
                // Stored as given; the number is compared with Nullable<int>.Equals, so only a
                // different number or a null triggers the notifications.
                _warehouseID = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("WarehouseID", originalValue, _warehouseID);
                    OnMappingPropertyChanged("WarehouseID", originalValue, _warehouseID);
                }

            }
        }

        /// <summary>
        /// 获取或设置 manbox配置ID(Column)
        /// </summary>
        [ColumnMapping(Name = "ChannelID")]
        public Int32? ChannelID
        {
            get { return _channelID; }
            set
            {
                var originalValue = _channelID;
                // ChannelID holds a number, while ChannelCode further down holds a string limited
                // by SubStr(10); the two are set independently and nothing keeps them in step.
                _channelID = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ChannelID", originalValue, _channelID);
                    OnMappingPropertyChanged("ChannelID", originalValue, _channelID);
                }

            }
        }

        /// <summary>
        /// 获取或设置 单号类型(Column)
        /// </summary>
        [ColumnMapping(Name = "SingleNoType")]
        public String SingleNoType
        {
            get { return _singleNoType; }
            set
            {
                var originalValue = _singleNoType;
                // Limited by SubStr(20) before storing, the same as the other short code columns.
                _singleNoType = value.SubStr(20);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("SingleNoType", originalValue, _singleNoType);
                    OnMappingPropertyChanged("SingleNoType", originalValue, _singleNoType);
                }

            }
        }

        /// <summary>
        /// 获取或设置 是否扔咕噜(Column)
        /// </summary>
        [ColumnMapping(Name = "ISThemRoughly")]
        public Boolean? ISThemRoughly
        {
            get { return _iSThemRoughly; }
            set
            {
                var originalValue = _iSThemRoughly;
                // Same three-state bool? handling as Insurance: a null assignment always raises
                // both notifications.
                _iSThemRoughly = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ISThemRoughly", originalValue, _iSThemRoughly);
                    OnMappingPropertyChanged("ISThemRoughly", originalValue, _iSThemRoughly);
                }

            }
        }

        /// <summary>
        /// 获取或设置 来自单号表/接口(Column)
        /// </summary>
        [ColumnMapping(Name = "FromTableOrInterface")]
        public String FromTableOrInterface
        {
            get { return _fromTableOrInterface; }
            set
            {
                var originalValue = _fromTableOrInterface;
                // Uses SubStr(200), the same limit as NumberTableInterface.
                _fromTableOrInterface = value.SubStr(200);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("FromTableOrInterface", originalValue, _fromTableOrInterface);
                    OnMappingPropertyChanged("FromTableOrInterface", originalValue, _fromTableOrInterface);
                }

            }
        }

        /// <summary>
        /// 获取或设置 备注(Column)
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public String Remark
        {
            get { return _remark; }
            set
            {
                var originalValue = _remark;
                // SubStr(50) limits the remark before it is stored; the same limit is used by the
                // clearance and interface columns below.
                _remark = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("Remark", originalValue, _remark);
                    OnMappingPropertyChanged("Remark", originalValue, _remark);
                }

            }
        }

        /// <summary>
        /// 获取或设置 创建人(Column)
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public Int32? CreateUser
        {
            get { return _createUser; }
            set
            {
                var originalValue = _createUser;
                // Nothing in the class fills CreateUser or CreateTime; both stay null until a
                // caller assigns them.
                _createUser = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("CreateUser", originalValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", originalValue, _createUser);
                }

            }
        }

        /// <summary>
        /// 获取或设置 创建时间(Column)
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var originalValue = _createTime;
                _createTime = value;
                // DateTime Equals compares ticks only, so a value with the same ticks but a
                // different Kind replaces the field without raising notifications.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("CreateTime", originalValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", originalValue, _createTime);
                }

            }
        }

        /// <summary>
        /// 获取或设置 是否生效(Column)
        /// </summary>
        [ColumnMapping(Name = "ISEnable")]
        public Boolean? ISEnable
        {
            get { return _iSEnable; }
            set
            {
                var originalValue = _iSEnable;
                _iSEnable = value;
                // Another bool? column; false and null are different states here, and moving from
                // either to the other notifies.
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ISEnable", originalValue, _iSEnable);
                    OnMappingPropertyChanged("ISEnable", originalValue, _iSEnable);
                }

            }
        }

        /// <summary>
        /// 获取或设置 表配置(Column)
        /// </summary>
        [ColumnMapping(Name = "ISNoOrIntertface")]
        public String ISNoOrIntertface
        {
            get { return _iSNoOrIntertface; }
            set
            {
                var originalValue = _iSNoOrIntertface;
                // SubStr(1) is the smallest limit used in the class.
                _iSNoOrIntertface = value.SubStr(1);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ISNoOrIntertface", originalValue, _iSNoOrIntertface);
                    OnMappingPropertyChanged("ISNoOrIntertface", originalValue, _iSNoOrIntertface);
                }

            }
        }

        /// <summary>
        /// 获取或设置 设置默认(Column)
        /// </summary>
        [ColumnMapping(Name = "IsDefault")]
        public Int32? IsDefault
        {
            get { return _isDefault; }
            set
            {
                var originalValue = _isDefault;
                // Kept as an int? rather than a bool, so any integer is accepted and compared
                // numerically, not only 0 or 1.
                _isDefault = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("IsDefault", originalValue, _isDefault);
                    OnMappingPropertyChanged("IsDefault", originalValue, _isDefault);
                }

            }
        }

        /// <summary>
        /// 获取或设置 会员类型(Column)
        /// </summary>
        [ColumnMapping(Name = "MemCategeory")]
        public Int32? MemCategeory
        {
            get { return _memCategeory; }
            set
            {
                var originalValue = _memCategeory;
                // Stored as given; the value is compared as a number, with no range or lookup
                // check.
                _memCategeory = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("MemCategeory", originalValue, _memCategeory);
                    OnMappingPropertyChanged("MemCategeory", originalValue, _memCategeory);
                }

            }
        }

        /// <summary>
        /// 获取或设置 渠道(Column)
        /// </summary>
        [ColumnMapping(Name = "ChannelCode")]
        public String ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var originalValue = _channelCode;
                // ChannelCode has a limit of 10, the only column in the class with that limit.
                _channelCode = value.SubStr(10);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ChannelCode", originalValue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", originalValue, _channelCode);
                }

            }
        }

        /// <summary>
        /// 获取或设置 重量大于(Column)
        /// </summary>
        [ColumnMapping(Name = "WeightRangeMin")]
        public Decimal? WeightRangeMin
        {
            get { return _weightRangeMin; }
            set
            {
                var originalValue = _weightRangeMin;
                // Same decimal comparison as Declared: 1.50 over 1.5 changes the stored scale but
                // raises nothing.
                _weightRangeMin = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("WeightRangeMin", originalValue, _weightRangeMin);
                    OnMappingPropertyChanged("WeightRangeMin", originalValue, _weightRangeMin);
                }

            }
        }

        /// <summary>
        /// 获取或设置 报关号取号方式(Column)
        /// </summary>
        [ColumnMapping(Name = "GetClearanceNumberType")]
        public String GetClearanceNumberType
        {
            get { return _getClearanceNumberType; }
            set
            {
                var originalValue = _getClearanceNumberType;
                // GetClearanceNumberType, ClearanceCompanyCode and
                // ClearanceNumFromTableOrInterface each use SubStr(50) and are set independently
                // of the other columns.
                _getClearanceNumberType = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("GetClearanceNumberType", originalValue, _getClearanceNumberType);
                    OnMappingPropertyChanged("GetClearanceNumberType", originalValue, _getClearanceNumberType);
                }

            }
        }

        /// <summary>
        /// 获取或设置 取报关号的快递公司(Column)
        /// </summary>
        [ColumnMapping(Name = "ClearanceCompanyCode")]
        public String ClearanceCompanyCode
        {
            get { return _clearanceCompanyCode; }
            set
            {
                var originalValue = _clearanceCompanyCode;
                // Limited by SubStr(50) before storing, like GetClearanceNumberType above.
                _clearanceCompanyCode = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ClearanceCompanyCode", originalValue, _clearanceCompanyCode);
                    OnMappingPropertyChanged("ClearanceCompanyCode", originalValue, _clearanceCompanyCode);
                }

            }
        }

        /// <summary>
        /// 获取或设置 取报关号的表和接口(Column)
        /// </summary>
        [ColumnMapping(Name = "ClearanceNumFromTableOrInterface")]
        public String ClearanceNumFromTableOrInterface
        {
            get { return _clearanceNumFromTableOrInterface; }
            set
            {
                var originalValue = _clearanceNumFromTableOrInterface;
                // Limited by SubStr(50), while FromTableOrInterface uses 200; the two columns keep
                // separate limits.
                _clearanceNumFromTableOrInterface = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ClearanceNumFromTableOrInterface", originalValue, _clearanceNumFromTableOrInterface);
                    OnMappingPropertyChanged("ClearanceNumFromTableOrInterface", originalValue, _clearanceNumFromTableOrInterface);
                }

            }
        }

        /// <summary>
        /// 获取或设置 物流公司(WLLogisticsCompany)(Column)
        /// </summary>
        [ColumnMapping(Name = "FromType")]
        public Int32? FromType
        {
            get { return _fromType; }
            set
            {
                var originalValue = _fromType;
                // An int? column compared numerically; its type differs from the string code
                // columns above.
                _fromType = value;
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("FromType", originalValue, _fromType);
                    OnMappingPropertyChanged("FromType", originalValue, _fromType);
                }

            }
        }

        /// <summary>
        /// 获取或设置 接口配置文件名(ConfigHelper)(Column)
        /// </summary>
        [ColumnMapping(Name = "ConfigInfoName")]
        public String ConfigInfoName
        {
            get { return _configInfoName; }
            set
            {
                var originalValue = _configInfoName;
                // SubStr(50) applies here and to ClientID; the value is stored as a plain string.
                _configInfoName = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ConfigInfoName", originalValue, _configInfoName);
                    OnMappingPropertyChanged("ConfigInfoName", originalValue, _configInfoName);
                }

            }
        }

        /// <summary>
        /// 获取或设置 接口客户端ID(Column)
        /// </summary>
        [ColumnMapping(Name = "ClientID")]
        public String ClientID
        {
            get { return _clientID; }
            set
            {
                var originalValue = _clientID;
                // Stored through SubStr(50) and returned unchanged by the getter.
                _clientID = value.SubStr(50);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ClientID", originalValue, _clientID);
                    OnMappingPropertyChanged("ClientID", originalValue, _clientID);
                }

            }
        }

        /// <summary>
        /// 获取或设置 接口客户端密钥(Column)
        /// </summary>
        [ColumnMapping(Name = "ClientSecret")]
        public String ClientSecret
        {
            get { return _clientSecret; }
            set
            {
                var originalValue = _clientSecret;
                // Uses SubStr(100), the only limit of 100 in the class; the stored string goes to
                // both notifications as the new value, next to the old one.
                _clientSecret = value.SubStr(100);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ClientSecret", originalValue, _clientSecret);
                    OnMappingPropertyChanged("ClientSecret", originalValue, _clientSecret);
                }

            }
        }

        /// <summary>
        /// 获取或设置 接口地址(Column)
        /// </summary>
        [ColumnMapping(Name = "ApiUrl")]
        public String ApiUrl
        {
            get { return _apiUrl; }
            set
            {
                var originalValue = _apiUrl;
                // Uses SubStr(200); the string is stored as given, with no format check.
                _apiUrl = value.SubStr(200);
                if (value == null || !value.Equals(originalValue))
                {
                    OnPropertyChanged("ApiUrl", originalValue, _apiUrl);
                    OnMappingPropertyChanged("ApiUrl", originalValue, _apiUrl);
                }

            }
        }

        #region ====成员变量====

        //编号
        private Int32? _iD;

        //跨境企业编码
        private String _userCode;

        //目的国家
        private String _countryOfDestination;

        //快递公司代码
        private String _expressCompanyCode;

        //取号配置/接口
        private String _numberTableInterface;

        //申报价值小于
        private Decimal? _declared;

        //是否保险
        private Boolean? _insurance;

        //重量小于等于
        private Decimal? _weightRange;

        //仓库ID
        private Int32? _warehouseID;

        //manbox配置ID
        private Int32? _channelID;

        //单号类型
        private String _singleNoType;

        //是否扔咕噜
        private Boolean? _iSThemRoughly;

        //来自单号表/接口
        private String _fromTableOrInterface;

        //备注
        private String _remark;

        //创建人
        private Int32? _createUser;

        //创建时间
        private DateTime? _createTime;

        //是否生效
        private Boolean? _iSEnable;

        //表配置
        private String _iSNoOrIntertface;

        //设置默认
        private Int32? _isDefault;

        //会员类型
        private Int32? _memCategeory;

        //渠道
        private String _channelCode;

        //重量大于
        private Decimal? _weightRangeMin;

        //报关号取号方式
        private String _getClearanceNumberType;

        //取报关号的快递公司
        private String _clearanceCompanyCode;

        //取报关号的表和接口
        private String _clearanceNumFromTableOrInterface;

        //物流公司
        private Int32? _fromType;

        //接口配置文件名
        private String _configInfoName;

        //接口客户端ID、密钥、地址
        private String _clientID;
        /// <summary>
        /// Backs ClientSecret; only its setter writes it, after SubStr(100).
        /// </summary>
        private String _clientSecret;
        /// <summary>
        /// Backs ApiUrl; only its setter writes it, after SubStr(200).
        /// </summary>
        private String _apiUrl;

        #endregion ====成员变量====
    }
}
