/*
 * Holds one row of the mapped Tst_TransoirtNotClearView: a delivery code, the declared goods
 * category, name, value and count, the weight, outbound and submit times, and the member's name
 * and code. Each property reads or writes its backing field directly, and all of them stay null
 * until assigned.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_TransoirtNotClearView object for mapped table 'Tst_TransoirtNotClearView'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_TransoirtNotClearView")]
	public class Tst_TransoirtNotClearView : BaseEntity
	{	
		#region Member Variables
		
		private string _deliveryCode;
		private string _catalogNameEXR;
		private string _productNameEXR;
		/// <summary>
		/// Value and count are both nullable, so a total such as ProductPirceEXR * ProductNumEXR is
		/// null whenever either is missing; 120.00m * 2 gives 240.00m.
		/// </summary>
		private decimal? _productPirceEXR;
		private int? _productNumEXR;
		/// <summary>
		/// Weight here has no unit field, unlike the logistics-transfer and split-order views.
		/// </summary>
		private decimal? _weight;
		/// <summary>
		/// OutTime and CreateTime are independent nullable stamps; the class does not order them,
		/// so an OutTime earlier than CreateTime is accepted.
		/// </summary>
		private DateTime? _outTime;
		private string _trueName;
		private DateTime? _createTime;
		private string _userCode;

		#endregion
		
		#region Constructors

		/// <summary> Tst_TransoirtNotClearView object for mapped table 'Tst_TransoirtNotClearView'.</summary>
		public Tst_TransoirtNotClearView() { }

		#endregion
		
		#region Public Properties
		/// <summary> 物流单号.</summary>
		public string DeliveryCode
		{
			get { return this._deliveryCode; }
			set { this._deliveryCode = value; }
		}
		
		/// <summary> 收货人物品类别.</summary>
		public string CatalogNameEXR
		{
			get { return this._catalogNameEXR; }
			set { this._catalogNameEXR = value; }
		}
		
		/// <summary> 收货人物品品名.</summary>
		public string ProductNameEXR
		{
			get { return this._productNameEXR; }
			set { this._productNameEXR = value; }
		}
		
		/// <summary> 物品价值.</summary>
		public decimal? ProductPirceEXR
		{
			get { return this._productPirceEXR; }
			set { this._productPirceEXR = value; }
		}
		
		/// <summary> ProductNumEXR.</summary>
		public int? ProductNumEXR
		{
			get { return this._productNumEXR; }
			set { this._productNumEXR = value; }
		}
		
		/// <summary> 重量.</summary>
		public decimal? Weight
		{
			get { return this._weight; }
			set { this._weight = value; }
		}
		
		/// <summary> 出库时间.</summary>
		public DateTime? OutTime
		{
			get { return this._outTime; }
			set { this._outTime = value; }
		}
		
		/// <summary> 姓名.</summary>
		public string TrueName
		{
			get { return this._trueName; }
			set { this._trueName = value; }
		}
		
		/// <summary> 提交时间.</summary>
		public DateTime? CreateTime
		{
			get { return this._createTime; }
			set { this._createTime = value; }
		}
		
		/// <summary> 会员账号.</summary>
		public string UserCode
		{
			get { return this._userCode; }
			set { this._userCode = value; }
		}
		
		#endregion
		
	}
}
