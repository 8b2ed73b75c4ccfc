/*
 * Maps the Tr_CustomerSpecifyDelivery table over six columns with the same store, compare and
 * notify setters. Because C# names are case-sensitive, this type is distinct from
 * TR_CustomerSpecifyDelivery. Its string setters pass smaller numbers to SubStr: 30 for UserCode
 * and ExpressCompanyCode, and 100 for Remark.
 */
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 客户指定快递公司信息记录(Tr_CustomerSpecifyDelivery)实体
    /// </summary>
    [Serializable]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Tr_CustomerSpecifyDelivery", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
    public class Tr_CustomerSpecifyDelivery : Hqew.DMSFrame.Entity.BaseEntity
    {
		#region Private Fields
		
		/// <summary>
		/// The backing fields start unset, so every property reads null until it is assigned or
		/// loaded.
		/// </summary>
		private System.Nullable<int> _iD;
		private string _userCode;
		private System.Nullable<int> _warehouseID;
		private System.Nullable<long> _productID;
		private string _expressCompanyCode;
		private string _remark;
		
		#endregion
		
		
		
		#region Public Properties
		
		/// <summary>
		/// ID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
		public System.Nullable<int> ID
		{
			get { return _iD; }
			set
			{
				// The old key is captured first so OnPropertyChanged receives both the old and the
				// new value.
				var oldValue = _iD;
				_iD = value;
				// Setting the same non-null key is silent; setting null always reaches the hook.
				// As in the other entities, ID skips OnMappingPropertyChanged.
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ID", oldValue, _iD);
			}
		}
		/// <summary>
		/// UserCode
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UserCode")]
		public string UserCode
		{
			get { return _userCode; }
			set
			{
                var oldValue = _userCode;
			    // The property and column here are UserCode with a capital C, whereas
			    // TR_CustomerSpecifyDelivery uses Usercode; nothing here maps one to the other.
			    _userCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 30);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("UserCode", oldValue, _userCode);
                this.OnMappingPropertyChanged("UserCode",oldValue,_userCode);
			}
		}
		/// <summary>
		/// WarehouseID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "WarehouseID")]
		public System.Nullable<int> WarehouseID
		{
			get { return _warehouseID; }
			set
			{
                var oldValue = _warehouseID;
			    // The int is stored unchanged, and a change from null to a number notifies.
			    _warehouseID = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                this.OnMappingPropertyChanged("WarehouseID",oldValue,_warehouseID);
			}
		}
		/// <summary>
		/// ProductID
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ProductID")]
		public System.Nullable<long> ProductID
		{
			get { return _productID; }
			set
			{
                var oldValue = _productID;
			    // ProductID is a long, matching ProductID in TR_CustomerSpecifyDelivery.
			    _productID = value;
				if (value.HasValue && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ProductID", oldValue, _productID);
                this.OnMappingPropertyChanged("ProductID",oldValue,_productID);
			}
		}
		/// <summary>
		/// ExpressCompanyCode
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ExpressCompanyCode")]
		public string ExpressCompanyCode
		{
			get { return _expressCompanyCode; }
			set
			{
                var oldValue = _expressCompanyCode;
			    // SubStr is given 30 here, compared with 50 for the same property in
			    // TR_CustomerSpecifyDelivery.
			    _expressCompanyCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 30);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("ExpressCompanyCode", oldValue, _expressCompanyCode);
                this.OnMappingPropertyChanged("ExpressCompanyCode",oldValue,_expressCompanyCode);
			}
		}
		/// <summary>
		/// Remark
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Remark")]
		public string Remark
		{
			get { return _remark; }
			set
			{
                var oldValue = _remark;
			    // Remark is passed through SubStr with 100, compared with 1024 for the Remark of
			    // TR_CustomerSpecifyDelivery.
			    _remark = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 100);
				if (value != null && value.Equals(oldValue)) return;
				this.OnPropertyChanged("Remark", oldValue, _remark);
                this.OnMappingPropertyChanged("Remark",oldValue,_remark);
			}
		}

	    #endregion

    }
}
