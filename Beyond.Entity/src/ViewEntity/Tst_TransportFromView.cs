/*
 * Holds one row of the mapped transport-form view. It combines the form's ID, GUID, name, creator
 * and time with goods, the logistics company, member contact data, remarks, payment and order
 * flags, and the order code. As with the other view entities it derives from BaseEntity and is
 * [Serializable]. Every property starts null, and each accessor passes its backing field through
 * unchanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_TransportFromView object for mapped table 'Tst_TransportFromView'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TransportFromView")]
	public class Tst_TransportFromView : BaseEntity
	{	
		#region Member Variables
		
		/// <summary>
		/// The warehouse and logistics IDs are integer IDs held by value only; this class offers no
		/// link to the rows they name.
		/// </summary>
		private int? _vWarehouseID;
		/// <summary>
		/// The form has both a long? ID and a Guid? key; they are independent fields, so setting
		/// one never fills the other.
		/// </summary>
		private long? _transportFormMstID;
		private string _deliveryCode;
		private DateTime? _createTime;
		private string _transportFormName;
		private Guid? _transportFormMstGuid;
		/// <summary>
		/// CreateUser is an integer user ID, separate from the member text fields UserCode and
		/// TrueName.
		/// </summary>
		private int? _createUser;
		private string _product;
		private int? _productCount;
		private int? _logisticsID;
		private string _userCode;
		/// <summary>
		/// Mobile is stored as given, with no format check.
		/// </summary>
		private string _mobile;
		private string _addedServices;
		/// <summary>
		/// StatusFlag, PayFlag and OrderFlag are three separate short? codes without defined values
		/// in this class. Each can be null independently of the others, and a lifted comparison
		/// such as OrderFlag == 2 is false for null.
		/// </summary>
		private short? _statusFlag;
		private string _trueName;
		/// <summary>
		/// Remarks and UserRemark are two separate text fields; neither setter trims the text or
		/// limits its length.
		/// </summary>
		private string _remarks;
		private string _userRemark;
		private short? _payFlag;
		/// <summary>
		/// PayName is text stored beside PayFlag; nothing here keeps the two consistent, so
		/// changing one leaves the other as it was.
		/// </summary>
		private string _payName;
		private short? _orderFlag;
		private string _transportOrderCode;

		#endregion
		
		#region Constructors

		/// <summary> Tst_TransportFromView object for mapped table 'Tst_TransportFromView'.</summary>
		public Tst_TransportFromView() { }

		#endregion
		
		#region Public Properties
		/// <summary> 境外仓编号.</summary>
		public int? VWarehouseID
		{
			get { return this._vWarehouseID; }
			set { this._vWarehouseID = value; }
		}
		
		/// <summary> 传送记录表.</summary>
		public long? TransportFormMstID
		{
			get { return this._transportFormMstID; }
			set { this._transportFormMstID = value; }
		}
		
		/// <summary> 物流号.</summary>
		public string DeliveryCode
		{
			get { return this._deliveryCode; }
			set { this._deliveryCode = value; }
		}
		
		/// <summary> 创建时间.</summary>
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set { this._createTime = value; }
		}
		
		/// <summary> 自定义传送名称.</summary>
		public string TransportFormName
		{
			get { return this._transportFormName; }
			set { this._transportFormName = value; }
		}
		
		/// <summary> 传送记录GUID.</summary>
		public Guid? TransportFormMstGuid
		{
			get { return this._transportFormMstGuid; }
			set { this._transportFormMstGuid = value; }
		}
		
		/// <summary> 创建人.</summary>
		public int? CreateUser
		{
			get { return this._createUser; }
			set { this._createUser = value; }
		}
		
		/// <summary> 品名.</summary>
		public string Product
		{
			get { return this._product; }
			set { this._product = value; }
		}
		
		/// <summary> 物品数量.</summary>
		public int? ProductCount
		{
			get { return this._productCount; }
			set { this._productCount = value; }
		}
		
		/// <summary> 物流公司ID.</summary>
		public int? LogisticsID
		{
			get { return this._logisticsID; }
			set { this._logisticsID = value; }
		}
		
		/// <summary> 会员账号.</summary>
		public string UserCode
		{
			get { return this._userCode; }
			set { this._userCode = value; }
		}
		
		/// <summary> 联系电话.</summary>
		public string Mobile
		{
			get { return this._mobile; }
			set { this._mobile = value; }
		}
		
		/// <summary> 增值服务.</summary>
		public string AddedServices
		{
			get { return this._addedServices; }
			set { this._addedServices = value; }
		}
		
		/// <summary> 订单标识.</summary>
		public short? StatusFlag
		{
			get { return this._statusFlag; }
			set { this._statusFlag = value; }
		}
		
		/// <summary> 真实姓名.</summary>
		public string TrueName
		{
			get { return this._trueName; }
			set { this._trueName = value; }
		}
		
		/// <summary> 备注.</summary>
		public string Remarks
		{
			get { return this._remarks; }
			set { this._remarks = value; }
		}
		
		/// <summary> 用户备注.</summary>
		public string UserRemark
		{
			get { return this._userRemark; }
			set { this._userRemark = value; }
		}
		
		/// <summary> 付款标识.</summary>
		public short? PayFlag
		{
			get { return this._payFlag; }
			set { this._payFlag = value; }
		}
		
		/// <summary> 付款名称.</summary>
		public string PayName
		{
			get { return this._payName; }
			set { this._payName = value; }
		}
		
		/// <summary> 订单属性标识.</summary>
		public short? OrderFlag
		{
			get { return this._orderFlag; }
			set { this._orderFlag = value; }
		}
		
		/// <summary> 运单号.</summary>
		public string TransportOrderCode
		{
			get { return this._transportOrderCode; }
			set { this._transportOrderCode = value; }
		}
		
		
		#endregion
		
	}
}
