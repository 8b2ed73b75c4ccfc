/*
 * Maps rows of Tst_KJYConstant, keyed by the auto-increment ID and ordered by it descending by
 * default. Apart from the key, every column is a string that passes through SubStr with its own
 * limit before it is stored: 50 for ClientCode and SenderPhone, 200 for SenderName and ImportPort,
 * and 500 for SenderAddress. Setters report changes to BaseEntity with the column name, the prior
 * stored value and the new stored value.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 快件翼接口中的常量
	/// </summary>
	[Serializable]
	[TableMapping( Name = "Tst_KJYConstant", PrimaryKey = "ID", DefaultOrderBy = " ID Desc" )]
	public class Tst_KJYConstant : Hqew.DMSFrame.Entity.BaseEntity
	{
		#region Contructor

		public Tst_KJYConstant()
			:base()
		{
		}


		#endregion
		#region Private Members
		private int? _iD;
		private string _clientCode;
		private string _senderName;
		private string _senderAddress;
		private string _senderPhone;
		private string _importPort;
		#endregion
		#region Properties
		[ColumnMapping( Name = "ID", AutoIncrement = true )]
		public int? ID
		{
			get
			{
				return this._iD;
			}
			set
			{
				var oldValue = this._iD;
				this._iD = value;
				// Null always triggers the notification; a number triggers it only when it differs
				// from the stored one.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ID", oldValue, this._iD ); }
			}
		}

		/// <summary>
		/// 客户号
		/// </summary>
		[ColumnMapping( Name = "ClientCode" )]
		public string ClientCode
		{
			get
			{
				return this._clientCode;
			}
			set
			{
				 var oldValue = this._clientCode;
				// The stored value and the new value that is reported are both the SubStr result,
				// but the equality test below looks at the argument as passed.
				this._clientCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
				// string.Equals is ordinal here, so a change of letter case alone still raises
				// both notifications, and any non-null value compared with a null old value also
				// counts as a change.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ClientCode", oldValue, this._clientCode ); base.OnMappingPropertyChanged( "ClientCode", oldValue, this._clientCode ); }
			}
		}

		/// <summary>
		/// 发货人
		/// </summary>
		[ColumnMapping( Name = "SenderName" )]
		public string SenderName
		{
			get
			{
				return this._senderName;
			}
			set
			{
				 var oldValue = this._senderName;
				this._senderName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 200);
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "SenderName", oldValue, this._senderName ); base.OnMappingPropertyChanged( "SenderName", oldValue, this._senderName ); }
			}
		}

		/// <summary>
		/// 发货地址
		/// </summary>
		[ColumnMapping( Name = "SenderAddress" )]
		public string SenderAddress
		{
			get
			{
				return this._senderAddress;
			}
			set
			{
				 var oldValue = this._senderAddress;
				this._senderAddress = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 500);
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "SenderAddress", oldValue, this._senderAddress ); base.OnMappingPropertyChanged( "SenderAddress", oldValue, this._senderAddress ); }
			}
		}

		/// <summary>
		/// 联系电话
		/// </summary>
		[ColumnMapping( Name = "SenderPhone" )]
		public string SenderPhone
		{
			get
			{
				return this._senderPhone;
			}
			set
			{
				 var oldValue = this._senderPhone;
				this._senderPhone = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
				// The phone limit matches ClientCode at 50, and the same raw-argument comparison
				// decides whether a change is reported.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "SenderPhone", oldValue, this._senderPhone ); base.OnMappingPropertyChanged( "SenderPhone", oldValue, this._senderPhone ); }
			}
		}

		/// <summary>
		/// 进口口岸
		/// </summary>
		[ColumnMapping( Name = "ImportPort" )]
		public string ImportPort
		{
			get
			{
				return this._importPort;
			}
			set
			{
				 var oldValue = this._importPort;
				this._importPort = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 200);
				// The null check reads the argument, so a null assignment raises the change
				// whatever SubStr(null, 200) stored.
				if (value == null || value.Equals(oldValue)==false){ base.OnPropertyChanged( "ImportPort", oldValue, this._importPort ); base.OnMappingPropertyChanged( "ImportPort", oldValue, this._importPort ); }
			}
		}
		#endregion
	}
}
