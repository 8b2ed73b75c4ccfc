/*
 * Maps one row of the Sys_ThirdDeliverySenderInfo table onto an object: the TableMapping attribute
 * names the table, the primary key Id and a default order of Id descending, and each property's
 * ColumnMapping attribute names its column. Every setter follows one sequence: capture the old
 * field value, store the new one (string values pass through SubStr with a per-column limit
 * first), then, if the incoming value is null or not equal to the old one, hand the name, old
 * value and stored value to the BaseEntity hooks. Id raises only OnPropertyChanged; every other
 * setter raises OnPropertyChanged and then OnMappingPropertyChanged. Getters return the stored
 * field as is, so a read yields the SubStr result rather than the text assigned. No setter reads
 * or writes another property, so properties can be assigned in any order.
 */
using System;

using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    ///  实体定义 [Sys_ThirdDeliverySenderInfo]
    /// </summary>
    [Serializable]
    [TableMapping(Name="Sys_ThirdDeliverySenderInfo", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
    public class Sys_ThirdDeliverySenderInfo : BaseEntity
    {
        #region Model
		/// <summary>
		/// Backing fields, one per mapped column; the getters read them directly, and
		/// [Serializable] runtime serialization works on these fields rather than on the
		/// properties. Numbers, flags and times are nullable, so a new instance holds null for them
		/// rather than 0, false or DateTime.MinValue.
		/// </summary>
		private int? _id;
		private int? _thirdDeliveryInterfaceConfigId;
		private String _userCode;
		private String _senderAddressInfo;
		private String _senderTel;
		private String _senderMobile;
		private String _senderName;
		private String _senderCompany;
		private String _senderCode;
		private String _expressType;
		private String _expressTypeName;
		private Boolean? _statusFlag;
		private String _shippercode;
		private String _country;
		private String _province;
		private String _city;
		private String _county;
		private String _postCode;
		private Boolean? _isDefault;
		private DateTime? _createTime;
		private int? _createUser;
		private DateTime? _updateTime;
		private int? _updateUser;
		private DateTime? _deleteTime;
		private int? _deleteUser;
		private String _departurePort;
		private String _expressCompanyCode;
		private String _channelCode;
        /// <summary>
        /// Id is the auto-increment key; its setter stores the value as given and, unlike every
        /// other property here, raises only OnPropertyChanged and never OnMappingPropertyChanged.
        /// </summary>
        [ColumnMappingAttribute(Name="Id", AutoIncrement=true)]
        public int? Id
        {
            // Getters return the field directly; nothing is computed on read.
            get { return _id; }
            set
            {
                // The old value is read before the field is overwritten so the hook can receive
                // both the before and the after value.
                var oldvalue = _id;
			    _id = value;
                // The null test short-circuits the equality check, so assigning null always counts
                // as a change, even when the field already held null. Example: Id 7 set to 7
                // raises nothing; 7 set to 8 raises with old 7 and new 8; null set to null still
                // raises.
                if(value==null || !value.Equals(oldvalue))            
                    OnPropertyChanged("Id", oldvalue, _id);
            }
        }

        /// <summary>
        ///  🡺说明： 物流接口配置ID - 物流接口配置表SysID
        /// </summary>
        [ColumnMappingAttribute(Name="ThirdDeliveryInterfaceConfigId")]
        public int? ThirdDeliveryInterfaceConfigId
        {
            // A plain int? with no limit applied; the stored value is exactly what was assigned.
            get { return _thirdDeliveryInterfaceConfigId; }
            set
            {
                var oldvalue = _thirdDeliveryInterfaceConfigId;
			    // Assignment happens before the check, so the field already holds the new value
			    // even when no hook is raised.
			    _thirdDeliveryInterfaceConfigId = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    // OnPropertyChanged runs before OnMappingPropertyChanged, and both get the
                    // same name, old value and new value; every setter below keeps this order and
                    // passes the name as a literal matching the property and column name, so a
                    // rename must update all three together.
                    OnPropertyChanged("ThirdDeliveryInterfaceConfigId", oldvalue, _thirdDeliveryInterfaceConfigId);
                    // Passing the stored field rather than value means the hooks see exactly what
                    // the getter will return next.
                    OnMappingPropertyChanged("ThirdDeliveryInterfaceConfigId", oldvalue, _thirdDeliveryInterfaceConfigId);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 用户代码/月结编号
        /// </summary>
        [ColumnMappingAttribute(Name="UserCode")]
        public String UserCode
        {
            get { return _userCode; }
            set
            {
                var oldvalue = _userCode;
			    // The field receives the result of SubStr(20), not the raw text, and that result
			    // is what the hooks get as the new value and what the getter returns afterwards.
			    _userCode = value.SubStr(20);
                // For string properties this compares the raw incoming text with the old stored
                // value, not with the SubStr result; so if SubStr ever returns something other
                // than its input, assigning that same input again still counts as a change. The
                // null test also keeps Equals from being called on a null string, which would
                // throw.
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UserCode", oldvalue, _userCode);
                    OnMappingPropertyChanged("UserCode", oldvalue, _userCode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 发货地址信息
        /// </summary>
        [ColumnMappingAttribute(Name="SenderAddressInfo")]
        public String SenderAddressInfo
        {
            get { return _senderAddressInfo; }
            set
            {
                var oldvalue = _senderAddressInfo;
			    // SenderAddressInfo passes 500 to SubStr, the largest limit of any string column
			    // in this class.
			    _senderAddressInfo = value.SubStr(500);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderAddressInfo", oldvalue, _senderAddressInfo);
                    OnMappingPropertyChanged("SenderAddressInfo", oldvalue, _senderAddressInfo);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 邮箱的固定电话
        /// </summary>
        [ColumnMappingAttribute(Name="SenderTel")]
        public String SenderTel
        {
            get { return _senderTel; }
            set
            {
                var oldvalue = _senderTel;
			    // SenderTel uses a limit of 40, the same as SenderMobile.
			    _senderTel = value.SubStr(40);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderTel", oldvalue, _senderTel);
                    OnMappingPropertyChanged("SenderTel", oldvalue, _senderTel);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 邮箱的移动电话
        /// </summary>
        [ColumnMappingAttribute(Name="SenderMobile")]
        public String SenderMobile
        {
            get { return _senderMobile; }
            set
            {
                var oldvalue = _senderMobile;
			    // Only the limit argument differs between string setters; the compare-and-notify
			    // steps are identical, so changing one limit affects no other column.
			    _senderMobile = value.SubStr(40);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderMobile", oldvalue, _senderMobile);
                    OnMappingPropertyChanged("SenderMobile", oldvalue, _senderMobile);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 寄件人名称
        /// </summary>
        [ColumnMappingAttribute(Name="SenderName")]
        public String SenderName
        {
            get { return _senderName; }
            set
            {
                var oldvalue = _senderName;
			    // SenderName uses 100, the same limit as ExpressType, ExpressTypeName and
			    // DeparturePort.
			    _senderName = value.SubStr(100);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderName", oldvalue, _senderName);
                    OnMappingPropertyChanged("SenderName", oldvalue, _senderName);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 发货人公司
        /// </summary>
        [ColumnMappingAttribute(Name="SenderCompany")]
        public String SenderCompany
        {
            get { return _senderCompany; }
            set
            {
                var oldvalue = _senderCompany;
			    // SenderCompany uses 200. Setting it to the text it already holds raises nothing,
			    // because string Equals compares the characters ordinally.
			    _senderCompany = value.SubStr(200);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderCompany", oldvalue, _senderCompany);
                    OnMappingPropertyChanged("SenderCompany", oldvalue, _senderCompany);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 发件邮箱唯一标识
        /// </summary>
        [ColumnMappingAttribute(Name="SenderCode")]
        public String SenderCode
        {
            get { return _senderCode; }
            set
            {
                var oldvalue = _senderCode;
			    // SenderCode uses 50, shared with ExpressCompanyCode and the four address parts
			    // Country, Province, City and County.
			    _senderCode = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("SenderCode", oldvalue, _senderCode);
                    OnMappingPropertyChanged("SenderCode", oldvalue, _senderCode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 发件产品类型
        /// </summary>
        [ColumnMappingAttribute(Name="ExpressType")]
        public String ExpressType
        {
            get { return _expressType; }
            set
            {
                var oldvalue = _expressType;
			    // ExpressType and ExpressTypeName are separate columns with separate fields;
			    // setting one never updates the other.
			    _expressType = value.SubStr(100);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("ExpressType", oldvalue, _expressType);
                    OnMappingPropertyChanged("ExpressType", oldvalue, _expressType);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 快递类型名称
        /// </summary>
        [ColumnMappingAttribute(Name="ExpressTypeName")]
        public String ExpressTypeName
        {
            get { return _expressTypeName; }
            set
            {
                var oldvalue = _expressTypeName;
			    _expressTypeName = value.SubStr(100);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("ExpressTypeName", oldvalue, _expressTypeName);
                    OnMappingPropertyChanged("ExpressTypeName", oldvalue, _expressTypeName);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 状态标志
        /// </summary>
        [ColumnMappingAttribute(Name="StatusFlag")]
        public Boolean? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldvalue = _statusFlag;
			    _statusFlag = value;
                // For a bool? the check stays silent only for true to true or false to false; any
                // move between null, true and false raises both hooks, and so does null to null.
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("StatusFlag", oldvalue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldvalue, _statusFlag);
                }
            }
        }

        /// <summary>
        ///  🡺说明： Shippercode
        /// </summary>
        [ColumnMappingAttribute(Name="Shippercode")]
        public String Shippercode
        {
            get { return _shippercode; }
            set
            {
                var oldvalue = _shippercode;
			    // Shippercode uses 20, the same limit as UserCode and PostCode.
			    _shippercode = value.SubStr(20);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("Shippercode", oldvalue, _shippercode);
                    OnMappingPropertyChanged("Shippercode", oldvalue, _shippercode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 所在国家（或地区）
        /// </summary>
        [ColumnMappingAttribute(Name="Country")]
        public String Country
        {
            get { return _country; }
            set
            {
                var oldvalue = _country;
			    // Country, Province, City and County are independent 50-limit columns; no setter
			    // checks that they agree with each other or with SenderAddressInfo.
			    _country = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("Country", oldvalue, _country);
                    OnMappingPropertyChanged("Country", oldvalue, _country);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 所在省
        /// </summary>
        [ColumnMappingAttribute(Name="Province")]
        public String Province
        {
            get { return _province; }
            set
            {
                var oldvalue = _province;
			    _province = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("Province", oldvalue, _province);
                    OnMappingPropertyChanged("Province", oldvalue, _province);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 所在市
        /// </summary>
        [ColumnMappingAttribute(Name="City")]
        public String City
        {
            get { return _city; }
            set
            {
                var oldvalue = _city;
			    _city = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("City", oldvalue, _city);
                    OnMappingPropertyChanged("City", oldvalue, _city);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 所在区
        /// </summary>
        [ColumnMappingAttribute(Name="County")]
        public String County
        {
            get { return _county; }
            set
            {
                var oldvalue = _county;
			    _county = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("County", oldvalue, _county);
                    OnMappingPropertyChanged("County", oldvalue, _county);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 发件邮编
        /// </summary>
        [ColumnMappingAttribute(Name="PostCode")]
        public String PostCode
        {
            get { return _postCode; }
            set
            {
                var oldvalue = _postCode;
			    // PostCode is kept as text, so leading zeros survive; its limit is 20.
			    _postCode = value.SubStr(20);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("PostCode", oldvalue, _postCode);
                    OnMappingPropertyChanged("PostCode", oldvalue, _postCode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 是否默认物流 默认为 1：默认 0：非默认
        /// </summary>
        [ColumnMappingAttribute(Name="IsDefault")]
        public Boolean? IsDefault
        {
            get { return _isDefault; }
            set
            {
                var oldvalue = _isDefault;
			    // IsDefault is a three-state nullable flag; setting it affects only this instance,
			    // never any other row.
			    _isDefault = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("IsDefault", oldvalue, _isDefault);
                    OnMappingPropertyChanged("IsDefault", oldvalue, _isDefault);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 创建时间
        /// </summary>
        [ColumnMappingAttribute(Name="CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldvalue = _createTime;
			    // DateTime? equality compares ticks, so a time that differs from the stored one by
			    // a single tick counts as a change, while two values with equal ticks but a
			    // different Kind count as equal.
			    _createTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateTime", oldvalue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldvalue, _createTime);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 创建人-此处
		///	外键ref[Sys_User,Id]对应本表ref[CreateUser]
        /// </summary>
        [ColumnMappingAttribute(Name="CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldvalue = _createUser;
			    // CreateUser holds a user id as int?; 0 is a distinct non-null value, so setting 0
			    // over null raises the hooks.
			    _createUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("CreateUser", oldvalue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldvalue, _createUser);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 修改时间<
        /// </summary>
        [ColumnMappingAttribute(Name="UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldvalue = _updateTime;
			    // No setter here touches UpdateTime or UpdateUser, so they change only when
			    // assigned directly.
			    _updateTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UpdateTime", oldvalue, _updateTime);
                    OnMappingPropertyChanged("UpdateTime", oldvalue, _updateTime);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 修改人-此处
		///	外键ref[Sys_User,Id]对应本表ref[UpdateUser]
        /// </summary>
        [ColumnMappingAttribute(Name="UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldvalue = _updateUser;
			    // UpdateUser, like CreateUser and DeleteUser, stores the raw int? with no check
			    // that the id exists.
			    _updateUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("UpdateUser", oldvalue, _updateUser);
                    OnMappingPropertyChanged("UpdateUser", oldvalue, _updateUser);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 删除时间
        /// </summary>
        [ColumnMappingAttribute(Name="DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldvalue = _deleteTime;
			    // DeleteTime and DeleteUser are ordinary columns: setting them does not change
			    // StatusFlag or anything else on the instance.
			    _deleteTime = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("DeleteTime", oldvalue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldvalue, _deleteTime);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 删除人-此处
		///	外键ref[Sys_User,Id]对应本表ref[DeleteUser]
        /// </summary>
        [ColumnMappingAttribute(Name="DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldvalue = _deleteUser;
			    _deleteUser = value;
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("DeleteUser", oldvalue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldvalue, _deleteUser);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 寄件港口(SDK使用)
        /// </summary>
        [ColumnMappingAttribute(Name="DeparturePort")]
        public String DeparturePort
        {
            get { return _departurePort; }
            set
            {
                var oldvalue = _departurePort;
			    // DeparturePort passes 100; like every string setter, its limit is applied on each
			    // assignment, including ones that raise no hook.
			    _departurePort = value.SubStr(100);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("DeparturePort", oldvalue, _departurePort);
                    OnMappingPropertyChanged("DeparturePort", oldvalue, _departurePort);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 快递公司编码
        /// </summary>
        [ColumnMappingAttribute(Name="ExpressCompanyCode")]
        public String ExpressCompanyCode
        {
            get { return _expressCompanyCode; }
            set
            {
                var oldvalue = _expressCompanyCode;
			    // ExpressCompanyCode passes 50 while ChannelCode below passes 10, so the two codes
			    // are stored under different limits.
			    _expressCompanyCode = value.SubStr(50);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("ExpressCompanyCode", oldvalue, _expressCompanyCode);
                    OnMappingPropertyChanged("ExpressCompanyCode", oldvalue, _expressCompanyCode);
                }
            }
        }

        /// <summary>
        ///  🡺说明： 出货渠道/快递公司代码
        /// </summary>
        [ColumnMappingAttribute(Name="ChannelCode")]
        public String ChannelCode
        {
            get { return _channelCode; }
            set
            {
                var oldvalue = _channelCode;
			    // ChannelCode passes 10, the smallest limit in this class.
			    _channelCode = value.SubStr(10);
                if(value==null || !value.Equals(oldvalue))            
                {           
                    OnPropertyChanged("ChannelCode", oldvalue, _channelCode);
                    OnMappingPropertyChanged("ChannelCode", oldvalue, _channelCode);
                }
            }
        }
        #endregion

    }
}
