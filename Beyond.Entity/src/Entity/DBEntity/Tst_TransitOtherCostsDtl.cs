/*
 * Maps rows of the Tst_TransitOtherCostsDtl table onto an entity object for the Hqew.DMSFrame data
 * framework, with one nullable backing field per column. Each property setter stores the incoming
 * value and then reports the change to the BaseEntity through OnPropertyChanged. Every column
 * except the auto-increment key also reports through OnMappingPropertyChanged. String columns are
 * first passed through CommonExt.SubStr with a per-column limit, while numeric and date columns
 * are stored exactly as given. The field is written before either notification runs, so a handler
 * that reads the property already sees the new value.
 */
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The table attribute names TransitOtherCostsDtlID as the primary key and orders by it
    /// descending by default, so rows fetched without an explicit order come back newest key first.
    /// The type is marked Serializable, so every backing field below takes part in serialization.
    /// </summary>
    [Serializable]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Tst_TransitOtherCostsDtl", PrimaryKey = "TransitOtherCostsDtlID", DefaultOrderBy = " TransitOtherCostsDtlID Desc")]
    public class Tst_TransitOtherCostsDtl : Hqew.DMSFrame.Entity.BaseEntity
	{
        #region Field

        /// <summary>
        /// The fields hold the only state of the entity, and each is nullable. A freshly built
        /// instance therefore starts with every column null rather than zero or empty, and the
        /// properties only read and write these fields.
        /// </summary>
        private Nullable<System.Int32> _transitOtherCostsDtlID;
        private string _orderCode;
        private string _goodsName;
        private Nullable<System.Decimal> _quantity;
        private Nullable<System.Decimal> _value;
        private Nullable<System.Decimal> _percentage;
        private Nullable<System.Decimal> _amount;
        private Nullable<System.DateTime> _createTime;
        private Nullable<System.Int32> _createUser;
        private Nullable<System.DateTime> _updateTime;
        private Nullable<System.Int32> _updateUser;
        private Nullable<System.Int32> _deleteUser;
        private Nullable<System.DateTime> _deleteTime;
        private string _unit;
        private Nullable<System.Decimal> _receiptAmount;
        private string _receiptNo;
        private Nullable<System.Decimal> _totalAmount;
        private Nullable<System.Decimal> _receivables;
        private Nullable<System.Decimal> _formalitiesFee;
		#endregion Field
		
		#region Property
		
		/// <summary>
		/// The key is flagged AutoIncrement and, unlike the other columns, its setter raises only
		/// OnPropertyChanged. Assigning it therefore never reaches OnMappingPropertyChanged,
		/// whatever the value.
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TransitOtherCostsDtlID", AutoIncrement = true)]
		public Nullable<System.Int32> TransitOtherCostsDtlID
		{
		    get { return _transitOtherCostsDtlID; }
        	set {
					// The previous value is captured before the assignment so that it can be
					// handed to the notification alongside the new one; reading the field
					// afterwards would give the new value twice.
					var oldValue = _transitOtherCostsDtlID; 
					_transitOtherCostsDtlID = value;
					// A notification fires when the new value is null or differs from the old one.
					// For example, 7 to 7 raises nothing, 7 to 8 raises it, and null to null still
					// raises it, because the null test comes first and skips the comparison.
					if(value == null || !value.Equals(oldValue))
						{  OnPropertyChanged("TransitOtherCostsDtlID", oldValue, _transitOtherCostsDtlID); }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OrderCode")]
		public string OrderCode
		{
		    get { return _orderCode; }
        	set {
					var oldValue = _orderCode;
                    // The stored string is whatever SubStr returns for the value and a limit of
                    // 20. It may differ from what the caller passed, so reading OrderCode back is
                    // not guaranteed to return the exact input.
                    _orderCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20);
					// The comparison uses the caller's input, not the SubStr result that was
					// stored. If SubStr changes a long input, assigning that same input twice
					// raises notifications both times, since the input never equals the stored old
					// value.
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OrderCode", oldValue, _orderCode);
                            // The mapping notification runs after the property notification and
                            // receives the same old and stored values.
                            OnMappingPropertyChanged("OrderCode", oldValue, _orderCode);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "GoodsName")]
		public string GoodsName
		{
		    get { return _goodsName; }
        	set {
					var oldValue = _goodsName;
                    // GoodsName follows the same SubStr path as OrderCode, with a limit of 100.
                    _goodsName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 100);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("GoodsName", oldValue, _goodsName);
                            OnMappingPropertyChanged("GoodsName", oldValue, _goodsName);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Quantity")]
		public Nullable<System.Decimal> Quantity
		{
		    get { return _quantity; }
        	set {
					var oldValue = _quantity; 
					_quantity = value;
					// Decimal comparison goes through Nullable Equals, so 5.0 and 5.00 count as
					// equal and raise no notification, even though their scale differs.
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Quantity", oldValue, _quantity);
                            OnMappingPropertyChanged("Quantity", oldValue, _quantity);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Value")]
		public Nullable<System.Decimal> Value
		{
		    get { return _value; }
        	set {
					var oldValue = _value; 
					_value = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Value", oldValue, _value);
                            OnMappingPropertyChanged("Value", oldValue, _value);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Percentage")]
		public Nullable<System.Decimal> Percentage
		{
		    get { return _percentage; }
        	set {
					var oldValue = _percentage; 
					_percentage = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Percentage", oldValue, _percentage);
                            OnMappingPropertyChanged("Percentage", oldValue, _percentage);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Amount")]
		public Nullable<System.Decimal> Amount
		{
		    get { return _amount; }
        	set {
					var oldValue = _amount; 
					_amount = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Amount", oldValue, _amount);
                            OnMappingPropertyChanged("Amount", oldValue, _amount);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateTime")]
		public Nullable<System.DateTime> CreateTime
		{
		    get { return _createTime; }
        	set {
					var oldValue = _createTime; 
					_createTime = value;
					// CreateTime and the other audit columns below are plain assignments; nothing
					// in this class fills them in, so they stay null until a caller sets them.
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("CreateTime", oldValue, _createTime);
                            OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "CreateUser")]
		public Nullable<System.Int32> CreateUser
		{
		    get { return _createUser; }
        	set {
					var oldValue = _createUser; 
					_createUser = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("CreateUser", oldValue, _createUser);
                            OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateTime")]
		public Nullable<System.DateTime> UpdateTime
		{
		    get { return _updateTime; }
        	set {
					var oldValue = _updateTime; 
					_updateTime = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                            OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UpdateUser")]
		public Nullable<System.Int32> UpdateUser
		{
		    get { return _updateUser; }
        	set {
					var oldValue = _updateUser; 
					_updateUser = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                            OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteUser")]
		public Nullable<System.Int32> DeleteUser
		{
		    get { return _deleteUser; }
        	set {
					var oldValue = _deleteUser; 
					_deleteUser = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                            OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeleteTime")]
		public Nullable<System.DateTime> DeleteTime
		{
		    get { return _deleteTime; }
        	set {
					var oldValue = _deleteTime; 
					_deleteTime = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                            OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Unit")]
		public string Unit
		{
		    get { return _unit; }
        	set {
					var oldValue = _unit;
                    // Unit uses a SubStr limit of 10, the smallest of the string columns in this
                    // entity.
                    _unit = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 10);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Unit", oldValue, _unit);
                            OnMappingPropertyChanged("Unit", oldValue, _unit);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ReceiptAmount")]
		public Nullable<System.Decimal> ReceiptAmount
		{
		    get { return _receiptAmount; }
        	set {
					var oldValue = _receiptAmount; 
					_receiptAmount = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("ReceiptAmount", oldValue, _receiptAmount);
                            OnMappingPropertyChanged("ReceiptAmount", oldValue, _receiptAmount);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "ReceiptNo")]
		public string ReceiptNo
		{
		    get { return _receiptNo; }
        	set {
					var oldValue = _receiptNo;
                    // ReceiptNo shares the limit of 10 with Unit.
                    _receiptNo = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 10);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("ReceiptNo", oldValue, _receiptNo);
                            OnMappingPropertyChanged("ReceiptNo", oldValue, _receiptNo);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TotalAmount")]
		public Nullable<System.Decimal> TotalAmount
		{
		    get { return _totalAmount; }
        	set {
					var oldValue = _totalAmount; 
					// TotalAmount is stored as assigned; no setter here derives it from Quantity,
					// Value, Percentage, Amount or FormalitiesFee, so keeping those columns
					// consistent is left to the caller.
					_totalAmount = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("TotalAmount", oldValue, _totalAmount);
                            OnMappingPropertyChanged("TotalAmount", oldValue, _totalAmount);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Receivables")]
		public Nullable<System.Decimal> Receivables
		{
		    get { return _receivables; }
        	set {
					var oldValue = _receivables; 
					_receivables = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Receivables", oldValue, _receivables);
                            OnMappingPropertyChanged("Receivables", oldValue, _receivables);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "FormalitiesFee")]
		public Nullable<System.Decimal> FormalitiesFee
		{
		    get { return _formalitiesFee; }
        	set {
					var oldValue = _formalitiesFee; 
					// FormalitiesFee is the last mapped column; like every decimal here it is
					// stored unchanged, and null is a valid value that still raises both
					// notifications.
					_formalitiesFee = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("FormalitiesFee", oldValue, _formalitiesFee);
                            OnMappingPropertyChanged("FormalitiesFee", oldValue, _formalitiesFee);
                        }
				}
		}
		#endregion Property
	}
}
