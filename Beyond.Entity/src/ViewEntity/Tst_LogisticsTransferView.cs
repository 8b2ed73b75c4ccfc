/*
 * Holds one row of the mapped logistics transfer view as a serializable entity derived from
 * BaseEntity: member, contact and address text, then weight, volume, product count, price and an
 * ID-card field. The constructor sets nothing, so every property is null until the caller or the
 * mapping layer assigns it. Each accessor reads or writes its own backing field with no check or
 * conversion.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
	/// <summary>
	/// Tst_LogisticsTransferView object for mapped table 'Tst_LogisticsTransferView'.
	/// </summary>
	[Serializable]
	[TableMappingAttribute(Name = "Tst_LogisticsTransferView")]
	public class Tst_LogisticsTransferView : BaseEntity
	{	
		#region Member Variables
		
		/// <summary>
		/// Binary serialization of a [Serializable] type records these private field names, so
		/// renaming one breaks reading data that was serialized before the rename.
		/// </summary>
		private string _userCode;
		private string _trueName;
		private string _mobile;
		private string _eMail;
		private string _adrress;
		private string _areaNamePath;
		private string _zipCode;
		/// <summary>
		/// Weight has no unit of its own; it is read together with _weightUnit, an integer code
		/// whose values are not defined in this class.
		/// </summary>
		private decimal? _weight;
		private int? _weightUnit;
		/// <summary>
		/// Volume is kept as text, so any arithmetic on it needs parsing first.
		/// </summary>
		private string _volume;
		private string _catalogName;
		private int? _productNum;
		/// <summary>
		/// With lifted arithmetic, ProductNum * ProductPrice gives 3 * 2.50m = 7.50m, but null if
		/// either value is unset; the currency text is kept apart in _priceUnit.
		/// </summary>
		private decimal? _productPrice;
		private string _priceUnit;
		private string _iDCardCheck;

		#endregion
		
		#region Constructors

		/// <summary> Tst_LogisticsTransferView object for mapped table 'Tst_LogisticsTransferView'.</summary>
		public Tst_LogisticsTransferView() { }

		#endregion
		
		#region Public Properties
		/// <summary> 会员代码.</summary>
		public string UserCode
		{
			get { return this._userCode; }
			set { this._userCode = value; }
		}
		
		/// <summary> 姓名.</summary>
		public string TrueName
		{
			get { return this._trueName; }
			set { this._trueName = value; }
		}
		
		/// <summary> 手机.</summary>
		public string Mobile
		{
			get { return this._mobile; }
			set { this._mobile = value; }
		}
		
		/// <summary> 邮箱.</summary>
		public string EMail
		{
			get { return this._eMail; }
			set { this._eMail = value; }
		}
		
		/// <summary> 地址.</summary>
		public string Adrress
		{
			get { return this._adrress; }
			set { this._adrress = value; }
		}
		
		/// <summary> 省市区.</summary>
		public string AreaNamePath
		{
			get { return this._areaNamePath; }
			set { this._areaNamePath = value; }
		}
		
		/// <summary> 邮编.</summary>
		public string ZipCode
		{
			get { return this._zipCode; }
			set { this._zipCode = value; }
		}
		
		/// <summary> 重量.</summary>
		public decimal? Weight
		{
			get { return this._weight; }
			set { this._weight = value; }
		}
		
		/// <summary> 重量单位.</summary>
		public int? WeightUnit
		{
			get { return this._weightUnit; }
			set { this._weightUnit = value; }
		}
		
		/// <summary> 体积.</summary>
		public string Volume
		{
			get { return this._volume; }
			set { this._volume = value; }
		}
		
		/// <summary> 品名.</summary>
		public string CatalogName
		{
			get { return this._catalogName; }
			set { this._catalogName = value; }
		}
		
		/// <summary> 数量.</summary>
		public int? ProductNum
		{
			get { return this._productNum; }
			set { this._productNum = value; }
		}
		
		/// <summary> 价格.</summary>
		public decimal? ProductPrice
		{
			get { return this._productPrice; }
			set { this._productPrice = value; }
		}
		
		/// <summary> 价格单位.</summary>
		public string PriceUnit
		{
			get { return this._priceUnit; }
			set { this._priceUnit = value; }
		}
		
		/// <summary> 身份证.</summary>
		public string IDCardCheck
		{
			get { return this._iDCardCheck; }
			set { this._iDCardCheck = value; }
		}
		
		
		#endregion
		
	}
}
