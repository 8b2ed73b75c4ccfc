/*
 * Holds one row of the Sys_CoordinatedWeightRuleSetting table: a pair of decimal weight bounds, a
 * probability and an added weight, a start and end time, and owner and status columns. The
 * framework maps these to columns through the attributes, ordered by descending ID by default.
 * Each setter stores the new value first, then calls the base class hooks unless the value is
 * non-null and equal to the old one. The setters keep no relation between fields, so nothing stops
 * a start weight or time from exceeding its end. Only one string property passes through SubStr.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    ///<summary>
    /// Sys_CoordinatedWeightRuleSetting 
	/// 
    ///</summary>
	[Serializable]
	[TableMapping(Name = "Sys_CoordinatedWeightRuleSetting",PrimaryKey="ID",DefaultOrderBy=" ID Desc")]
    public class Sys_CoordinatedWeightRuleSetting : BaseEntity
    {
        #region Private Members

		/// <summary>
		/// Every field is nullable and starts null, since the constructor assigns nothing.
		/// </summary>
		private int? _iD; 
        private decimal? _startWeight; 
        private decimal? _endWeight; 
        private int? _productID; 
        private decimal? _probability; 
        private decimal? _addWeight; 
        private DateTime? _startTime; 
        private DateTime? _endTime; 
        private int? _createUser; 
        private DateTime? _createTime; 
        private int? _deleteUser; 
        private DateTime? _deleteTime; 
        private int? _warehouseId; 
        private string _removeUserCode; 
        private int? _memCategeoryID; 
        private string _secondCatagory; 
        /// <summary>
        /// Unlike the Int16 flags in the other entities, this flag is a nullable bool, so it holds
        /// only true, false or null.
        /// </summary>
        private bool? _statusFlag; 
        private int? _inType; 
 
        #endregion

        #region Construct Functions
        public Sys_CoordinatedWeightRuleSetting()
		{
		}
		#endregion

		#region Public Properties


		/// <summary>
		/// The auto-increment key raises only OnPropertyChanged and skips the mapping hook that
		/// every other property here calls.
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public int? ID
		{
			get{return _iD;}
			set
			{
				var oldValue = _iD;
				_iD = value;
				// Null never counts as unchanged, so setting the key to null raises the event even
				// when it was already null.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("ID", oldValue, _iD);
				}
			}
		}

		///<summary>
		///起始区间
		///<summary>
		[ColumnMapping(Name = "StartWeight")]
		public decimal? StartWeight
		{
			get{return _startWeight;}
			set
			{
				var oldValue = _startWeight;
				_startWeight = value;
				// decimal.Equals ignores scale. For example, old 1.0 and new 1.00 raise no events,
				// yet the field now holds 1.00 with scale 2.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StartWeight", oldValue, _startWeight);
					OnMappingPropertyChanged("StartWeight", oldValue, _startWeight);
				}
			}
		}

		///<summary>
		///终止区间
		///<summary>
		[ColumnMapping(Name = "EndWeight")]
		public decimal? EndWeight
		{
			get{return _endWeight;}
			set
			{
				var oldValue = _endWeight;
				_endWeight = value;
				// The end bound is stored independently of StartWeight, and no comparison between
				// the two is made here.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("EndWeight", oldValue, _endWeight);
					OnMappingPropertyChanged("EndWeight", oldValue, _endWeight);
				}
			}
		}

		///<summary>
		///产品编码
		///<summary>
		[ColumnMapping(Name = "ProductID")]
		public int? ProductID
		{
			get{return _productID;}
			set
			{
				var oldValue = _productID;
				_productID = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("ProductID", oldValue, _productID);
					OnMappingPropertyChanged("ProductID", oldValue, _productID);
				}
			}
		}

		///<summary>
		///比例
		///<summary>
		[ColumnMapping(Name = "Probability")]
		public decimal? Probability
		{
			get{return _probability;}
			set
			{
				var oldValue = _probability;
				_probability = value;
				// Probability is stored exactly as given, with no range check or rounding in the
				// setter.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("Probability", oldValue, _probability);
					OnMappingPropertyChanged("Probability", oldValue, _probability);
				}
			}
		}

		///<summary>
		///加权金额
		///<summary>
		[ColumnMapping(Name = "AddWeight")]
		public decimal? AddWeight
		{
			get{return _addWeight;}
			set
			{
				var oldValue = _addWeight;
				_addWeight = value;
				// The same decimal rule applies: 5 and 5.000 count as equal, so no events are
				// raised.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("AddWeight", oldValue, _addWeight);
					OnMappingPropertyChanged("AddWeight", oldValue, _addWeight);
				}
			}
		}

		///<summary>
		///开始时间
		///<summary>
		[ColumnMapping(Name = "StartTime")]
		public DateTime? StartTime
		{
			get{return _startTime;}
			set
			{
				var oldValue = _startTime;
				// DateTime.Equals compares ticks only, so the same instant with another Kind is
				// treated as unchanged, although the new value is still stored.
				_startTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StartTime", oldValue, _startTime);
					OnMappingPropertyChanged("StartTime", oldValue, _startTime);
				}
			}
		}

		///<summary>
		///结束时间
		///<summary>
		[ColumnMapping(Name = "EndTime")]
		public DateTime? EndTime
		{
			get{return _endTime;}
			set
			{
				var oldValue = _endTime;
				// EndTime is not checked against StartTime, so any pair of values is accepted.
				_endTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("EndTime", oldValue, _endTime);
					OnMappingPropertyChanged("EndTime", oldValue, _endTime);
				}
			}
		}

		///<summary>
		///创建人
		///<summary>
		[ColumnMapping(Name = "CreateUser")]
		public int? CreateUser
		{
			get{return _createUser;}
			set
			{
				var oldValue = _createUser;
				_createUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, _createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
				}
			}
		}

		///<summary>
		///创建时间
		///<summary>
		[ColumnMapping(Name = "CreateTime")]
		public DateTime? CreateTime
		{
			get{return _createTime;}
			set
			{
				var oldValue = _createTime;
				_createTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
		}

		///<summary>
		///删除人
		///<summary>
		[ColumnMapping(Name = "DeleteUser")]
		public int? DeleteUser
		{
			get{return _deleteUser;}
			set
			{
				var oldValue = _deleteUser;
				_deleteUser = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
				}
			}
		}

		///<summary>
		///删除时间
		///<summary>
		[ColumnMapping(Name = "DeleteTime")]
		public DateTime? DeleteTime
		{
			get{return _deleteTime;}
			set
			{
				var oldValue = _deleteTime;
				_deleteTime = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
				}
			}
		}

		[ColumnMapping(Name = "WarehouseId")]
		public int? WarehouseId
		{
			get{return _warehouseId;}
			set
			{
				var oldValue = _warehouseId;
				_warehouseId = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("WarehouseId", oldValue, _warehouseId);
					OnMappingPropertyChanged("WarehouseId", oldValue, _warehouseId);
				}
			}
		}

		[ColumnMapping(Name = "RemoveUserCode")]
		public string RemoveUserCode
		{
			get{return _removeUserCode;}
			set
			{
				var oldValue = _removeUserCode;
				// Unlike the other string properties, this one is stored as given without SubStr,
				// so its length is not limited here.
				_removeUserCode = value;
				// The comparison is ordinal, so a change in case alone raises both events.
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("RemoveUserCode", oldValue, _removeUserCode);
					OnMappingPropertyChanged("RemoveUserCode", oldValue, _removeUserCode);
				}
			}

		}

		[ColumnMapping(Name = "MemCategeoryID")]
		public int? MemCategeoryID
		{
			get{return _memCategeoryID;}
			set
			{
				var oldValue = _memCategeoryID;
				_memCategeoryID = value;
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("MemCategeoryID", oldValue, _memCategeoryID);
					OnMappingPropertyChanged("MemCategeoryID", oldValue, _memCategeoryID);
				}
			}
		}

		[ColumnMapping(Name = "SecondCatagory")]
		public string SecondCatagory
		{
			get{return _secondCatagory;}
			set
			{
				var oldValue = _secondCatagory;
				// The field receives SubStr(20) of the input, but the equality test uses the
				// untrimmed input.
				_secondCatagory = value.SubStr(20);
				if(!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("SecondCatagory", oldValue, _secondCatagory);
					OnMappingPropertyChanged("SecondCatagory", oldValue, _secondCatagory);
				}
			}

		}

		[ColumnMapping(Name = "StatusFlag")]
		public bool? StatusFlag
		{
			get{return _statusFlag;}
			set
			{
				var oldValue = _statusFlag;
				_statusFlag = value;
				// For example, old true and new true are silent, old true and new false raise both
				// events, and null always raises them.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
					OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
				}
			}
		}

		[ColumnMapping(Name = "InType")]
		public int? InType
		{
			get{return _inType;}
			set
			{
				var oldValue = _inType;
				_inType = value;
				// InType follows the nullable-int rule: an equal non-null value is silent, and
				// null always fires.
				if(!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("InType", oldValue, _inType);
					OnMappingPropertyChanged("InType", oldValue, _inType);
				}
			}
		}
		#endregion
    }
}
