/*
 * Maps a Tst_TransportClaimItem row, keyed by the auto-increment Id, onto a serializable
 * BaseEntity. Each instance holds one item's descriptive text, weight, unit price and count, a
 * TransportClaimId column, and create and delete audit columns. Every setter saves the old value,
 * then stores the new one, passing text through SubStr with a limit of 50 or 500. It raises events
 * when the input is null or differs from the old value: OnPropertyChanged for every column, and
 * OnMappingPropertyChanged for every column except Id. Because the value is stored before the
 * check, the field takes the new value even when no event fires.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	///<summary>
	/// Tst_TransportClaimItem Entity
	///</summary>
	[Serializable]
	[TableMapping(Name = "Tst_TransportClaimItem",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Tst_TransportClaimItem : BaseEntity
	{
		/// <summary>
		/// Nullable, so an item can exist without an Id; it raises OnPropertyChanged alone and no
		/// mapping notification.
		/// </summary>
		private int? _id;
        [ColumnMapping(Name = "Id", AutoIncrement = true )]
		public int? Id
		{
			get { return _id; }
			set
			{
			var oldValue = _id;
			    _id = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Id", oldValue, _id);
			    }
			}
		}
		private string _uPCCode; ///<summary>
		/// UpcCode 
		///</summary>
        [ColumnMapping(Name = "UPCCode", AutoIncrement = false )]
		public string UPCCode
		{
			get { return _uPCCode; }
			set
			{
			var oldValue = _uPCCode;
			    // UPCCode and Spec use a limit of 50; the other text columns use 500.
			    _uPCCode = value.SubStr(50);
			    // The raw input is compared against the previously stored value. Assigning "A"
			    // over "A" raises nothing, while assigning null raises both events even when the
			    // field was already null.
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("UPCCode", oldValue, _uPCCode);
                    OnMappingPropertyChanged("UPCCode", oldValue, _uPCCode);
			    }
			}
		}
		private int? _categoryId; ///<summary>
		/// CategoryId 
		///</summary>
        [ColumnMapping(Name = "CategoryId", AutoIncrement = false )]
		public int? CategoryId
		{
			get { return _categoryId; }
			set
			{
			var oldValue = _categoryId;
			    // The same rule applies to the nullable numbers: 3 over 3 raises nothing, 3 over 4
			    // or any null raises both events.
			    _categoryId = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CategoryId", oldValue, _categoryId);
                    OnMappingPropertyChanged("CategoryId", oldValue, _categoryId);
			    }
			}
		}
		private string _categoryName; ///<summary>
		/// CategoryName 
		///</summary>
        [ColumnMapping(Name = "CategoryName", AutoIncrement = false )]
		public string CategoryName
		{
			get { return _categoryName; }
			set
			{
			var oldValue = _categoryName;
			    // A limit of 500 applies to CategoryName, ProductName, Brand, ItemPictureURL and
			    // ProductDesc.
			    _categoryName = value.SubStr(500);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CategoryName", oldValue, _categoryName);
                    OnMappingPropertyChanged("CategoryName", oldValue, _categoryName);
			    }
			}
		}
		private string _productName; ///<summary>
		/// ProductName 
		///</summary>
        [ColumnMapping(Name = "ProductName", AutoIncrement = false )]
		public string ProductName
		{
			get { return _productName; }
			set
			{
			var oldValue = _productName;
			    _productName = value.SubStr(500);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ProductName", oldValue, _productName);
                    OnMappingPropertyChanged("ProductName", oldValue, _productName);
			    }
			}
		}
		private string _brand; ///<summary>
		/// Brand 
		///</summary>
        [ColumnMapping(Name = "Brand", AutoIncrement = false )]
		public string Brand
		{
			get { return _brand; }
			set
			{
			var oldValue = _brand;
			    _brand = value.SubStr(500);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Brand", oldValue, _brand);
                    OnMappingPropertyChanged("Brand", oldValue, _brand);
			    }
			}
		}
		private decimal? _productWeight; ///<summary>
		/// ProductWeight 
		///</summary>
        [ColumnMapping(Name = "ProductWeight", AutoIncrement = false )]
		public decimal? ProductWeight
		{
			get { return _productWeight; }
			set
			{
			var oldValue = _productWeight;
			    // For decimal, Equals compares numeric value, so setting 1.50 over 1.5 counts as
			    // no change and raises no event. The field still ends up holding 1.50, because the
			    // assignment happens before the check.
			    _productWeight = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ProductWeight", oldValue, _productWeight);
                    OnMappingPropertyChanged("ProductWeight", oldValue, _productWeight);
			    }
			}
		}
		private string _spec; ///<summary>
		/// Spec 
		///</summary>
        [ColumnMapping(Name = "Spec", AutoIncrement = false )]
		public string Spec
		{
			get { return _spec; }
			set
			{
			var oldValue = _spec;
			    _spec = value.SubStr(50);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("Spec", oldValue, _spec);
                    OnMappingPropertyChanged("Spec", oldValue, _spec);
			    }
			}
		}
		private string _itemPictureURL; ///<summary>
		/// ImageUrl 
		///</summary>
        [ColumnMapping(Name = "ItemPictureURL", AutoIncrement = false )]
		public string ItemPictureURL
		{
			get { return _itemPictureURL; }
			set
			{
			var oldValue = _itemPictureURL;
			    _itemPictureURL = value.SubStr(500);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ItemPictureURL", oldValue, _itemPictureURL);
                    OnMappingPropertyChanged("ItemPictureURL", oldValue, _itemPictureURL);
			    }
			}
		}
		private string _productDesc; ///<summary>
		/// ItemDesc 
		///</summary>
        [ColumnMapping(Name = "ProductDesc", AutoIncrement = false )]
		public string ProductDesc
		{
			get { return _productDesc; }
			set
			{
			var oldValue = _productDesc;
			    _productDesc = value.SubStr(500);
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ProductDesc", oldValue, _productDesc);
                    OnMappingPropertyChanged("ProductDesc", oldValue, _productDesc);
			    }
			}
		}
		private decimal? _unitPrice;
        [ColumnMapping(Name = "UnitPrice", AutoIncrement = false )]
		public decimal? UnitPrice
		{
			get { return _unitPrice; }
			set
			{
			var oldValue = _unitPrice;
			    // UnitPrice and ProductNumber are independent columns; this class derives no total
			    // from them.
			    _unitPrice = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("UnitPrice", oldValue, _unitPrice);
                    OnMappingPropertyChanged("UnitPrice", oldValue, _unitPrice);
			    }
			}
		}
		private int? _transportClaimId;
        [ColumnMapping(Name = "TransportClaimId", AutoIncrement = false )]
		public int? TransportClaimId
		{
			get { return _transportClaimId; }
			set
			{
			var oldValue = _transportClaimId;
			    // TransportClaimId holds only the number; this class keeps no object for the row
			    // it refers to.
			    _transportClaimId = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("TransportClaimId", oldValue, _transportClaimId);
                    OnMappingPropertyChanged("TransportClaimId", oldValue, _transportClaimId);
			    }
			}
		}
		private int? _productNumber;
        [ColumnMapping(Name = "ProductNumber", AutoIncrement = false )]
		public int? ProductNumber
		{
			get { return _productNumber; }
			set
			{
			var oldValue = _productNumber;
			    _productNumber = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("ProductNumber", oldValue, _productNumber);
                    OnMappingPropertyChanged("ProductNumber", oldValue, _productNumber);
			    }
			}
		}
		private DateTime? _createTime;
        [ColumnMapping(Name = "CreateTime", AutoIncrement = false )]
		public DateTime? CreateTime
		{
			get { return _createTime; }
			set
			{
			var oldValue = _createTime;
			    // Audit columns are stored as given, with no limit; setting CreateTime to null
			    // raises both events even when it was already null.
			    _createTime = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
			    }
			}
		}
		private int? _createUser;
        [ColumnMapping(Name = "CreateUser", AutoIncrement = false )]
		public int? CreateUser
		{
			get { return _createUser; }
			set
			{
			var oldValue = _createUser;
			    _createUser = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
			    }
			}
		}
		private DateTime? _deleteTime;
        [ColumnMapping(Name = "DeleteTime", AutoIncrement = false )]
		public DateTime? DeleteTime
		{
			get { return _deleteTime; }
			set
			{
			var oldValue = _deleteTime;
			    _deleteTime = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                    OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
			    }
			}
		}
		private int? _deleteUser;
        [ColumnMapping(Name = "DeleteUser", AutoIncrement = false )]
		public int? DeleteUser
		{
			get { return _deleteUser; }
			set
			{
			var oldValue = _deleteUser;
			    // DeleteUser follows the same rule: 12 over 12 raises nothing, and null always
			    // raises both OnPropertyChanged and OnMappingPropertyChanged.
			    _deleteUser = value;
			    if(value==null || !value.Equals(oldValue))
			    {
				    OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                    OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
			    }
			}
		}
		
	}
}
