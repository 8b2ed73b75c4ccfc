/*
 * Maps one row of Tr_FreePostageInfo, a delivery record with ship numbers, recipient name and
 * address, a status flag and the upload file and row it came from, onto a BaseEntity. Each setter
 * saves the old value and stores the new one, passing strings through SubStr with a per-column
 * limit. It then skips notification only when a non-null incoming value equals the saved value.
 * Otherwise it calls OnPropertyChanged and, except for the Id key, OnMappingPropertyChanged.
 * Default ordering is descending Id.
 */
namespace Beyond.Entity.DBEntity
{
	using System;
	using System.Xml.Serialization;
	using Hqew.DMSFrame.Entity;
	using Hqew.DMSFrame.Entity.Attributes;
	using Hqew.DMSFrame.Utils.Extensions;
	[Serializable]
	[TableMapping(Name="Tr_FreePostageInfo", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class Tr_FreePostageInfo : BaseEntity
	{
        #region Private Variables
        /// <summary>
        /// Every field starts as null, so an unset property reads null rather than 0 or an empty
        /// string.
        /// </summary>
        private Int32? _id;
		private String _deliveryCode;
		private String _shipNo;
		private String _shipData;
		private String _firstName;
		private String _lastName;
		private String _shipToAddress1;
		private String _shipToAddress2;
		private Int32? _statusFlag;
		private String _remark;
		private DateTime? _createTime;
		private Int32? _createUser;
		private DateTime? _updateTime;
		private DateTime? _fileUploadTime;
		private String _uploadFileName;
		private Int32? _fileRowNum;
		#endregion

		#region Public Properties

		/// <summary>
		/// Id is AutoIncrement, and its setter calls only OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="Id", AutoIncrement = true)]
		public Int32? Id
		{
			get
			{
				return this._id;
			}
			set
			{
				Int32? oldValue = this._id;
				this._id = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Id", oldValue, this._id);
			}
		}

		[ColumnMapping(Name="DeliveryCode")]
		public String DeliveryCode
		{
			get
			{
				return this._deliveryCode;
			}
			set
			{
				String oldValue = this._deliveryCode;
                // DeliveryCode uses a limit of 50. The early-return test compares the raw input,
                // so if SubStr changes an input, reassigning that input notifies again.
                this._deliveryCode = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("DeliveryCode", oldValue, this._deliveryCode);
				
				base.OnMappingPropertyChanged("DeliveryCode", oldValue, this._deliveryCode);
			}
		}

		[ColumnMapping(Name="ShipNo")]
		public String ShipNo
		{
			get
			{
				return this._shipNo;
			}
			set
			{
				String oldValue = this._shipNo;
                // ShipNo allows 100, twice the limit of DeliveryCode and ShipData.
                this._shipNo = value.SubStr(100);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ShipNo", oldValue, this._shipNo);
				
				base.OnMappingPropertyChanged("ShipNo", oldValue, this._shipNo);
			}
		}

		[ColumnMapping(Name="ShipData")]
		public String ShipData
		{
			get
			{
				return this._shipData;
			}
			set
			{
				String oldValue = this._shipData;
                // ShipData is a String column with a limit of 50. No date parsing happens here,
                // and any text is accepted.
                this._shipData = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ShipData", oldValue, this._shipData);
				
				base.OnMappingPropertyChanged("ShipData", oldValue, this._shipData);
			}
		}

		[ColumnMapping(Name="FirstName")]
		public String FirstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				String oldValue = this._firstName;
                // FirstName and LastName each have a limit of 50 and are stored separately, with
                // no combined name kept.
                this._firstName = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("FirstName", oldValue, this._firstName);
				
				base.OnMappingPropertyChanged("FirstName", oldValue, this._firstName);
			}
		}

		[ColumnMapping(Name="LastName")]
		public String LastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				String oldValue = this._lastName;
                this._lastName = value.SubStr(50);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("LastName", oldValue, this._lastName);
				
				base.OnMappingPropertyChanged("LastName", oldValue, this._lastName);
			}
		}
		/// <summary>
		/// 街道信息
		/// </summary>
		[ColumnMapping(Name="ShipToAddress1")]
		public String ShipToAddress1
		{
			get
			{
				return this._shipToAddress1;
			}
			set
			{
				String oldValue = this._shipToAddress1;
                // Both address lines use the limit of 200, and each notifies independently.
                this._shipToAddress1 = value.SubStr(200);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ShipToAddress1", oldValue, this._shipToAddress1);
				
				base.OnMappingPropertyChanged("ShipToAddress1", oldValue, this._shipToAddress1);
			}
		}
		/// <summary>
		/// 地址信息
		/// </summary>
		[ColumnMapping(Name="ShipToAddress2")]
		public String ShipToAddress2
		{
			get
			{
				return this._shipToAddress2;
			}
			set
			{
				String oldValue = this._shipToAddress2;
                this._shipToAddress2 = value.SubStr(200);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("ShipToAddress2", oldValue, this._shipToAddress2);
				
				base.OnMappingPropertyChanged("ShipToAddress2", oldValue, this._shipToAddress2);
			}
		}

		[ColumnMapping(Name="StatusFlag")]
		public Int32? StatusFlag
		{
			get
			{
				return this._statusFlag;
			}
			set
			{
				Int32? oldValue = this._statusFlag;
				// StatusFlag is an Int32? with no range check. Setting 0 over null notifies with
				// (null, 0), and 0 over 0 returns silently.
				this._statusFlag = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("StatusFlag", oldValue, this._statusFlag);
				
				base.OnMappingPropertyChanged("StatusFlag", oldValue, this._statusFlag);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public String Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				String oldValue = this._remark;
                // Remark has a limit of 500, the largest in this class.
                this._remark = value.SubStr(500);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("Remark", oldValue, this._remark);
				
				base.OnMappingPropertyChanged("Remark", oldValue, this._remark);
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
				DateTime? oldValue = this._createTime;
				this._createTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CreateTime", oldValue, this._createTime);
				
				base.OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
			}
		}

		[ColumnMapping(Name="CreateUser")]
		public Int32? CreateUser
		{
			get
			{
				return this._createUser;
			}
			set
			{
				Int32? oldValue = this._createUser;
				this._createUser = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("CreateUser", oldValue, this._createUser);
				
				base.OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
			}
		}

		[ColumnMapping(Name="UpdateTime")]
		public DateTime? UpdateTime
		{
			get
			{
				return this._updateTime;
			}
			set
			{
				DateTime? oldValue = this._updateTime;
				this._updateTime = value;
				// Like every setter here, UpdateTime does not change when other columns are
				// assigned.
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("UpdateTime", oldValue, this._updateTime);
				
				base.OnMappingPropertyChanged("UpdateTime", oldValue, this._updateTime);
			}
		}
		/// <summary>
		/// 上传文件时间
		/// </summary>
		[ColumnMapping(Name="FileUploadTime")]
		public DateTime? FileUploadTime
		{
			get
			{
				return this._fileUploadTime;
			}
			set
			{
				DateTime? oldValue = this._fileUploadTime;
				// FileUploadTime, UploadFileName and FileRowNum together record the upload that
				// produced this row. They are set independently, and nothing ties them together.
				this._fileUploadTime = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("FileUploadTime", oldValue, this._fileUploadTime);
				
				base.OnMappingPropertyChanged("FileUploadTime", oldValue, this._fileUploadTime);
			}
		}
		/// <summary>
		/// 上传文件名
		/// </summary>
		[ColumnMapping(Name="UploadFileName")]
		public String UploadFileName
		{
			get
			{
				return this._uploadFileName;
			}
			set
			{
				String oldValue = this._uploadFileName;
                // UploadFileName uses a limit of 200, the same as the address lines.
                this._uploadFileName = value.SubStr(200);
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("UploadFileName", oldValue, this._uploadFileName);
				
				base.OnMappingPropertyChanged("UploadFileName", oldValue, this._uploadFileName);
			}
		}
		/// <summary>
		/// 行数
		/// </summary>
		[ColumnMapping(Name="FileRowNum")]
		public Int32? FileRowNum
		{
			get
			{
				return this._fileRowNum;
			}
			set
			{
				Int32? oldValue = this._fileRowNum;
				// FileRowNum accepts any Int32, including zero or negative values, and null
				// notifies each time it is assigned.
				this._fileRowNum = value;
				if(value != null && value.Equals(oldValue))
				{
					return;
				}
				base.OnPropertyChanged("FileRowNum", oldValue, this._fileRowNum);
				
				base.OnMappingPropertyChanged("FileRowNum", oldValue, this._fileRowNum);
			}
		}
		#endregion

	}
}
