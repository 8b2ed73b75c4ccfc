/*
 * Holds one payment method's settings as nullable fields mapped to columns by the attributes:
 * names and codes, a key, a partner id, a callback url, type and status codes, a front flag, sort
 * order, two gateway fees and create, update and delete audit fields. Every setter keeps the old
 * value, stores the new one, and when the new value is null or not equal to the old calls
 * BaseEntity's OnPropertyChanged and then, for every column except the auto-increment PayID,
 * OnMappingPropertyChanged. Seven string setters pass the input through SubStr with a
 * column-specific length before storing it, while the change test still compares the raw input to
 * the old stored string.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

using Beyond.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 实体类：Pay_PayInterface(支付接口)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Pay_PayInterface", PrimaryKey = "PayID",
        DefaultOrderBy = " PayID Desc")]
    public class Pay_PayInterface : BaseEntity
    {
        // '支付方式标识ID'            
        private Nullable<int> _payID = null;

        // '支付方式名称'            
        private string _payName = null;

        // '支付方式短名称'            
        private string _shortPayName = null;

        // '支付方式代码'            
        private string _payCode = null;

        // '支付方式别名'            
        private string _codeName = null;

        // '密钥'            
        private string _payKey = null;

        // '合作商ID'            
        private string _partnerID = null;

        // '回调订单Url'            
        private string _receiveUrl = null;

        // '支付类型：1:在线支付；2:银行转账；3:货到付款；4:邮局汇款'            
        private Nullable<short> _payType = null;

        // '支付插图'            
        private string _payLogo = null;

        // '类型标志：1普通，2-热门'            
        private Nullable<short> _typeFlag = null;

        // '是否为前台卖家创建支付才能使用的方式'            
        private Nullable<bool> _frontFlag = null;

        // '启用标志：0-不启用；1-启用'            
        private Nullable<short> _statusFlag = null;

        // '排序：数字越小越靠前'            
        private Nullable<int> _sortOrder = null;

        // '支付平台手续费'            
        private Nullable<decimal> _gatewayFees = null;

        // '支付平台手续费(部分用户)'            
        private Nullable<decimal> _gatewayFeesLow = null;

        // '创建时间'            
        private Nullable<DateTime> _createTime = null;

        // '创建者'            
        private Nullable<int> _createUser = null;

        // '修改时间'            
        private Nullable<DateTime> _updateTime = null;

        // '修改者'            
        private Nullable<int> _updateUser = null;

        // '删除时间'            
        private Nullable<DateTime> _deleteTime = null;

        // '删除者'            
        private Nullable<int> _deleteUser = null;
        

        /// <summary>
        /// 支付方式标识ID
        /// </summary>
        [ColumnMapping(Name = "PayID", AutoIncrement = true)]
        public Nullable<int> PayID
        {
            // Getters return the field as stored, with no default substitution: an entity never
            // assigned reports null for every property.
            get { return _payID; }
            set
            {
                // Read before the assignment so the hooks can report the previous key; the order
                // of these three steps is the same in every setter here.
                var value_old = _payID;
                _payID = value;
                if (value == null || !value.Equals(value_old))
                {
                    // PayID is the auto-increment key and reports only through OnPropertyChanged,
                    // skipping OnMappingPropertyChanged.
                    OnPropertyChanged("PayID", value_old, _payID);
                }
            }
        }
        
        /// <summary>
        /// 支付方式名称
        /// </summary>
        [ColumnMapping(Name="PayName")]
        public string PayName
        {
            get { return _payName; }
            set
            {
                var value_old = _payName;
                // The field stores the result of SubStr(50), not the input itself; the length
                // argument is per column: 50 here and for PayCode and CodeName, 10 for
                // ShortPayName, 150 for PayKey, PartnerID and ReceiveUrl.
                _payName = value.SubStr(50);
                // The test compares the incoming string, not the SubStr result now stored, with
                // the old stored string; if SubStr returns something other than its input,
                // assigning the same input twice compares unequal both times and fires the hooks
                // again.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PayName", value_old, _payName);
                    // OnMappingPropertyChanged receives the stored value, the SubStr result, as
                    // the new value, while the null test above used the raw input.
                    this.OnMappingPropertyChanged("PayName", value_old, _payName);
                }
            }
        }
        
        /// <summary>
        /// 支付方式短名称
        /// </summary>
        [ColumnMapping(Name="ShortPayName")]
        public string ShortPayName
        {
            get { return _shortPayName; }
            set
            {
                var value_old = _shortPayName;
                // Uses the smallest SubStr length in the class, 10; the previous value passed to
                // the hooks is the old stored field, not any earlier raw input.
                _shortPayName = value.SubStr(10);
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("ShortPayName", value_old, _shortPayName);
                    this.OnMappingPropertyChanged("ShortPayName", value_old, _shortPayName);
                }
            }
        }
        
        /// <summary>
        /// 支付方式代码
        /// </summary>
        [ColumnMapping(Name="PayCode")]
        public string PayCode
        {
            get { return _payCode; }
            set
            {
                var value_old = _payCode;
                _payCode = value.SubStr(50);
                // string.Equals is ordinal and case-sensitive, so changing PayCode from "abc" to
                // "ABC" counts as a change and fires both hooks.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PayCode", value_old, _payCode);
                    this.OnMappingPropertyChanged("PayCode", value_old, _payCode);
                }
            }
        }
        
        /// <summary>
        /// 支付方式别名
        /// </summary>
        [ColumnMapping(Name="CodeName")]
        public string CodeName
        {
            get { return _codeName; }
            set
            {
                var value_old = _codeName;
                // CodeName and PayCode share the same SubStr length, 50, but are stored and
                // compared independently.
                _codeName = value.SubStr(50);
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CodeName", value_old, _codeName);
                    this.OnMappingPropertyChanged("CodeName", value_old, _codeName);
                }
            }
        }
        
        /// <summary>
        /// 密钥
        /// </summary>
        [ColumnMapping(Name="PayKey")]
        public string PayKey
        {
            get { return _payKey; }
            set
            {
                var value_old = _payKey;
                _payKey = value.SubStr(150);
                // Assigning null fires both hooks on every call, even when PayKey was already
                // null, because the null test comes before Equals.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PayKey", value_old, _payKey);
                    this.OnMappingPropertyChanged("PayKey", value_old, _payKey);
                }
            }
        }
        
        /// <summary>
        /// 合作商ID
        /// </summary>
        [ColumnMapping(Name="PartnerID")]
        public string PartnerID
        {
            get { return _partnerID; }
            set
            {
                var value_old = _partnerID;
                _partnerID = value.SubStr(150);
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PartnerID", value_old, _partnerID);
                    this.OnMappingPropertyChanged("PartnerID", value_old, _partnerID);
                }
            }
        }
        
        /// <summary>
        /// 回调订单Url
        /// </summary>
        [ColumnMapping(Name="ReceiveUrl")]
        public string ReceiveUrl
        {
            get { return _receiveUrl; }
            set
            {
                var value_old = _receiveUrl;
                // ReceiveUrl is stored as plain text through SubStr(150); the setter does no URL
                // format check.
                _receiveUrl = value.SubStr(150);
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("ReceiveUrl", value_old, _receiveUrl);
                    this.OnMappingPropertyChanged("ReceiveUrl", value_old, _receiveUrl);
                }
            }
        }
        
        /// <summary>
        /// 支付类型：1:在线支付；2:银行转账；3:货到付款；4:邮局汇款
        /// </summary>
        [ColumnMapping(Name="PayType")]
        public Nullable<short> PayType
        {
            get { return _payType; }
            set
            {
                var value_old = _payType;
                // Any short is stored, including values outside the 1 to 4 listed in the summary;
                // no range check is made here.
                _payType = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PayType", value_old, _payType);
                    this.OnMappingPropertyChanged("PayType", value_old, _payType);
                }
            }
        }
        
        /// <summary>
        /// 支付插图
        /// </summary>
        [ColumnMapping(Name="PayLogo")]
        public string PayLogo
        {
            get { return _payLogo; }
            set
            {
                var value_old = _payLogo;
                // PayLogo is the only string column stored exactly as given, without a SubStr
                // call, so here the compared input and the stored value are the same.
                _payLogo = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("PayLogo", value_old, _payLogo);
                    this.OnMappingPropertyChanged("PayLogo", value_old, _payLogo);
                }
            }
        }
        
        /// <summary>
        /// 类型标志：1普通，2-热门
        /// </summary>
        [ColumnMapping(Name="TypeFlag")]
        public Nullable<short> TypeFlag
        {
            get { return _typeFlag; }
            set
            {
                var value_old = _typeFlag;
                // TypeFlag likewise accepts any short, not only 1 and 2.
                _typeFlag = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("TypeFlag", value_old, _typeFlag);
                    this.OnMappingPropertyChanged("TypeFlag", value_old, _typeFlag);
                }
            }
        }
        
        /// <summary>
        /// 是否为前台卖家创建支付才能使用的方式
        /// </summary>
        [ColumnMapping(Name="FrontFlag")]
        public Nullable<bool> FrontFlag
        {
            get { return _frontFlag; }
            set
            {
                var value_old = _frontFlag;
                _frontFlag = value;
                // For Nullable<bool>, null and false are distinct: false to null fires through the
                // null test, and null to false fires because Equals against a null old value
                // returns false; false to false is silent.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("FrontFlag", value_old, _frontFlag);
                    this.OnMappingPropertyChanged("FrontFlag", value_old, _frontFlag);
                }
            }
        }
        
        /// <summary>
        /// 启用标志：0-不启用；1-启用
        /// </summary>
        [ColumnMapping(Name="StatusFlag")]
        public Nullable<short> StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var value_old = _statusFlag;
                // No range check: any short is stored, not only the 0 and 1 the summary describes.
                _statusFlag = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("StatusFlag", value_old, _statusFlag);
                    this.OnMappingPropertyChanged("StatusFlag", value_old, _statusFlag);
                }
            }
        }
        
        /// <summary>
        /// 排序：数字越小越靠前
        /// </summary>
        [ColumnMapping(Name="SortOrder")]
        public Nullable<int> SortOrder
        {
            get { return _sortOrder; }
            set
            {
                var value_old = _sortOrder;
                // The setter keeps no ordering rule; duplicates or negative values are stored as
                // given.
                _sortOrder = value;
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("SortOrder", value_old, _sortOrder);
                    this.OnMappingPropertyChanged("SortOrder", value_old, _sortOrder);
                }
            }
        }
        
        /// <summary>
        /// 支付平台手续费
        /// </summary>
        [ColumnMapping(Name="GatewayFees")]
        public Nullable<decimal> GatewayFees
        {
            get { return _gatewayFees; }
            set
            {
                var value_old = _gatewayFees;
                _gatewayFees = value;
                // decimal.Equals compares numeric value, so changing GatewayFees from 0.60 to 0.6
                // fires nothing even though the field now holds 0.6 with a different scale.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("GatewayFees", value_old, _gatewayFees);
                    this.OnMappingPropertyChanged("GatewayFees", value_old, _gatewayFees);
                }
            }
        }
        
        /// <summary>
        /// 支付平台手续费(部分用户)
        /// </summary>
        [ColumnMapping(Name="GatewayFeesLow")]
        public Nullable<decimal> GatewayFeesLow
        {
            get { return _gatewayFeesLow; }
            set
            {
                var value_old = _gatewayFeesLow;
                _gatewayFeesLow = value;
                // Stored independently of GatewayFees; neither setter reads or adjusts the other
                // fee.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("GatewayFeesLow", value_old, _gatewayFeesLow);
                    this.OnMappingPropertyChanged("GatewayFeesLow", value_old, _gatewayFeesLow);
                }
            }
        }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name="CreateTime")]
        public Nullable<DateTime> CreateTime
        {
            get { return _createTime; }
            set
            {
                var value_old = _createTime;
                _createTime = value;
                // DateTime.Equals compares ticks only, so the same instant reassigned with a
                // different DateTimeKind is treated as unchanged while the field still takes the
                // new value.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CreateTime", value_old, _createTime);
                    this.OnMappingPropertyChanged("CreateTime", value_old, _createTime);
                }
            }
        }
        
        /// <summary>
        /// 创建者
        /// </summary>
        [ColumnMapping(Name="CreateUser")]
        public Nullable<int> CreateUser
        {
            get { return _createUser; }
            set
            {
                var value_old = _createUser;
                _createUser = value;
                // CreateUser, like every other column, fires on null every time; setting 3 to 3 is
                // silent, 3 to null is not.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("CreateUser", value_old, _createUser);
                    this.OnMappingPropertyChanged("CreateUser", value_old, _createUser);
                }
            }
        }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        [ColumnMapping(Name="UpdateTime")]
        public Nullable<DateTime> UpdateTime
        {
            get { return _updateTime; }
            set
            {
                // Captured before the overwrite so the hooks report the previous modification
                // time.
                var value_old = _updateTime;
                _updateTime = value;
                // UpdateTime is not filled in by any setter in this class; it changes only when
                // assigned directly.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("UpdateTime", value_old, _updateTime);
                    this.OnMappingPropertyChanged("UpdateTime", value_old, _updateTime);
                }
            }
        }
        
        /// <summary>
        /// 修改者
        /// </summary>
        [ColumnMapping(Name="UpdateUser")]
        public Nullable<int> UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var value_old = _updateUser;
                _updateUser = value;
                // UpdateUser takes any int; nothing here ties it to UpdateTime.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("UpdateUser", value_old, _updateUser);
                    this.OnMappingPropertyChanged("UpdateUser", value_old, _updateUser);
                }
            }
        }
        
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name="DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var value_old = _deleteTime;
                _deleteTime = value;
                // Assigning null to clear DeleteTime fires both hooks on every call, even when it
                // was already null.
                if (value == null || !value.Equals(value_old))
                {
                    OnPropertyChanged("DeleteTime", value_old, _deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime", value_old, _deleteTime);
                }
            }
        }
        
        /// <summary>
        /// 删除者
        /// </summary>
        [ColumnMapping(Name="DeleteUser")]
        public Nullable<int> DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var value_old = _deleteUser;
                _deleteUser = value;
                // DeleteUser and DeleteTime are separate columns; assigning one never fills in the
                // other.
                if (value == null || !value.Equals(value_old))
                {
                    // Called after OnPropertyChanged, as in every column setter, so handlers of
                    // the general hook always run first.
                    OnPropertyChanged("DeleteUser", value_old, _deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser", value_old, _deleteUser);
                }
            }
        }
        
    }
}
