/*
 * Maps a row of the Sys_TransportConfigAttr table, a key/value attribute bound to a channel code,
 * warehouse and product, with no audit columns. Setters save the old value, store the new one with
 * ChannelCode and AttrKey cut to 100 characters, and report to BaseEntity through both
 * OnPropertyChanged and OnMappingPropertyChanged when the input is null or differs. Here Id raises
 * both notifications too.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// TableMapping names Id as the key and orders by descending Id by default.
	/// </summary>
	[Serializable()]
	[TableMapping(Name="Sys_TransportConfigAttr",PrimaryKey="Id",DefaultOrderBy=" Id Desc")]
	public class Sys_TransportConfigAttr:BaseEntity
	{
		#region 绉佹湁瀛楁
		/// <summary>
		/// Six nullable backing fields; this class has no create, update or delete tracking fields.
		/// </summary>
		private int? _id;
		private string _channelCode;
		private int? _warehouseId;
		private int? _productId;
		private string _attrKey;
		private string _attrValue;
		#endregion
		#region 鏋勯€犳柟娉
		public Sys_TransportConfigAttr()
		{
            
		}
		#endregion
		#region 瀹炰綋灞炴€
		
		/// <summary>
		/// The Id property binds to the JobID column.
		/// </summary>
		[ColumnMapping(Name="JobID",AutoIncrement=true)]
		public int? Id
		{
			get{ return _id; }
			set
			{
				object obj = _id;
				_id = value;
				// Unlike the other entities, Id here also raises OnMappingPropertyChanged;
				// assigning 5 over 5 raises neither call.
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("Id",obj,_id);
					base.OnMappingPropertyChanged("Id",obj,_id);
				}
			}
		}
		
		[ColumnMapping(Name="ChannelCode")]
		public string ChannelCode
		{
			get{ return _channelCode; }
			set
			{
				object obj = _channelCode;
				// ChannelCode is cut to 100 characters here.
				_channelCode = value.SubStr((int)100);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("ChannelCode",obj,_channelCode);
					base.OnMappingPropertyChanged("ChannelCode",obj,_channelCode);
				}
			}
		}
		
		[ColumnMapping(Name="WarehouseId")]
		public int? WarehouseId
		{
			get{ return _warehouseId; }
			set
			{
				object obj = _warehouseId;
				_warehouseId = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("WarehouseId",obj,_warehouseId);
					base.OnMappingPropertyChanged("WarehouseId",obj,_warehouseId);
				}
			}
		}
		
		[ColumnMapping(Name="ProductId")]
		public int? ProductId
		{
			get{ return _productId; }
			set
			{
				object obj = _productId;
				_productId = value;
				if (value==null || !value.Equals(obj))
				{
					base.OnPropertyChanged("ProductId",obj,_productId);
					base.OnMappingPropertyChanged("ProductId",obj,_productId);
				}
			}
		}
		
		[ColumnMapping(Name="AttrKey")]
		public string AttrKey
		{
			get{ return _attrKey; }
			set
			{
				object obj = _attrKey;
				// AttrKey keeps at most 100 characters.
				_attrKey = value.SubStr((int)100);
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("AttrKey",obj,_attrKey);
					base.OnMappingPropertyChanged("AttrKey",obj,_attrKey);
				}
			}
		}
		
		[ColumnMapping(Name="AttrValue")]
		public string AttrValue
		{
			get{ return _attrValue; }
			set
			{
				object obj = _attrValue;
				// AttrValue has no length cut and is stored exactly as given.
				_attrValue = value;
				if(value == null || !value.Equals(obj))
				{
					base.OnPropertyChanged("AttrValue",obj,_attrValue);
					base.OnMappingPropertyChanged("AttrValue",obj,_attrValue);
				}
			}
		}
		#endregion

	}
}
