/*
 * Represents one row of the mapped claim data view: order and delivery codes, two image fields
 * held as text, goods name, UPC, store code, quantity, remark, status, creation time, the person's
 * name and the deleting user's ID. It derives from BaseEntity and is [Serializable]. Every
 * property starts null, and its setter stores the value unchanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_TransportClaimAllData object for mapped table 'Tst_TransportClaimAllData'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TransportClaimAllData")]
	public class Tst_TransportClaimAllData : BaseEntity
	{	
		#region Member Variables
		
		private string _transportOrderCode;
		private string _deliveryCode;
		/// <summary>
		/// Both image fields are plain strings; the class neither checks nor loads what they refer
		/// to.
		/// </summary>
		private string _imgNow;
		private string _imgWeb;
		private string _goodsName;
		private string _uPC;
		private string _storeCode;
		/// <summary>
		/// Quantity is int?, so null (not given) stays distinct from 0; reading it with .Value
		/// throws InvalidOperationException when it is null.
		/// </summary>
		private int? _quantity;
		private string _remark;
		/// <summary>
		/// StatusFlag is a short code with no values defined in this class.
		/// </summary>
		private short? _statusFlag;
		private DateTime? _createTime;
		private string _trueName;
		/// <summary>
		/// DeleteUser is an integer user ID, while TrueName is text, and nothing in this class ties
		/// the two together.
		/// </summary>
		private int? _deleteUser;

		#endregion
		
		#region Constructors

		/// <summary> Tst_TransportClaimAllData object for mapped table 'Tst_TransportClaimAllData'.</summary>
		public Tst_TransportClaimAllData() { }

		#endregion
		
		#region Public Properties
		/// <summary> TransportOrderCode.</summary>
		public string TransportOrderCode
		{
			get { return this._transportOrderCode; }
			set { this._transportOrderCode = value; }
		}
		
		/// <summary> DeliveryCode.</summary>
		public string DeliveryCode
		{
			get { return this._deliveryCode; }
			set { this._deliveryCode = value; }
		}
		
		/// <summary> ImgNow.</summary>
		public string ImgNow
		{
			get { return this._imgNow; }
			set { this._imgNow = value; }
		}
		
		/// <summary> ImgWeb.</summary>
		public string ImgWeb
		{
			get { return this._imgWeb; }
			set { this._imgWeb = value; }
		}
		
		/// <summary> GoodsName.</summary>
		public string GoodsName
		{
			get { return this._goodsName; }
			set { this._goodsName = value; }
		}
		
		/// <summary> UPC.</summary>
		public string UPC
		{
			get { return this._uPC; }
			set { this._uPC = value; }
		}
		
		/// <summary> StoreCode.</summary>
		public string StoreCode
		{
			get { return this._storeCode; }
			set { this._storeCode = value; }
		}
		
		/// <summary> Quantity.</summary>
		public int? Quantity
		{
			get { return this._quantity; }
			set { this._quantity = value; }
		}
		
		/// <summary> Remark.</summary>
		public string Remark
		{
			get { return this._remark; }
			set { this._remark = value; }
		}
		
		/// <summary> StatusFlag.</summary>
		public short? StatusFlag
		{
			get { return this._statusFlag; }
			set { this._statusFlag = value; }
		}
		
		/// <summary> CreateTime.</summary>
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set { this._createTime = value; }
		}
		
		/// <summary> 姓名.</summary>
		public string TrueName
		{
			get { return this._trueName; }
			set { this._trueName = value; }
		}
		
		/// <summary> 删除用户.</summary>
		public int? DeleteUser
		{
			get { return this._deleteUser; }
			set { this._deleteUser = value; }
		}
		
		
		#endregion
		
	}
}
