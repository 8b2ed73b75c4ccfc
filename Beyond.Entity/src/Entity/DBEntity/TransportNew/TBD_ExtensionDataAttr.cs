/*
 * Maps one row of TBD_ExtensionDataAttr, which is an AttrKey/AttrValue pair tied to a
 * TaobaoLogisticsId string, a 64-bit ItemId and a UserId. Each setter stores the new value and
 * raises change events carrying the old and new values. Id raises only OnPropertyChanged; the
 * other columns also raise OnMappingPropertyChanged. TaobaoLogisticsId and AttrKey go through
 * CommonExt.SubStr with a limit of 100, while AttrValue is stored exactly as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{	
	/// <summary>
	/// 淘宝物流实体属性表 (表)实体类 (无安全级别)
	/// </summary>
	[Serializable]
	[TableMapping (Name="TBD_ExtensionDataAttr",PrimaryKey="Id",DefaultOrderBy = " Id Desc")]
	public class TBD_ExtensionDataAttr : BaseEntity
	{
		#region Constructor
		
		public TBD_ExtensionDataAttr():base()
		{
		}
		#endregion
	
		#region Attributes
		
		
		private Nullable<int> _id;
		private string _taobaoLogisticsId;
		/// <summary>
		/// ItemId is a nullable long, unlike the int id columns, so it can hold values beyond the
		/// Int32 range.
		/// </summary>
		private Nullable<long> _itemId;
		private Nullable<int> _userId;
		private string _attrKey;
		private string _attrValue;
	
		[ColumnMapping(Name="Id", AutoIncrement=true)]
		public Nullable<int>  Id
		{
			get { return _id; } 
			set 
			{
				object __temp = _id;
				_id = value;
				// Same rule as every setter here: null always raises an event, and an equal
				// non-null value does not.
				if (!(value != null && value.Equals(__temp)))
					this.OnPropertyChanged("Id", __temp, _id);
			}
		}
		
		[ColumnMapping(Name="TaobaoLogisticsId")]
		public string  TaobaoLogisticsId
		{
			get { return _taobaoLogisticsId; } 
			set 
			{
				object __temp = _taobaoLogisticsId;
				_taobaoLogisticsId = CommonExt.SubStr(value,100);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("TaobaoLogisticsId", __temp, _taobaoLogisticsId);
                    this.OnMappingPropertyChanged("TaobaoLogisticsId", __temp, _taobaoLogisticsId);
				}
			}
		}
		
		[ColumnMapping(Name="ItemId")]
		public Nullable<long>  ItemId
		{
			get { return _itemId; } 
			set 
			{
				object __temp = _itemId;
				_itemId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("ItemId", __temp, _itemId);
                    this.OnMappingPropertyChanged("ItemId", __temp, _itemId);
				}
			}
		}
		
		[ColumnMapping(Name="UserId")]
		public Nullable<int>  UserId
		{
			get { return _userId; } 
			set 
			{
				object __temp = _userId;
				_userId = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("UserId", __temp, _userId);
                    this.OnMappingPropertyChanged("UserId", __temp, _userId);
				}
			}
		}
		
		[ColumnMapping(Name="AttrKey")]
		public string  AttrKey
		{
			get { return _attrKey; } 
			set 
			{
				object __temp = _attrKey;
				_attrKey = CommonExt.SubStr(value,100);
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("AttrKey", __temp, _attrKey);
                    this.OnMappingPropertyChanged("AttrKey", __temp, _attrKey);
				}
			}
		}
		
		[ColumnMapping(Name="AttrValue")]
		public string  AttrValue
		{
			get { return _attrValue; } 
			set 
			{
				object __temp = _attrValue;
				// There is no SubStr call here, so no length limit is applied when AttrValue is
				// assigned.
				_attrValue = value;
				if (!(value != null && value.Equals(__temp)))
				{	
					this.OnPropertyChanged("AttrValue", __temp, _attrValue);
                    this.OnMappingPropertyChanged("AttrValue", __temp, _attrValue);
				}
			}
		}
		
		#endregion

	}
}
