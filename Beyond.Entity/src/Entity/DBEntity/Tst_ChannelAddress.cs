/*
 * Represents one row of the Tst_ChannelAddress table: address parts, contact fields, origin and
 * destination, a bill number, channel and warehouse ids, and audit columns. The table attribute
 * uses the lowercase key id and orders by it descending by default. Each setter keeps the previous
 * value, stores the new one, and then notifies through BaseEntity. Each string column goes through
 * SubStr with its own limit. The key raises only OnPropertyChanged, and every other column raises
 * OnPropertyChanged followed by OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 实体类渠道客户收件人。(Tst_ChannelAddress)。
	/// </summary>
	[Serializable]
    [TableMappingAttribute(Name = "Tst_ChannelAddress", PrimaryKey = "id", DefaultOrderBy = " id Desc")]
	public class Tst_ChannelAddress:BaseEntity
	{
		#region Model

			/// <summary>
			/// All twenty backing fields are nullable, so any column that was never set reads as
			/// null.
			/// </summary>
			private int? _id;
			private string _county;
			private string _province;
			private string _city;
			private string _area;
			private string _address;
			private string _tel;
			private string _postCode;
			private string _email;
			private string _origin;
			private string _destination;
			private DateTime? _createTime;
			private DateTime? _updateTime;
			private int? _updateUser;
			private string _billNo;
			private int? _channelid;
			private int? _wareHoseid;
			private int? _deleteUser;
			private DateTime? _deleteTime;
			private int? _createUser;
        /// <summary>
        /// The column name, the property name and the primary key in the table attribute are all
        /// lowercase id, and they must stay the same for the mapping to match.
        /// </summary>
        [ColumnMappingAttribute(Name = "id", AutoIncrement = true)]
		public int? id 
		{
			get{ return _id; }
			set
			{
				var oldValue =_id;
				_id = value;
                // A null id always notifies, and a repeated equal id does not; only
                // OnPropertyChanged is raised for the key.
                if(value==null || !value.Equals(oldValue))
                    this.OnPropertyChanged("id",oldValue,_id);
			}
		}
        [ColumnMappingAttribute(Name = "County")]
        public string County
		{
			get{ return _county; }
			set
			{
				var oldValue =_county;
                // County is stored as the SubStr(30) result, while the change test compares the
                // raw input with the stored old value.
                _county = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("County",oldValue,_county);
                    this.OnMappingPropertyChanged("County",oldValue,_county);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Province")]
        public string Province
		{
			get{ return _province; }
			set
			{
				var oldValue =_province;
                // Province uses the same limit of 30 as County; a repeated input that SubStr
                // alters still raises the notifications again.
                _province = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Province",oldValue,_province);
                    this.OnMappingPropertyChanged("Province",oldValue,_province);
                }
			}
		}
        [ColumnMappingAttribute(Name = "City")]
        public string City
		{
			get{ return _city; }
			set
			{
				var oldValue =_city;
                // City also uses SubStr(30) and follows the same comparison of raw input against
                // the stored value.
                _city = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("City",oldValue,_city);
                    this.OnMappingPropertyChanged("City",oldValue,_city);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Area")]
        public string Area
		{
			get{ return _area; }
			set
			{
				var oldValue =_area;
                // Area is the last of the four address parts that share the limit of 30.
                _area = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Area",oldValue,_area);
                    this.OnMappingPropertyChanged("Area",oldValue,_area);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Address")]
        public string Address
		{
			get{ return _address; }
			set
			{
				var oldValue =_address;
                // The street address allows more text than the region fields, with a SubStr limit
                // of 100.
                _address = value.SubStr(100);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Address",oldValue,_address);
                    this.OnMappingPropertyChanged("Address",oldValue,_address);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Tel")]
        public string Tel
		{
			get{ return _tel; }
			set
			{
				var oldValue =_tel;
                // The phone number is stored as text after SubStr(20), with no check that it holds
                // only digits.
                _tel = value.SubStr(20);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Tel",oldValue,_tel);
                    this.OnMappingPropertyChanged("Tel",oldValue,_tel);
                }
			}
		}
        [ColumnMappingAttribute(Name = "PostCode")]
        public string PostCode
		{
			get{ return _postCode; }
			set
			{
				var oldValue =_postCode;
                // The postcode has the shortest limit in this entity, SubStr(10), and is kept as a
                // string.
                _postCode = value.SubStr(10);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("PostCode",oldValue,_postCode);
                    this.OnMappingPropertyChanged("PostCode",oldValue,_postCode);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Email")]
        public string Email
		{
			get{ return _email; }
			set
			{
				var oldValue =_email;
                // The email is stored after SubStr(100) without any format check.
                _email = value.SubStr(100);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Email",oldValue,_email);
                    this.OnMappingPropertyChanged("Email",oldValue,_email);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Origin")]
        public string Origin
		{
			get{ return _origin; }
			set
			{
				var oldValue =_origin;
                // Origin uses a limit of 30 and is not compared with or tied to destination.
                _origin = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Origin",oldValue,_origin);
                    this.OnMappingPropertyChanged("Origin",oldValue,_origin);
                }
			}
		}
        /// <summary>
        /// The property, the mapped column and the name passed to both notifications are all
        /// lowercase destination; changing one without the others breaks the match by name.
        /// </summary>
        [ColumnMappingAttribute(Name = "destination")]
        public string destination
		{
			get{ return _destination; }
			set
			{
				var oldValue =_destination;
                // Destination is stored as the SubStr(30) result.
                _destination = value.SubStr(30);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("destination",oldValue,_destination);
                    this.OnMappingPropertyChanged("destination",oldValue,_destination);
                }
			}
		}
        [ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime 
		{
			get{ return _createTime; }
			set
			{
				var oldValue =_createTime;
				// The creation time is not stamped here; it stays null until assigned.
				_createTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime",oldValue,_createTime);
                    this.OnMappingPropertyChanged("CreateTime",oldValue,_createTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "UpdateTime")]
		public DateTime? UpdateTime 
		{
			get{ return _updateTime; }
			set
			{
				var oldValue =_updateTime;
				// Changing other columns does not refresh UpdateTime; callers set it together with
				// UpdateUser.
				_updateTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateTime",oldValue,_updateTime);
                    this.OnMappingPropertyChanged("UpdateTime",oldValue,_updateTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "UpdateUser")]
		public int? UpdateUser 
		{
			get{ return _updateUser; }
			set
			{
				var oldValue =_updateUser;
				_updateUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("UpdateUser",oldValue,_updateUser);
                    this.OnMappingPropertyChanged("UpdateUser",oldValue,_updateUser);
                }
			}
		}
        [ColumnMappingAttribute(Name = "BillNo")]
        public string BillNo
		{
			get{ return _billNo; }
			set
			{
				var oldValue =_billNo;
                // The bill number is stored as the SubStr(50) result, and the change test uses the
                // raw input.
                _billNo = value.SubStr(50);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("BillNo",oldValue,_billNo);
                    this.OnMappingPropertyChanged("BillNo",oldValue,_billNo);
                }
			}
		}
        [ColumnMappingAttribute(Name = "Channelid")]
		public int? Channelid 
		{
			get{ return _channelid; }
			set
			{
				var oldValue =_channelid;
				// The channel id is a plain int; nothing here checks that it refers to an existing
				// channel.
				_channelid = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("Channelid",oldValue,_channelid);
                    this.OnMappingPropertyChanged("Channelid",oldValue,_channelid);
                }
			}
		}
        [ColumnMappingAttribute(Name = "WareHoseid")]
		public int? WareHoseid 
		{
			get{ return _wareHoseid; }
			set
			{
				var oldValue =_wareHoseid;
				// The property, the column and the notification name all use the spelling
				// WareHoseid.
				_wareHoseid = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("WareHoseid",oldValue,_wareHoseid);
                    this.OnMappingPropertyChanged("WareHoseid",oldValue,_wareHoseid);
                }
			}
		}
        [ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser 
		{
			get{ return _deleteUser; }
			set
			{
				var oldValue =_deleteUser;
				// Setting DeleteUser leaves DeleteTime untouched; callers set the two separately.
				_deleteUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser",oldValue,_deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);
                }
			}
		}
        [ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime 
		{
			get{ return _deleteTime; }
			set
			{
				var oldValue =_deleteTime;
				// DateTime equality ignores Kind, so a value with the same ticks but a different
				// Kind raises nothing.
				_deleteTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime",oldValue,_deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);
                }
			}
		}
        [ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser 
		{
			get{ return _createUser; }
			set
			{
				var oldValue =_createUser;
				// Like the other audit ids, the creating user is nullable and is stored without
				// any validation.
				_createUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser",oldValue,_createUser);
                    this.OnMappingPropertyChanged("CreateUser",oldValue,_createUser);
                }
			}
		}
		#endregion Model

	}
}
