/*
 * Represents one TR_SenderRelation row that pairs a TransportOrderCode and a TableName, each
 * stored through SubStr(40), with a long FId value, keyed by the auto-increment Id. Each setter
 * stores the new value and raises the BaseEntity change hooks when the value is null or differs,
 * and Id raises only OnPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// The default ordering " Id Desc" returns the highest Id first.
	/// </summary>
	[TableMappingAttribute(Name = "TR_SenderRelation", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	[Serializable]
	public class TR_SenderRelation : BaseEntity
	{

		#region Attributes

		private long? _id;
		private string _transportOrderCode;
		private string _tableName;
		private long? _fId;

		#endregion

		#region cat

		[ColumnMappingAttribute(Name = "Id", AutoIncrement = true)]
		public long? Id
		{	
			get{ return _id; }
			set
			{ 
				var oldValue = _id; _id = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("Id", oldValue, _id);
                    
				}
            }
		}

		[ColumnMappingAttribute(Name = "TransportOrderCode")]
		public string TransportOrderCode
		{	
			get{ return _transportOrderCode; }
			set
			{ 
				var oldValue = _transportOrderCode; _transportOrderCode = value.SubStr(40); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                    OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
				}
            }
		}

		///<summary>
		///表名
		///</summary>
		[ColumnMappingAttribute(Name = "TableName")]
		public string TableName
		{	
			get{ return _tableName; }
			set
			{ 
				// TableName is plain data here; the entity does not check that it names an
				// existing table.
				var oldValue = _tableName; _tableName = value.SubStr(40); 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("TableName", oldValue, _tableName);
                    OnMappingPropertyChanged("TableName", oldValue, _tableName);
				}
            }
		}

		///<summary>
		///FId
		///</summary>
		[ColumnMappingAttribute(Name = "FId")]
		public long? FId
		{	
			get{ return _fId; }
			set
			{ 
				// FId is compared by value: 7 over 7 raises nothing, while null over null still
				// fires both hooks.
				var oldValue = _fId; _fId = value; 
				if (value == null || !value.Equals(oldValue)) 
				{
					OnPropertyChanged("FId", oldValue, _fId);
                    OnMappingPropertyChanged("FId", oldValue, _fId);
				}
            }
		}

		#endregion

		#region ctor

		///<summary>
		/// Create
		///</summary>
		public TR_SenderRelation() { }

		#endregion
	}
}
