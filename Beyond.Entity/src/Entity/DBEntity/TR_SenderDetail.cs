/*
 * Represents one sender record from TR_SenderDetail: contact details, a postal address, creation
 * and deletion audit fields, a validity date, type codes and a template path. String columns go
 * through SubStr with their own limits, from 10 for ZipCode up to 600 for StreetAddress. Each
 * setter saves the old field, writes the new value and raises the BaseEntity change hooks when the
 * value is null or differs from the old one. The TmallSenderID key raises only OnPropertyChanged.
 * SenderType and FromType are plain int? values, and the class does not restrict them to the codes
 * named in their summaries.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	///<summary>
	///寄件人明细
	///</summary>
	[TableMappingAttribute(Name = "TR_SenderDetail", PrimaryKey = "TmallSenderID", DefaultOrderBy = " TmallSenderID Desc")]
	[Serializable]
	public class TR_SenderDetail : BaseEntity
	{

		#region Attributes
		/// <summary>
		/// The key is a long? while the user ids are int?, so the two must not be mixed when
		/// copying ids between this and other entities.
		/// </summary>
		private long? _tmallSenderID;
		private string _wangwangId;
		private string _name;
		private string _phone;
		private string _mobile;
		private string _email;
		private string _country;
		private string _province;
		private string _city;
		private string _district;
		private string _streetAddress;
		private string _zipCode;
		private int? _createUser;
		private DateTime? _createTime;
		private int? _deleteUser;
		private DateTime? _deleteTime;
		/// <summary>
		/// TransportFormMstID is an ordinary mapped long? column; nothing in this class loads or
		/// checks another row by it.
		/// </summary>
		private long? _transportFormMstID;
		private string _companyName;
		private DateTime? _effectiveTime;
		private int? _senderType;
		private int? _fromType;
        private string _templatePath;
		#endregion

		#region Cat

		///<summary>
		///ID
		///</summary>
		[ColumnMappingAttribute(Name = "TmallSenderID", AutoIncrement = true)]
		public long? TmallSenderID
		{	
			get{ return _tmallSenderID; }
			set
			{ 
				// The previous key is kept so that OnPropertyChanged can receive both the old and
				// the new value.
				var oldValue = _tmallSenderID; _tmallSenderID = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					// As with the other entities' keys, only the general hook fires here; the
					// mapped-column hook is not raised for TmallSenderID.
					OnPropertyChanged("TmallSenderID", oldValue, _tmallSenderID);
                    
				}
            }
		}

		///<summary>
		///旺旺账号(发件人旺旺)
		///</summary>
		[ColumnMappingAttribute(Name = "WangwangId")]
		public string WangwangId
		{	
			get{ return _wangwangId; }
			set
			{ 
				// WangwangId is stored through SubStr(20); the comparison below tests the raw
				// argument against the previously stored field.
				var oldValue = _wangwangId; _wangwangId = value.SubStr(20); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("WangwangId", oldValue, _wangwangId);
                    OnMappingPropertyChanged("WangwangId", oldValue, _wangwangId);
				}
            }
		}

		///<summary>
		///发件人姓名
		///</summary>
		[ColumnMappingAttribute(Name = "Name")]
		public string Name
		{	
			get{ return _name; }
			set
			{ 
				// Name shares the 20 limit with WangwangId, Phone and Country.
				var oldValue = _name; _name = value.SubStr(20); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Name", oldValue, _name);
                    OnMappingPropertyChanged("Name", oldValue, _name);
				}
            }
		}

		///<summary>
		///发件人电话
		///</summary>
		[ColumnMappingAttribute(Name = "Phone")]
		public string Phone
		{	
			get{ return _phone; }
			set
			{ 
				var oldValue = _phone; _phone = value.SubStr(20); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Phone", oldValue, _phone);
                    OnMappingPropertyChanged("Phone", oldValue, _phone);
				}
            }
		}

		///<summary>
		///发件人手机号
		///</summary>
		[ColumnMappingAttribute(Name = "Mobile")]
		public string Mobile
		{	
			get{ return _mobile; }
			set
			{ 
				// Mobile has a tighter limit (15) than Phone (20); the two numbers are set
				// independently and never cross-checked.
				var oldValue = _mobile; _mobile = value.SubStr(15); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Mobile", oldValue, _mobile);
                    OnMappingPropertyChanged("Mobile", oldValue, _mobile);
				}
            }
		}

		///<summary>
		///发件邮箱
		///</summary>
		[ColumnMappingAttribute(Name = "Email")]
		public string Email
		{	
			get{ return _email; }
			set
			{ 
				// Email goes through SubStr(50) with no format check, so any string is accepted.
				var oldValue = _email; _email = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Email", oldValue, _email);
                    OnMappingPropertyChanged("Email", oldValue, _email);
				}
            }
		}

		///<summary>
		///发件国家
		///</summary>
		[ColumnMappingAttribute(Name = "Country")]
		public string Country
		{	
			get{ return _country; }
			set
			{ 
				var oldValue = _country; _country = value.SubStr(20); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Country", oldValue, _country);
                    OnMappingPropertyChanged("Country", oldValue, _country);
				}
            }
		}

		///<summary>
		///发件省份
		///</summary>
		[ColumnMappingAttribute(Name = "Province")]
		public string Province
		{	
			get{ return _province; }
			set
			{ 
				// Province, City and District each use SubStr(50) and are set separately; none is
				// derived from the others.
				var oldValue = _province; _province = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Province", oldValue, _province);
                    OnMappingPropertyChanged("Province", oldValue, _province);
				}
            }
		}

		///<summary>
		///发件城市
		///</summary>
		[ColumnMappingAttribute(Name = "City")]
		public string City
		{	
			get{ return _city; }
			set
			{ 
				var oldValue = _city; _city = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("City", oldValue, _city);
                    OnMappingPropertyChanged("City", oldValue, _city);
				}
            }
		}

		///<summary>
		///发件区县
		///</summary>
		[ColumnMappingAttribute(Name = "District")]
		public string District
		{	
			get{ return _district; }
			set
			{ 
				var oldValue = _district; _district = value.SubStr(50); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("District", oldValue, _district);
                    OnMappingPropertyChanged("District", oldValue, _district);
				}
            }
		}

		///<summary>
		///发件街道地址
		///</summary>
		[ColumnMappingAttribute(Name = "StreetAddress")]
		public string StreetAddress
		{	
			get{ return _streetAddress; }
			set
			{ 
				// StreetAddress allows the largest limit in the class, 600, so it is the only
				// column sized for a long free-text address.
				var oldValue = _streetAddress; _streetAddress = value.SubStr(600); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("StreetAddress", oldValue, _streetAddress);
                    OnMappingPropertyChanged("StreetAddress", oldValue, _streetAddress);
				}
            }
		}

		///<summary>
		///发件邮编
		///</summary>
		[ColumnMappingAttribute(Name = "ZipCode")]
		public string ZipCode
		{	
			get{ return _zipCode; }
			set
			{ 
				// ZipCode has the smallest limit, 10, and is kept as a string, so leading zeros
				// survive.
				var oldValue = _zipCode; _zipCode = value.SubStr(10); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("ZipCode", oldValue, _zipCode);
                    OnMappingPropertyChanged("ZipCode", oldValue, _zipCode);
				}
            }
		}

		///<summary>
		///创建人
		///</summary>
		[ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser
		{	
			get{ return _createUser; }
			set
			{ 
				var oldValue = _createUser; _createUser = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
            }
		}

		///<summary>
		///创建时间
		///</summary>
		[ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime
		{	
			get{ return _createTime; }
			set
			{ 
				var oldValue = _createTime; _createTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
            }
		}

		///<summary>
		///删除人
		///</summary>
		[ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser
		{	
			get{ return _deleteUser; }
			set
			{ 
				// DeleteUser and DeleteTime are separate setters: setting one leaves the other
				// unchanged, so recording a deletion takes two assignments.
				var oldValue = _deleteUser; _deleteUser = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
            }
		}

		///<summary>
		///删除时间
		///</summary>
		[ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{	
			get{ return _deleteTime; }
			set
			{ 
				// Assigning null to a DeleteTime that is already null still fires both hooks,
				// because null always counts as a change.
				var oldValue = _deleteTime; _deleteTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
            }
		}

		///<summary>
		///TransportFormMstID
		///</summary>
		[ColumnMappingAttribute(Name = "TransportFormMstID")]
		public long? TransportFormMstID
		{	
			get{ return _transportFormMstID; }
			set
			{ 
				var oldValue = _transportFormMstID; _transportFormMstID = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
                    OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
				}
            }
		}

		///<summary>
		///寄件人公司
		///</summary>
		[ColumnMappingAttribute(Name = "CompanyName")]
		public string CompanyName
		{	
			get{ return _companyName; }
			set
			{ 
				// CompanyName is stored through SubStr(100).
				var oldValue = _companyName; _companyName = value.SubStr(100); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("CompanyName", oldValue, _companyName);
                    OnMappingPropertyChanged("CompanyName", oldValue, _companyName);
				}
            }
		}

		///<summary>
		///有效至
		///</summary>
		[ColumnMappingAttribute(Name = "EffectiveTime")]
		public DateTime? EffectiveTime
		{	
			get{ return _effectiveTime; }
			set
			{ 
				// EffectiveTime is stored as given; nothing here compares it with the current time
				// or marks the row expired.
				var oldValue = _effectiveTime; _effectiveTime = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("EffectiveTime", oldValue, _effectiveTime);
                    OnMappingPropertyChanged("EffectiveTime", oldValue, _effectiveTime);
				}
            }
		}

		///<summary>
		///寄件人类型0正常，其他自定义
		///</summary>
		[ColumnMappingAttribute(Name = "SenderType")]
		public int? SenderType
		{	
			get{ return _senderType; }
			set
			{ 
				// Any int is accepted; for example, 0 and 7 are stored the same way, and the
				// meaning of the code is left to the caller.
				var oldValue = _senderType; _senderType = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("SenderType", oldValue, _senderType);
                    OnMappingPropertyChanged("SenderType", oldValue, _senderType);
				}
            }
		}

		///<summary>
		///来源类型0快递公司，1国际公司
		///</summary>
		[ColumnMappingAttribute(Name = "FromType")]
		public int? FromType
		{	
			get{ return _fromType; }
			set
			{ 
				// FromType takes any int as well; assigning 1 over 1 raises nothing, while null
				// over null still fires both hooks.
				var oldValue = _fromType; _fromType = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("FromType", oldValue, _fromType);
                    OnMappingPropertyChanged("FromType", oldValue, _fromType);
				}
            }
		}

        ///<summary>
        ///模板路径 
        ///</summary>
        [ColumnMappingAttribute(Name = "TemplatePath")]
        public string TemplatePath
        {
            get { return _templatePath; }
            set
            {
                // TemplatePath is stored through SubStr(500) as an ordinary string; the entity
                // does not check that the path exists.
                var oldValue = _templatePath; _templatePath = value.SubStr(500);
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("TemplatePath", oldValue, _templatePath);
                    OnMappingPropertyChanged("TemplatePath", oldValue, _templatePath);
                }
            }
        }

		#endregion


		#region ctor

		///<summary>
		/// Create
		///</summary>
		public TR_SenderDetail() { }

		#endregion
	}
}
