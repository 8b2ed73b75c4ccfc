/*
 * Sys_ThirdDeliveryInterfaceConfig holds one row of the Sys_ThirdDeliveryInterfaceConfig table,
 * keyed on Id and sorted by Id descending by default, with twenty-two properties over private
 * backing fields. Its fourteen string columns each pass through SubStr with their own limit of 10,
 * 20, 100, 200 or 1000 before storage, while the integer and date columns are stored as given.
 * Every setter captures the old value first and then stores the new one. When the assigned value
 * is null or unequal, it calls OnPropertyChanged and, for all columns except Id,
 * OnMappingPropertyChanged with the old and stored values, always in that order.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 系统配置连接快递接口表
	/// </summary>
	[Serializable]
    [TableMapping(Name = "Sys_ThirdDeliveryInterfaceConfig", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Sys_ThirdDeliveryInterfaceConfig: BaseEntity
	{
		
        #region Model

        /// <summary>
        /// Backing field for the primary key, spelled Id here to match the TableMapping PrimaryKey.
        /// </summary>
        private int? _id;
        /// <summary>
        /// Nullable int stored as given; nothing in this class checks it against
        /// ExpressCompanyCode.
        /// </summary>
        private int? _logisticCompanyId;
        /// <summary>
        /// Holds the SubStr(10) result, the shortest limit in this class.
        /// </summary>
        private string _interfaceCode;
        private string _interfaceName;
        private string _accountId;
        /// <summary>
        /// Stored only as the SubStr(100) result of the assigned text, like the other 100-limited
        /// strings.
        /// </summary>
        private string _password;
        private string _keyCode;
        private string _token;
        /// <summary>
        /// The three URL fields share a 1000 limit, the longest in this class.
        /// </summary>
        private string _getDeliveryCodeUrl;
        private string _getDeliverySingleUrl;
        private string _getBatchDeliveryCodeUrl;
        /// <summary>
        /// PayType and PayTypeName are independent strings; setting one never updates the other.
        /// </summary>
        private string _payType;
        private string _payTypeName;
        private string _payAccount;
        /// <summary>
        /// Audit fields come in time and user pairs, stored as given with no SubStr step.
        /// </summary>
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        /// <summary>
        /// Holds the SubStr(20) result of the assigned company code.
        /// </summary>
        private string _expressCompanyCode;
        /// <summary>
        /// Holds the SubStr(100) result of the assigned callback key.
        /// </summary>
        private string _callbackKey;
        /// <summary>
        /// 主键ID
        /// </summary>
        [ColumnMapping(Name="Id", AutoIncrement = true)]
        public int? Id
        {
            // Id is marked AutoIncrement, and its setter sends only OnPropertyChanged.
            set
            {
                // Captured before the overwrite so the event receives the true prior value.
                var oldValue = _id;
                _id = value;
                // Setting Id to 12 when it is already 12 raises nothing; setting null raises the
                // event every time.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Id", oldValue, _id );
                }
            }
            // Returns the backing field unchanged.
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _id; }
        }
        /// <summary>
        /// 物流公司ID
        /// </summary>
        [ColumnMapping(Name="LogisticCompanyId")]
        public int? LogisticCompanyId
        {
            set
            {
                // Must be read before the assignment that follows, or old and new would match.
                var oldValue = _logisticCompanyId;
                _logisticCompanyId = value;
                // Nullable int equality: 3 over 3 is unchanged, 3 over null or null over anything
                // raises both events.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("LogisticCompanyId", oldValue, _logisticCompanyId );
                    this.OnMappingPropertyChanged("LogisticCompanyId", oldValue, _logisticCompanyId );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _logisticCompanyId; }
        }
        /// <summary>
        /// 接口代码(标识)
        /// </summary>
        [ColumnMapping(Name="InterfaceCode")]
        public string InterfaceCode
        {
            set
            {
                var oldValue = _interfaceCode;
                // SubStr(10) is applied before storage; the comparison below still uses the raw
                // value, not this result.
                _interfaceCode = value.SubStr(10);
                // Ordinal comparison of the raw string with the stored old text decides whether
                // both events run.
                if (value == null || !value.Equals(oldValue))
                {
                    // Passes the stored SubStr(10) result, not the raw input, as the new value.
                    this.OnPropertyChanged("InterfaceCode", oldValue, _interfaceCode );
                    this.OnMappingPropertyChanged("InterfaceCode", oldValue, _interfaceCode );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _interfaceCode; }
        }
        /// <summary>
        /// 接口名称
        /// </summary>
        [ColumnMapping(Name="InterfaceName")]
        public string InterfaceName
        {
            set
            {
                var oldValue = _interfaceName;
                // Same pattern with a 200 limit, the only column using it.
                _interfaceName = value.SubStr(200);
                if (value == null || !value.Equals(oldValue))
                {
                    // Both notifications carry the SubStr(200) result as the new value.
                    this.OnPropertyChanged("InterfaceName", oldValue, _interfaceName );
                    this.OnMappingPropertyChanged("InterfaceName", oldValue, _interfaceName );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _interfaceName; }
        }
        /// <summary>
        /// 账户编码
        /// </summary>
        [ColumnMapping(Name="AccountId")]
        public string AccountId
        {
            set
            {
                var oldValue = _accountId;
                // AccountId is stored as its SubStr(100) result.
                _accountId = value.SubStr(100);
                // Assigning the same account text twice reports only the first time.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("AccountId", oldValue, _accountId );
                    this.OnMappingPropertyChanged("AccountId", oldValue, _accountId );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _accountId; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        [ColumnMapping(Name="Password")]
        public string Password
        {
            set
            {
                var oldValue = _password;
                // Password goes through the same SubStr(100) step as the other 100-limited
                // strings, with no other transformation in this setter.
                _password = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    // The old and new password text are both passed to the notifications.
                    this.OnPropertyChanged("Password", oldValue, _password );
                    this.OnMappingPropertyChanged("Password", oldValue, _password );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _password; }
        }
        /// <summary>
        /// 辨解码
        /// </summary>
        [ColumnMapping(Name="KeyCode")]
        public string KeyCode
        {
            set
            {
                var oldValue = _keyCode;
                // KeyCode follows the identical SubStr(100) path as Password and AccountId.
                _keyCode = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    // Runs only after the field already holds the new SubStr result.
                    this.OnPropertyChanged("KeyCode", oldValue, _keyCode );
                    this.OnMappingPropertyChanged("KeyCode", oldValue, _keyCode );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _keyCode; }
        }
        /// <summary>
        /// token
        /// </summary>
        [ColumnMapping(Name="Token")]
        public string Token
        {
            set
            {
                var oldValue = _token;
                // Token is a string here with a 100 limit, unlike the Guid token in Sys_Platform.
                _token = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    // OnPropertyChanged precedes OnMappingPropertyChanged, matching every other
                    // setter.
                    this.OnPropertyChanged("Token", oldValue, _token );
                    this.OnMappingPropertyChanged("Token", oldValue, _token );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _token; }
        }
        /// <summary>
        /// 获取单号url
        /// </summary>
        [ColumnMapping(Name="GetDeliveryCodeUrl")]
        public string GetDeliveryCodeUrl
        {
            set
            {
                var oldValue = _getDeliveryCodeUrl;
                // URL text is stored as its SubStr(1000) result.
                _getDeliveryCodeUrl = value.SubStr(1000);
                // A null assignment reports even when the previous URL was already null.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("GetDeliveryCodeUrl", oldValue, _getDeliveryCodeUrl );
                    this.OnMappingPropertyChanged("GetDeliveryCodeUrl", oldValue, _getDeliveryCodeUrl );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _getDeliveryCodeUrl; }
        }
        /// <summary>
        /// 获取单个运单状态rul
        /// </summary>
        [ColumnMapping(Name="GetDeliverySingleUrl")]
        public string GetDeliverySingleUrl
        {
            set
            {
                var oldValue = _getDeliverySingleUrl;
                // Same 1000-limit handling as GetDeliveryCodeUrl.
                _getDeliverySingleUrl = value.SubStr(1000);
                if (value == null || !value.Equals(oldValue))
                {
                    // The old value passed here is the previous stored URL, not the previous raw
                    // assignment.
                    this.OnPropertyChanged("GetDeliverySingleUrl", oldValue, _getDeliverySingleUrl );
                    this.OnMappingPropertyChanged("GetDeliverySingleUrl", oldValue, _getDeliverySingleUrl );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _getDeliverySingleUrl; }
        }
        /// <summary>
        /// 批量获取单号url
        /// </summary>
        [ColumnMapping(Name="GetBatchDeliveryCodeUrl")]
        public string GetBatchDeliveryCodeUrl
        {
            set
            {
                var oldValue = _getBatchDeliveryCodeUrl;
                // Third URL column, also limited by SubStr(1000).
                _getBatchDeliveryCodeUrl = value.SubStr(1000);
                if (value == null || !value.Equals(oldValue))
                {
                    // Both events fire only when the raw URL differs from the stored one or is
                    // null.
                    this.OnPropertyChanged("GetBatchDeliveryCodeUrl", oldValue, _getBatchDeliveryCodeUrl );
                    this.OnMappingPropertyChanged("GetBatchDeliveryCodeUrl", oldValue, _getBatchDeliveryCodeUrl );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _getBatchDeliveryCodeUrl; }
        }
        /// <summary>
        /// 支付方式
        /// </summary>
        [ColumnMapping(Name="PayType")]
        public string PayType
        {
            set
            {
                var oldValue = _payType;
                // PayType is stored as its SubStr(100) result.
                _payType = value.SubStr(100);
                // Reassigning the same pay type string raises nothing.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("PayType", oldValue, _payType );
                    this.OnMappingPropertyChanged("PayType", oldValue, _payType );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _payType; }
        }
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [ColumnMapping(Name="PayTypeName")]
        public string PayTypeName
        {
            set
            {
                var oldValue = _payTypeName;
                // PayTypeName uses the same 100 limit as PayType, with no link between the two
                // values.
                _payTypeName = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    // Old and new name reach both notifications in the same order as elsewhere.
                    this.OnPropertyChanged("PayTypeName", oldValue, _payTypeName );
                    this.OnMappingPropertyChanged("PayTypeName", oldValue, _payTypeName );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _payTypeName; }
        }
        /// <summary>
        /// 月结账号
        /// </summary>
        [ColumnMapping(Name="PayAccount")]
        public string PayAccount
        {
            set
            {
                var oldValue = _payAccount;
                // PayAccount is stored as its SubStr(100) result, like the other payment strings.
                _payAccount = value.SubStr(100);
                if (value == null || !value.Equals(oldValue))
                {
                    // Raised after the assignment, so the property already returns the new account
                    // text.
                    this.OnPropertyChanged("PayAccount", oldValue, _payAccount );
                    this.OnMappingPropertyChanged("PayAccount", oldValue, _payAccount );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _payAccount; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime
        {
            set
            {
                var oldValue = _createTime;
                // Stored as given; DateTime equality compares ticks only, so an equal instant with
                // a different Kind reports no change.
                _createTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // First of the two notifications for this column.
                    this.OnPropertyChanged("CreateTime", oldValue, _createTime );
                    this.OnMappingPropertyChanged("CreateTime", oldValue, _createTime );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _createTime; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public int? CreateUser
        {
            set
            {
                var oldValue = _createUser;
                // Nullable int stored as given, with no range check.
                _createUser = value;
                // Null assignments always report, even null over null.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser", oldValue, _createUser );
                    this.OnMappingPropertyChanged("CreateUser", oldValue, _createUser );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _createUser; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            set
            {
                var oldValue = _updateTime;
                // Same tick-based comparison applies to UpdateTime.
                _updateTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // Carries the prior and new update time.
                    this.OnPropertyChanged("UpdateTime", oldValue, _updateTime );
                    this.OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _updateTime; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public int? UpdateUser
        {
            set
            {
                var oldValue = _updateUser;
                // Setting 8 over 8 raises nothing; 8 over null raises both events.
                _updateUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser", oldValue, _updateUser );
                    this.OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _updateUser; }
        }
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            set
            {
                var oldValue = _deleteTime;
                // DeleteTime is stored without conversion.
                _deleteTime = value;
                // A non-null time over a null one always reports, since Equals against null is
                // false.
                if (value == null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime", oldValue, _deleteTime );
                    this.OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _deleteTime; }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser
        {
            set
            {
                var oldValue = _deleteUser;
                // Last nullable-int audit column, handled like CreateUser and UpdateUser.
                _deleteUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // Reports the prior and new user value.
                    this.OnPropertyChanged("DeleteUser", oldValue, _deleteUser );
                    this.OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _deleteUser; }
        }
        /// <summary>
        /// 物流公司code
        /// </summary>
        [ColumnMapping(Name="ExpressCompanyCode")]
        public string ExpressCompanyCode
        {
            set
            {
                var oldValue = _expressCompanyCode;
                // Cut with SubStr(20), the only column with this limit.
                _expressCompanyCode = value.SubStr(20);
                // Ordinal comparison of the raw code with the stored old code.
                if (value == null || !value.Equals(oldValue))
                {
                    // Passes the SubStr(20) result as the new value.
                    this.OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode );
                    this.OnMappingPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode );
                }
            }
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _expressCompanyCode; }
        }
        /// <summary>
        /// 物流公司回调key
        /// </summary>
        [ColumnMapping(Name="CallbackKey")]
        public string CallbackKey
        {
            set
            {
                var oldValue = _callbackKey;
                // CallbackKey is stored as its SubStr(100) result.
                _callbackKey = value.SubStr(100);
                // Reassigning the same key string twice reports once; null reports every time.
                if (value == null || !value.Equals(oldValue))
                {
                    // Raised after storage, in the same order as every other setter here.
                    this.OnPropertyChanged("CallbackKey", oldValue, _callbackKey );
                    this.OnMappingPropertyChanged("CallbackKey", oldValue, _callbackKey );
                }
            }
            // Returns the stored SubStr result, or null if never set.
            get
                                                                                                                                                                                                                                                                                                                                                                                                                                    { return _callbackKey; }
        }
        #endregion
		
	}
}
