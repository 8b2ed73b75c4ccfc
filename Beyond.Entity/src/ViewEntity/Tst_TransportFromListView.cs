/*
 * Maps one row of the mapped transport-form list view, combining transfer-form, order, warehouse,
 * logistics-transfer and member fields in one flat object. It derives from BaseEntity, is
 * [Serializable], and keeps one private field per property. Each accessor reads or writes that
 * field with no check. The constructor sets nothing, so an instance built in code has every
 * property null until assigned.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_TransportFromListView object for mapped table 'Tst_TransportFromListView'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TransportFromListView")]
	public class Tst_TransportFromListView : BaseEntity
	{	
		#region Member Variables
		
		/// <summary>
		/// The form ID is long? while the logistics-transfer IDs below are int?, so copying one
		/// into the other needs an explicit cast, which overflows past 2,147,483,647.
		/// </summary>
		private long? _transportFormMstID;
		/// <summary>
		/// OSDeliveryCode and ExternalCode are two independent strings; nothing here copies one
		/// into the other or checks that they match.
		/// </summary>
		private string _oSDeliveryCode;
		private DateTime? _createTime;
		private string _product;
		/// <summary>
		/// ProductCount and ProductNum are separate int? values with no relation enforced here, so
		/// code that totals items must pick one on purpose.
		/// </summary>
		private int? _productCount;
		private int? _oSDeliveryID;
		private string _userCode;
		private string _addedServices;
		private int? _deleteUser;
		/// <summary>
		/// StatusFlag and PayFlag are short? codes whose values are not defined in this class; a
		/// lifted test like PayFlag == 1 is false when PayFlag is null.
		/// </summary>
		private short? _statusFlag;
		private string _remarks;
		private string _userRemark;
		private short? _payFlag;
		private string _transportOrderCode;
		private string _addressName;
		private int? _warehouseID;
		/// <summary>
		/// A null ForeignWarehouseInTime compares false against any date with &lt;, &gt; or ==, so
		/// date filters on it drop unset rows unless null is tested first.
		/// </summary>
		private DateTime? _foreignWarehouseInTime;
		private int? _logisticsTransferMstID;
		private int? _foreignWarehouseInUser;
		/// <summary>
		/// As in the other views, ProductPrice * ProductNum is null if either side is null; 4 *
		/// 1.25m yields 5.00m.
		/// </summary>
		private decimal? _productPrice;
		private int? _productNum;
		private string _trueName;
		/// <summary>
		/// Weight has no unit field in this view.
		/// </summary>
		private decimal? _weight;
		private string _externalCode;
		/// <summary>
		/// The detail ID and the master ID above are separate fields; the class does not check that
		/// the detail belongs to that master.
		/// </summary>
		private int? _logisticsTransferDtlID;
		/// <summary>
		/// The three user fields are integer IDs, not names; only TrueName holds a name as text.
		/// </summary>
		private int? _sZWarehouseInUser;

		#endregion
		
		#region Constructors

		/// <summary> Tst_TransportFromListView object for mapped table 'Tst_TransportFromListView'.</summary>
		public Tst_TransportFromListView() { }

		#endregion
		
		#region Public Properties
		/// <summary> 传送记录表.</summary>
		public long? TransportFormMstID
		{
			get { return this._transportFormMstID; }
			set { this._transportFormMstID = value; }
		}
		
		/// <summary> 物流号.</summary>
		public string OSDeliveryCode
		{
			get { return this._oSDeliveryCode; }
			set { this._oSDeliveryCode = value; }
		}
		
		/// <summary> 创建时间.</summary>
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set { this._createTime = value; }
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
		
		/// <summary> 物流ID.</summary>
		public int? OSDeliveryID
		{
			get { return this._oSDeliveryID; }
			set { this._oSDeliveryID = value; }
		}
		
		/// <summary> 用户代码.</summary>
		public string UserCode
		{
			get { return this._userCode; }
			set { this._userCode = value; }
		}
		
		/// <summary> 增值服务.</summary>
		public string AddedServices
		{
			get { return this._addedServices; }
			set { this._addedServices = value; }
		}
		
		/// <summary> 删除用户.</summary>
		public int? DeleteUser
		{
			get { return this._deleteUser; }
			set { this._deleteUser = value; }
		}
		
		/// <summary> 订单标识.</summary>
		public short? StatusFlag
		{
			get { return this._statusFlag; }
			set { this._statusFlag = value; }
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
		
		/// <summary> 运单号.</summary>
		public string TransportOrderCode
		{
			get { return this._transportOrderCode; }
			set { this._transportOrderCode = value; }
		}
		
		/// <summary> 收件人地址.</summary>
		public string AddressName
		{
			get { return this._addressName; }
			set { this._addressName = value; }
		}
		
		/// <summary> 境外仓库ID.</summary>
		public int? WarehouseID
		{
			get { return this._warehouseID; }
			set { this._warehouseID = value; }
		}
		
		/// <summary> 境外仓入库时间.</summary>
		public DateTime? ForeignWarehouseInTime
		{
			get { return this._foreignWarehouseInTime; }
			set { this._foreignWarehouseInTime = value; }
		}
		
		/// <summary> 物流完税提交表主表自动编号.</summary>
		public int? LogisticsTransferMstID
		{
			get { return this._logisticsTransferMstID; }
			set { this._logisticsTransferMstID = value; }
		}
		
		/// <summary> 境外仓入库用户.</summary>
		public int? ForeignWarehouseInUser
		{
			get { return this._foreignWarehouseInUser; }
			set { this._foreignWarehouseInUser = value; }
		}
		
		/// <summary> 价格.</summary>
		public decimal? ProductPrice
		{
			get { return this._productPrice; }
			set { this._productPrice = value; }
		}
		
		/// <summary> 商品数量.</summary>
		public int? ProductNum
		{
			get { return this._productNum; }
			set { this._productNum = value; }
		}
		
		/// <summary> 姓名.</summary>
		public string TrueName
		{
			get { return this._trueName; }
			set { this._trueName = value; }
		}
		
		/// <summary> 重量.</summary>
		public decimal? Weight
		{
			get { return this._weight; }
			set { this._weight = value; }
		}
		
		/// <summary> 物流号.</summary>
		public string ExternalCode
		{
			get { return this._externalCode; }
			set { this._externalCode = value; }
		}
		
		/// <summary> LogisticsTransferDtlID.</summary>
		public int? LogisticsTransferDtlID
		{
			get { return this._logisticsTransferDtlID; }
			set { this._logisticsTransferDtlID = value; }
		}
		
		/// <summary> 深圳入库操作员.</summary>
		public int? SZWarehouseInUser
		{
			get { return this._sZWarehouseInUser; }
			set { this._sZWarehouseInUser = value; }
		}
		
		
		#endregion
		
	}
}
