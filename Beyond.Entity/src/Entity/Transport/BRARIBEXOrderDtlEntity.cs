/*
 * Holds one detail row as an entity whose properties each map a column through ColumnMapping.
 * Every property has a private backing field, and each setter follows one pattern. It keeps the
 * old value, then stores the new one; string values first go through SubStr with a per-column
 * limit. If the new value is null or not equal to the old one, it passes the name, old value and
 * stored new value to OnPropertyChanged, and also to OnMappingPropertyChanged for every property
 * but OrderDtlID. Properties don't read or write each other, so setters can run in any order, and
 * getters return the stored field as is.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Beyond.Entity;
namespace Beyond.Entity.Transport
{
	/// <summary>
	/// Value-type columns use Nullable backing fields and string columns use reference fields, so
	/// any column not yet set reads as null rather than 0, false or DateTime.MinValue.
	/// </summary>
	public class BRARIBEXOrderDtlEntity:BaseEntity
    {
		#region Fields
		/// <summary>
		/// Int64 rather than Int32, so this key can hold values above 2147483647, the Int32 limit
		/// that OrderID and most other ID columns here keep.
		/// </summary>
		private System.Nullable<System.Int64> _orderDtlID;
		/// <summary>
		/// 详细Id
		/// </summary>
		[ColumnMapping( Name = "OrderDtlID",AutoIncrement=true)]
		public System.Nullable<System.Int64> OrderDtlID
		{
			// Returns the field directly; nothing is computed or defaulted on read, so an unset
			// key stays null.
			get{	return this._orderDtlID;}
			set
			{
				// The old value is read before the assignment below; if it were read afterwards it
				// would equal the new value, and the notification would report no difference.
				var old = this._orderDtlID;
				this._orderDtlID=value;
				// Change test: setting 7 over 7 is silent, while 7 over null or 7 over 8 notifies.
				// Null over null still notifies, because value == null short-circuits before
				// Equals is reached.
				if(value ==null || !value.Equals(old) )
				{
					// Only OnPropertyChanged runs for this key; every other setter in the class
					// also calls OnMappingPropertyChanged, so this column alone skips that second
					// call.
					base.OnPropertyChanged("OrderDtlID", old, this._orderDtlID);
				}
			}
		}
		/// <summary>
		/// OrderID is an Int32 field unrelated to the Int64 key above; setting one never changes
		/// the other.
		/// </summary>
		private System.Nullable<System.Int32> _orderID;
		/// <summary>
		/// 订单Id
		/// </summary>
		[ColumnMapping( Name = "OrderID")]
		public System.Nullable<System.Int32> OrderID
		{
			get{	return this._orderID;}
			set
			{
				var old = this._orderID;
				// Assigning first and comparing afterwards means the field always takes the new
				// value, even when no notification follows; the check only decides whether the
				// change is reported.
				this._orderID=value;
				// value.Equals(old) boxes old into Nullable<int>.Equals(object), which is true
				// only when both hold the same number. So 4 over 4 raises nothing, and 3 over 4
				// raises both calls.
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OrderID", old, this._orderID);
					// The name passed here is the same literal as the ColumnMapping Name above,
					// but they are separate literals, so renaming the column means editing the
					// attribute and both calls.
					base.OnMappingPropertyChanged("OrderID", old, this._orderID);
				}
			}
		}
		/// <summary>
		/// Guid equality compares all 16 bytes, so a value that differs from the current one in any
		/// byte counts as a change in the setter.
		/// </summary>
		private System.Nullable<System.Guid> _ordeMstGuid;
		/// <summary>
		/// 集运订单主表Guid
		/// </summary>
		[ColumnMapping( Name = "OrdeMstGuid")]
		public System.Nullable<System.Guid> OrdeMstGuid
		{
			get{	return this._ordeMstGuid;}
			set
			{
				var old = this._ordeMstGuid;
				this._ordeMstGuid=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OrdeMstGuid", old, this._ordeMstGuid);
					base.OnMappingPropertyChanged("OrdeMstGuid", old, this._ordeMstGuid);
				}
			}
		}
		private System.Nullable<System.Int32> _productCatalogID;
		/// <summary>
		/// 产品分类ID
		/// </summary>
		[ColumnMapping( Name = "ProductCatalogID")]
		public System.Nullable<System.Int32> ProductCatalogID
		{
			get{	return this._productCatalogID;}
			set
			{
				var old = this._productCatalogID;
				this._productCatalogID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductCatalogID", old, this._productCatalogID);
					base.OnMappingPropertyChanged("ProductCatalogID", old, this._productCatalogID);
				}
			}
		}
		/// <summary>
		/// ProductCatalogIDEx has its own field and setter. Assigning it leaves ProductCatalogID
		/// untouched and notifies only under the name ProductCatalogIDEx, and assigning
		/// ProductCatalogID likewise leaves this one alone.
		/// </summary>
		private System.Nullable<System.Int32> _productCatalogIDEx;
		/// <summary>
		/// 产品分类人工修改ProductCatalogID
		/// </summary>
		[ColumnMapping( Name = "ProductCatalogIDEx")]
		public System.Nullable<System.Int32> ProductCatalogIDEx
		{
			get{	return this._productCatalogIDEx;}
			set
			{
				var old = this._productCatalogIDEx;
				this._productCatalogIDEx=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductCatalogIDEx", old, this._productCatalogIDEx);
					base.OnMappingPropertyChanged("ProductCatalogIDEx", old, this._productCatalogIDEx);
				}
			}
		}
		private System.Nullable<System.Int32> _platformID;
		/// <summary>
		/// 平台ID
		/// </summary>
		[ColumnMapping( Name = "PlatformID")]
		public System.Nullable<System.Int32> PlatformID
		{
			get{	return this._platformID;}
			set
			{
				var old = this._platformID;
				this._platformID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("PlatformID", old, this._platformID);
					base.OnMappingPropertyChanged("PlatformID", old, this._platformID);
				}
			}
		}
		private System.Nullable<System.Int32> _productID;
		/// <summary>
		/// 产品Id
		/// </summary>
		[ColumnMapping( Name = "ProductID")]
		public System.Nullable<System.Int32> ProductID
		{
			get{	return this._productID;}
			set
			{
				var old = this._productID;
				this._productID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductID", old, this._productID);
					base.OnMappingPropertyChanged("ProductID", old, this._productID);
				}
			}
		}
		/// <summary>
		/// Int64 like OrderDtlID, while ProductID is Int32, so copying a ProductDtlID into an Int32
		/// column needs an explicit cast.
		/// </summary>
		private System.Nullable<System.Int64> _productDtlID;
		/// <summary>
		/// 产品详情Id
		/// </summary>
		[ColumnMapping( Name = "ProductDtlID")]
		public System.Nullable<System.Int64> ProductDtlID
		{
			get{	return this._productDtlID;}
			set
			{
				var old = this._productDtlID;
				this._productDtlID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductDtlID", old, this._productDtlID);
					base.OnMappingPropertyChanged("ProductDtlID", old, this._productDtlID);
				}
			}
		}
		private System.String _productName;
		/// <summary>
		/// 产品名称
		/// </summary>
		[ColumnMapping( Name = "ProductName")]
		public System.String ProductName
		{
			// The getter returns the stored SubStr result, which need not match the string last
			// assigned.
			get{	return this._productName;}
			set
			{
				var old = this._productName;
				// The field stores value.SubStr(150), not value itself. String columns use their
				// own limits: 150 for ProductName and FileName, 30 for the three delivery codes,
				// 50 for ExternalOrderCode and BuyerNo, 100 for OldOSDeliveryCode, 250 for
				// OverseasUrl and 2000 for SnapshotPIC.
				this._productName=value.SubStr( 150 );
				// The test compares the raw value, not the stored SubStr result, with old. If
				// SubStr returned text different from value, assigning that same value again
				// compares it with the different stored text, so both calls run even though the
				// field does not change.
				if(value ==null || !value.Equals(old) )
				{
					// The third argument is the stored field after SubStr, so listeners get the
					// same text the getter will return, while the comparison above used the raw
					// input.
					base.OnPropertyChanged("ProductName", old, this._productName);
					base.OnMappingPropertyChanged("ProductName", old, this._productName);
				}
			}
		}
		private System.Nullable<System.Int32> _productNum;
		/// <summary>
		/// 产品个数
		/// </summary>
		[ColumnMapping( Name = "ProductNum")]
		public System.Nullable<System.Int32> ProductNum
		{
			// Zero or negative counts are accepted; the setter stores any Int32 or null.
			get{	return this._productNum;}
			set
			{
				var old = this._productNum;
				this._productNum=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductNum", old, this._productNum);
					base.OnMappingPropertyChanged("ProductNum", old, this._productNum);
				}
			}
		}
		/// <summary>
		/// Decimal keeps the amount with its scale, so prices are stored exactly as passed, with no
		/// floating-point rounding.
		/// </summary>
		private System.Nullable<System.Decimal> _productPrice;
		/// <summary>
		/// 产品价格
		/// </summary>
		[ColumnMapping( Name = "ProductPrice")]
		public System.Nullable<System.Decimal> ProductPrice
		{
			get{	return this._productPrice;}
			set
			{
				var old = this._productPrice;
				this._productPrice=value;
				// Decimal.Equals compares numeric value and ignores scale. Setting 10.00m over
				// 10.0m stores 10.00m but raises nothing, since the field is written before the
				// test.
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductPrice", old, this._productPrice);
					base.OnMappingPropertyChanged("ProductPrice", old, this._productPrice);
				}
			}
		}
		private System.Nullable<System.Decimal> _productFeight;
		/// <summary>
		/// 运费
		/// </summary>
		[ColumnMapping( Name = "ProductFeight")]
		public System.Nullable<System.Decimal> ProductFeight
		{
			get{	return this._productFeight;}
			set
			{
				var old = this._productFeight;
				this._productFeight=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductFeight", old, this._productFeight);
					base.OnMappingPropertyChanged("ProductFeight", old, this._productFeight);
				}
			}
		}
		/// <summary>
		/// ProductFeightRate is stored on its own; no setter here derives it from ProductFeight or
		/// ProductPrice, or recomputes either when it changes.
		/// </summary>
		private System.Nullable<System.Decimal> _productFeightRate;
		/// <summary>
		/// 运费税率
		/// </summary>
		[ColumnMapping( Name = "ProductFeightRate")]
		public System.Nullable<System.Decimal> ProductFeightRate
		{
			get{	return this._productFeightRate;}
			set
			{
				var old = this._productFeightRate;
				this._productFeightRate=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductFeightRate", old, this._productFeightRate);
					base.OnMappingPropertyChanged("ProductFeightRate", old, this._productFeightRate);
				}
			}
		}
		/// <summary>
		/// Weight is stored as Decimal with no unit conversion or rounding in the setter.
		/// </summary>
		private System.Nullable<System.Decimal> _productWeight;
		/// <summary>
		/// 产品重量
		/// </summary>
		[ColumnMapping( Name = "ProductWeight")]
		public System.Nullable<System.Decimal> ProductWeight
		{
			get{	return this._productWeight;}
			set
			{
				var old = this._productWeight;
				this._productWeight=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ProductWeight", old, this._productWeight);
					base.OnMappingPropertyChanged("ProductWeight", old, this._productWeight);
				}
			}
		}
		/// <summary>
		/// No default is applied in this class: the field starts null, and CurrencyEnum returns
		/// null until a value is assigned.
		/// </summary>
		private System.Nullable<System.Int32> _currencyEnum;
		/// <summary>
		/// 保留金额的币种默认是人民币；对应CurrencyEnum
		/// </summary>
		[ColumnMapping( Name = "CurrencyEnum")]
		public System.Nullable<System.Int32> CurrencyEnum
		{
			get{	return this._currencyEnum;}
			set
			{
				var old = this._currencyEnum;
				this._currencyEnum=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("CurrencyEnum", old, this._currencyEnum);
					base.OnMappingPropertyChanged("CurrencyEnum", old, this._currencyEnum);
				}
			}
		}
		/// <summary>
		/// Only a name string is stored; the setter neither reads nor checks any file.
		/// </summary>
		private System.String _fileName;
		/// <summary>
		/// 物品图片FileName
		/// </summary>
		[ColumnMapping( Name = "FileName")]
		public System.String FileName
		{
			get{	return this._fileName;}
			set
			{
				var old = this._fileName;
				this._fileName=value.SubStr( 150 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("FileName", old, this._fileName);
					base.OnMappingPropertyChanged("FileName", old, this._fileName);
				}
			}
		}
		/// <summary>
		/// OSDeliveryCode and OSDeliveryID are separate columns; setting the code does not look up
		/// or change the ID.
		/// </summary>
		private System.String _oSDeliveryCode;
		/// <summary>
		/// 国外配送编码
		/// </summary>
		[ColumnMapping( Name = "OSDeliveryCode")]
		public System.String OSDeliveryCode
		{
			get{	return this._oSDeliveryCode;}
			set
			{
				var old = this._oSDeliveryCode;
				this._oSDeliveryCode=value.SubStr( 30 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OSDeliveryCode", old, this._oSDeliveryCode);
					base.OnMappingPropertyChanged("OSDeliveryCode", old, this._oSDeliveryCode);
				}
			}
		}
		private System.Nullable<System.Int32> _oSDeliveryID;
		/// <summary>
		/// 国外快递ID
		/// </summary>
		[ColumnMapping( Name = "OSDeliveryID")]
		public System.Nullable<System.Int32> OSDeliveryID
		{
			get{	return this._oSDeliveryID;}
			set
			{
				var old = this._oSDeliveryID;
				this._oSDeliveryID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OSDeliveryID", old, this._oSDeliveryID);
					base.OnMappingPropertyChanged("OSDeliveryID", old, this._oSDeliveryID);
				}
			}
		}
		/// <summary>
		/// Int16 field, so only -32768 through 32767 fit; BuyerStatusFlag and SettleFlag use Int32,
		/// so moving values between them needs a cast.
		/// </summary>
		private System.Nullable<System.Int16> _statusFlag;
		/// <summary>
		/// 采购状态  1备货 2已购入 3已成交 4已入库 5待商家处理 6已返回
		/// </summary>
		[ColumnMapping( Name = "StatusFlag")]
		public System.Nullable<System.Int16> StatusFlag
		{
			get{	return this._statusFlag;}
			set
			{
				var old = this._statusFlag;
				// Any Int16 is accepted; the setter doesn't restrict StatusFlag to the codes
				// listed in its summary.
				this._statusFlag=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("StatusFlag", old, this._statusFlag);
					base.OnMappingPropertyChanged("StatusFlag", old, this._statusFlag);
				}
			}
		}
		private System.Nullable<System.DateTime> _createTime;
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMapping( Name = "CreateTime")]
		public System.Nullable<System.DateTime> CreateTime
		{
			get{	return this._createTime;}
			set
			{
				var old = this._createTime;
				this._createTime=value;
				// DateTime.Equals compares ticks only, so the same tick count with a different
				// DateTimeKind counts as unchanged and raises nothing, though the new value is
				// still stored.
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("CreateTime", old, this._createTime);
					base.OnMappingPropertyChanged("CreateTime", old, this._createTime);
				}
			}
		}
		private System.Nullable<System.Int32> _createUser;
		/// <summary>
		/// 创建用户
		/// </summary>
		[ColumnMapping( Name = "CreateUser")]
		public System.Nullable<System.Int32> CreateUser
		{
			get{	return this._createUser;}
			set
			{
				var old = this._createUser;
				this._createUser=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("CreateUser", old, this._createUser);
					base.OnMappingPropertyChanged("CreateUser", old, this._createUser);
				}
			}
		}
		/// <summary>
		/// Nothing in this class fills UpdateTime or UpdateUser when other properties change; each
		/// is written only through its own setter.
		/// </summary>
		private System.Nullable<System.DateTime> _updateTime;
		/// <summary>
		/// 数据更新时间
		/// </summary>
		[ColumnMapping( Name = "UpdateTime")]
		public System.Nullable<System.DateTime> UpdateTime
		{
			get{	return this._updateTime;}
			set
			{
				var old = this._updateTime;
				this._updateTime=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("UpdateTime", old, this._updateTime);
					base.OnMappingPropertyChanged("UpdateTime", old, this._updateTime);
				}
			}
		}
		private System.Nullable<System.Int32> _updateUser;
		/// <summary>
		/// 更新用户
		/// </summary>
		[ColumnMapping( Name = "UpdateUser")]
		public System.Nullable<System.Int32> UpdateUser
		{
			get{	return this._updateUser;}
			set
			{
				var old = this._updateUser;
				this._updateUser=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("UpdateUser", old, this._updateUser);
					base.OnMappingPropertyChanged("UpdateUser", old, this._updateUser);
				}
			}
		}
		/// <summary>
		/// DeleteUser and DeleteTime are ordinary columns here; setting them triggers only the same
		/// two notifications as any other property.
		/// </summary>
		private System.Nullable<System.Int32> _deleteUser;
		/// <summary>
		/// 删除用户
		/// </summary>
		[ColumnMapping( Name = "DeleteUser")]
		public System.Nullable<System.Int32> DeleteUser
		{
			get{	return this._deleteUser;}
			set
			{
				var old = this._deleteUser;
				this._deleteUser=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("DeleteUser", old, this._deleteUser);
					base.OnMappingPropertyChanged("DeleteUser", old, this._deleteUser);
				}
			}
		}
		private System.Nullable<System.DateTime> _deleteTime;
		/// <summary>
		/// 删除时间
		/// </summary>
		[ColumnMapping( Name = "DeleteTime")]
		public System.Nullable<System.DateTime> DeleteTime
		{
			get{	return this._deleteTime;}
			set
			{
				var old = this._deleteTime;
				this._deleteTime=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("DeleteTime", old, this._deleteTime);
					base.OnMappingPropertyChanged("DeleteTime", old, this._deleteTime);
				}
			}
		}
		/// <summary>
		/// Not summed with ProductFeight or any price here; every amount column is stored and
		/// reported on its own.
		/// </summary>
		private System.Nullable<System.Decimal> _insuranceCosts;
		/// <summary>
		/// 保险费
		/// </summary>
		[ColumnMapping( Name = "InsuranceCosts")]
		public System.Nullable<System.Decimal> InsuranceCosts
		{
			get{	return this._insuranceCosts;}
			set
			{
				var old = this._insuranceCosts;
				this._insuranceCosts=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("InsuranceCosts", old, this._insuranceCosts);
					base.OnMappingPropertyChanged("InsuranceCosts", old, this._insuranceCosts);
				}
			}
		}
		private System.String _externalOrderCode;
		/// <summary>
		/// 商品订单号
		/// </summary>
		[ColumnMapping( Name = "ExternalOrderCode")]
		public System.String ExternalOrderCode
		{
			get{	return this._externalOrderCode;}
			set
			{
				var old = this._externalOrderCode;
				this._externalOrderCode=value.SubStr( 50 );
				// String columns compare with String.Equals, which is ordinal and case-sensitive,
				// so "ab" over "AB" counts as a change.
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("ExternalOrderCode", old, this._externalOrderCode);
					base.OnMappingPropertyChanged("ExternalOrderCode", old, this._externalOrderCode);
				}
			}
		}
		private System.Nullable<System.Decimal> _overseasPrice;
		/// <summary>
		/// 海外商品价格
		/// </summary>
		[ColumnMapping( Name = "OverseasPrice")]
		public System.Nullable<System.Decimal> OverseasPrice
		{
			get{	return this._overseasPrice;}
			set
			{
				var old = this._overseasPrice;
				this._overseasPrice=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OverseasPrice", old, this._overseasPrice);
					base.OnMappingPropertyChanged("OverseasPrice", old, this._overseasPrice);
				}
			}
		}
		private System.String _overseasUrl;
		/// <summary>
		/// 海外页面地址
		/// </summary>
		[ColumnMapping( Name = "OverseasUrl")]
		public System.String OverseasUrl
		{
			get{	return this._overseasUrl;}
			set
			{
				var old = this._overseasUrl;
				this._overseasUrl=value.SubStr( 250 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OverseasUrl", old, this._overseasUrl);
					base.OnMappingPropertyChanged("OverseasUrl", old, this._overseasUrl);
				}
			}
		}
		/// <summary>
		/// OverseaFreight is a separate column from ProductFeight; the class keeps no link between
		/// the two amounts.
		/// </summary>
		private System.Nullable<System.Decimal> _overseaFreight;
		/// <summary>
		/// 海外运费
		/// </summary>
		[ColumnMapping( Name = "OverseaFreight")]
		public System.Nullable<System.Decimal> OverseaFreight
		{
			get{	return this._overseaFreight;}
			set
			{
				var old = this._overseaFreight;
				this._overseaFreight=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OverseaFreight", old, this._overseaFreight);
					base.OnMappingPropertyChanged("OverseaFreight", old, this._overseaFreight);
				}
			}
		}
		private System.Nullable<System.Int32> _bankCardID;
		/// <summary>
		/// 支付方式
		/// </summary>
		[ColumnMapping( Name = "BankCardID")]
		public System.Nullable<System.Int32> BankCardID
		{
			get{	return this._bankCardID;}
			set
			{
				var old = this._bankCardID;
				this._bankCardID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BankCardID", old, this._bankCardID);
					base.OnMappingPropertyChanged("BankCardID", old, this._bankCardID);
				}
			}
		}
		/// <summary>
		/// BuyTime, like the other DateTime columns, is stored exactly as given; the setter does no
		/// time zone conversion or rounding.
		/// </summary>
		private System.Nullable<System.DateTime> _buyTime;
		/// <summary>
		/// 购入时间
		/// </summary>
		[ColumnMapping( Name = "BuyTime")]
		public System.Nullable<System.DateTime> BuyTime
		{
			get{	return this._buyTime;}
			set
			{
				var old = this._buyTime;
				this._buyTime=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyTime", old, this._buyTime);
					base.OnMappingPropertyChanged("BuyTime", old, this._buyTime);
				}
			}
		}
		private System.String _buyerNo;
		/// <summary>
		/// 购入订单编号
		/// </summary>
		[ColumnMapping( Name = "BuyerNo")]
		public System.String BuyerNo
		{
			get{	return this._buyerNo;}
			set
			{
				var old = this._buyerNo;
				this._buyerNo=value.SubStr( 50 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyerNo", old, this._buyerNo);
					base.OnMappingPropertyChanged("BuyerNo", old, this._buyerNo);
				}
			}
		}
		private System.Nullable<System.Decimal> _buyPrice;
		/// <summary>
		/// 采购价格
		/// </summary>
		[ColumnMapping( Name = "BuyPrice")]
		public System.Nullable<System.Decimal> BuyPrice
		{
			get{	return this._buyPrice;}
			set
			{
				var old = this._buyPrice;
				this._buyPrice=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyPrice", old, this._buyPrice);
					base.OnMappingPropertyChanged("BuyPrice", old, this._buyPrice);
				}
			}
		}
		/// <summary>
		/// Kept apart from OSDeliveryCode; setting OSDeliveryCode does not move its previous value
		/// here.
		/// </summary>
		private System.String _oldOSDeliveryCode;
		/// <summary>
		/// 海外快递单号
		/// </summary>
		[ColumnMapping( Name = "OldOSDeliveryCode")]
		public System.String OldOSDeliveryCode
		{
			get{	return this._oldOSDeliveryCode;}
			set
			{
				var old = this._oldOSDeliveryCode;
				this._oldOSDeliveryCode=value.SubStr( 100 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("OldOSDeliveryCode", old, this._oldOSDeliveryCode);
					base.OnMappingPropertyChanged("OldOSDeliveryCode", old, this._oldOSDeliveryCode);
				}
			}
		}
		private System.Nullable<System.DateTime> _inStoragedTime;
		/// <summary>
		/// 入库时间
		/// </summary>
		[ColumnMapping( Name = "InStoragedTime")]
		public System.Nullable<System.DateTime> InStoragedTime
		{
			get{	return this._inStoragedTime;}
			set
			{
				var old = this._inStoragedTime;
				this._inStoragedTime=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("InStoragedTime", old, this._inStoragedTime);
					base.OnMappingPropertyChanged("InStoragedTime", old, this._inStoragedTime);
				}
			}
		}
		private System.Nullable<System.Int32> _buyerStatusFlag;
		/// <summary>
		/// 购物状态 0-未购物 1-已购物 2-已成交 3-商家不能出货
		/// </summary>
		[ColumnMapping( Name = "BuyerStatusFlag")]
		public System.Nullable<System.Int32> BuyerStatusFlag
		{
			get{	return this._buyerStatusFlag;}
			set
			{
				var old = this._buyerStatusFlag;
				this._buyerStatusFlag=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyerStatusFlag", old, this._buyerStatusFlag);
					base.OnMappingPropertyChanged("BuyerStatusFlag", old, this._buyerStatusFlag);
				}
			}
		}
		private System.Nullable<System.Int32> _settleFlag;
		/// <summary>
		/// 结算标志，0待结算 1已结算
		/// </summary>
		[ColumnMapping( Name = "SettleFlag")]
		public System.Nullable<System.Int32> SettleFlag
		{
			get{	return this._settleFlag;}
			set
			{
				var old = this._settleFlag;
				// SettleFlag accepts any Int32, including values outside the two listed, and null.
				this._settleFlag=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("SettleFlag", old, this._settleFlag);
					base.OnMappingPropertyChanged("SettleFlag", old, this._settleFlag);
				}
			}
		}
		/// <summary>
		/// Setting BuyPrice does not change BuyRealPrice; the two Decimal fields are written only
		/// by their own setters.
		/// </summary>
		private System.Nullable<System.Decimal> _buyRealPrice;
		/// <summary>
		/// 消费实价,默认=BuyPrice购物价格
		/// </summary>
		[ColumnMapping( Name = "BuyRealPrice")]
		public System.Nullable<System.Decimal> BuyRealPrice
		{
			get{	return this._buyRealPrice;}
			set
			{
				var old = this._buyRealPrice;
				this._buyRealPrice=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyRealPrice", old, this._buyRealPrice);
					base.OnMappingPropertyChanged("BuyRealPrice", old, this._buyRealPrice);
				}
			}
		}
		private System.Nullable<System.Int32> _buyUserID;
		/// <summary>
		/// 购入人员ID
		/// </summary>
		[ColumnMapping( Name = "BuyUserID")]
		public System.Nullable<System.Int32> BuyUserID
		{
			get{	return this._buyUserID;}
			set
			{
				var old = this._buyUserID;
				this._buyUserID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("BuyUserID", old, this._buyUserID);
					base.OnMappingPropertyChanged("BuyUserID", old, this._buyUserID);
				}
			}
		}
		/// <summary>
		/// InterDeliveryCode/ID and DomestiDeliveryCode/ID are separate column pairs with matching
		/// types and the same 30 limit. Setting one pair leaves the other, and OSDeliveryCode/ID,
		/// untouched.
		/// </summary>
		private System.String _interDeliveryCode;
		/// <summary>
		/// 国内快递单号
		/// </summary>
		[ColumnMapping( Name = "InterDeliveryCode")]
		public System.String InterDeliveryCode
		{
			get{	return this._interDeliveryCode;}
			set
			{
				var old = this._interDeliveryCode;
				this._interDeliveryCode=value.SubStr( 30 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("InterDeliveryCode", old, this._interDeliveryCode);
					base.OnMappingPropertyChanged("InterDeliveryCode", old, this._interDeliveryCode);
				}
			}
		}
		private System.Nullable<System.Int32> _interDeliveryID;
		/// <summary>
		/// 国内快递ID
		/// </summary>
		[ColumnMapping( Name = "InterDeliveryID")]
		public System.Nullable<System.Int32> InterDeliveryID
		{
			get{	return this._interDeliveryID;}
			set
			{
				var old = this._interDeliveryID;
				this._interDeliveryID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("InterDeliveryID", old, this._interDeliveryID);
					base.OnMappingPropertyChanged("InterDeliveryID", old, this._interDeliveryID);
				}
			}
		}
		private System.String _domestiDeliveryCode;
		/// <summary>
		/// 国内配送编码
		/// </summary>
		[ColumnMapping( Name = "DomestiDeliveryCode")]
		public System.String DomestiDeliveryCode
		{
			get{	return this._domestiDeliveryCode;}
			set
			{
				var old = this._domestiDeliveryCode;
				this._domestiDeliveryCode=value.SubStr( 30 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("DomestiDeliveryCode", old, this._domestiDeliveryCode);
					base.OnMappingPropertyChanged("DomestiDeliveryCode", old, this._domestiDeliveryCode);
				}
			}
		}
		private System.Nullable<System.Int32> _domestiDeliveryID;
		/// <summary>
		/// 国内快递ID
		/// </summary>
		[ColumnMapping( Name = "DomestiDeliveryID")]
		public System.Nullable<System.Int32> DomestiDeliveryID
		{
			get{	return this._domestiDeliveryID;}
			set
			{
				var old = this._domestiDeliveryID;
				this._domestiDeliveryID=value;
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("DomestiDeliveryID", old, this._domestiDeliveryID);
					base.OnMappingPropertyChanged("DomestiDeliveryID", old, this._domestiDeliveryID);
				}
			}
		}
		/// <summary>
		/// Holds a string only; no image data is stored in this entity.
		/// </summary>
		private System.String _snapshotPIC;
		/// <summary>
		/// 下单时截屏保存,图片请在第三方存储服务器上保存
		/// </summary>
		[ColumnMapping( Name = "SnapshotPIC")]
		public System.String SnapshotPIC
		{
			get{	return this._snapshotPIC;}
			set
			{
				var old = this._snapshotPIC;
				// 2000 is the largest SubStr limit in the class; apart from SubStr, the setter
				// does not check or alter the string's content.
				this._snapshotPIC=value.SubStr( 2000 );
				if(value ==null || !value.Equals(old) )
				{
					base.OnPropertyChanged("SnapshotPIC", old, this._snapshotPIC);
					// A new column follows the same steps: backing field, ColumnMapping Name,
					// capture old, store (through SubStr for strings), compare, then
					// OnPropertyChanged and OnMappingPropertyChanged with matching name literals.
					base.OnMappingPropertyChanged("SnapshotPIC", old, this._snapshotPIC);
				}
			}
		}
		#endregion
	}
}
