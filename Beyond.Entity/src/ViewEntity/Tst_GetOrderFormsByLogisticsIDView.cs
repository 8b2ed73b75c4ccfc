/*
 * Holds one row of the Tst_GetOrderFormsByLogisticsIDView mapping: ten private fields behind
 * public get/set properties that store and return values unchanged. It derives from BaseEntity.
 * Every field starts null because none has an initializer.
 */
namespace Beyond.ViewEntity
{
	using System;
    
	using Hqew.DMSFrame.Entity.Attributes;
	
	
	[Serializable()]
	[TableMapping(Name="Tst_GetOrderFormsByLogisticsIDView")]
	public class Tst_GetOrderFormsByLogisticsIDView : Hqew.DMSFrame.Entity.BaseEntity{
		#region Model

		/// <summary>
		/// This is an int?, as is LogisticsTransferDtlID in Tst_LogisticsTransferDtlView, so values
		/// copy between the two classes without conversion.
		/// </summary>
		private Nullable<int> _logisticsTransferDtlID;
		
		private string _logisticsTransferDtlCode;
		
		private string _externalCode;
		
		/// <summary>
		/// JoinPackageTime and JoinPackageTimeStr are separate fields. Setting the DateTime never
		/// fills the string, so code that shows the string must assign it itself.
		/// </summary>
		private Nullable<System.DateTime> _joinPackageTime;
		
		private string _joinPackageUser;
		
		private string _productName;
		
		private string _channelName;
		
		private string _logisticsName;
		
		private string _userCode;
		
		private string _joinPackageTimeStr;

		public Nullable<int> LogisticsTransferDtlID
		{
			get
			{
				return this._logisticsTransferDtlID;
			}
			set
			{
				this._logisticsTransferDtlID = value;
			}
		}
		public string LogisticsTransferDtlCode
		{
			get
			{
				return this._logisticsTransferDtlCode;
			}
			set
			{
				this._logisticsTransferDtlCode = value;
			}
		}
		public string ExternalCode
		{
			get
			{
				return this._externalCode;
			}
			set
			{
				this._externalCode = value;
			}
		}
		public Nullable<System.DateTime> JoinPackageTime
		{
			get
			{
				return this._joinPackageTime;
			}
			set
			{
				this._joinPackageTime = value;
			}
		}
		public string JoinPackageUser
		{
			get
			{
				return this._joinPackageUser;
			}
			set
			{
				this._joinPackageUser = value;
			}
		}
		public string ProductName
		{
			get
			{
				return this._productName;
			}
			set
			{
				this._productName = value;
			}
		}
		public string ChannelName
		{
			get
			{
				return this._channelName;
			}
			set
			{
				this._channelName = value;
			}
		}
		public string LogisticsName
		{
			get
			{
				return this._logisticsName;
			}
			set
			{
				this._logisticsName = value;
			}
		}
		public string UserCode
		{
			get
			{
				return this._userCode;
			}
			set
			{
				this._userCode = value;
			}
		}
		public string JoinPackageTimeStr
		{
			get
			{
				return this._joinPackageTimeStr;
			}
			set
			{
				this._joinPackageTimeStr = value;
			}
		}
		#endregion
	}

}
