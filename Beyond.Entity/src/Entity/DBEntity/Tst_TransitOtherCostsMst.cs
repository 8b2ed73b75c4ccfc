/*
 * Maps rows of the Tst_TransitOtherCostsMst table onto an entity object for the Hqew.DMSFrame data
 * framework, with one nullable field per column. It follows the same setter pattern as the detail
 * entity: keep the old value, store the new one, then notify the BaseEntity. String columns are
 * first passed through CommonExt.SubStr, with limits from 14 up to 500. Every column except the
 * auto-increment key raises both OnPropertyChanged and OnMappingPropertyChanged. Both entities
 * carry an OrderCode column with the same SubStr limit of 20. The only other logic here is the
 * change test, which also fires when null is assigned.
 */
using System;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The primary key is TransitOtherCostsMstID with a default descending order on it. As with the
    /// detail entity, Serializable brings every backing field into serialization.
    /// </summary>
    [Serializable]
    [Hqew.DMSFrame.Entity.Attributes.TableMappingAttribute(Name = "Tst_TransitOtherCostsMst", PrimaryKey = "TransitOtherCostsMstID", DefaultOrderBy = " TransitOtherCostsMstID Desc")]
    public class Tst_TransitOtherCostsMst : Hqew.DMSFrame.Entity.BaseEntity
	{
        #region Field

        /// <summary>
        /// All fields are nullable, including the Int16 flags and the Guid, so an unset column
        /// reads as null instead of zero or an empty Guid.
        /// </summary>
        private Nullable<System.Int32> _transitOtherCostsMstID;
        private string _orderCode;
        private string _outSideCode;
        private string _deliveryCode;
        private string _transportOrderCode;
        /// <summary>
        /// PayFlag and StatusFlag are Int16; any short value can be stored, and nothing here
        /// restricts them to a fixed set.
        /// </summary>
        private Nullable<System.Int16> _payFlag;
        private string _payName;
        private Nullable<System.DateTime> _payTime;
        private Nullable<System.Int32> _orderType;
        private Nullable<System.Decimal> _orderAmount;
        /// <summary>
        /// OrderPayGuiID holds a nullable Guid, compared by value in its setter.
        /// </summary>
        private Nullable<System.Guid> _orderPayGuiID;
        private string _remarks;
        private Nullable<System.Int16> _statusFlag;
        private Nullable<System.DateTime> _createTime;
        private Nullable<System.Int32> _createUser;
        private Nullable<System.DateTime> _updateTime;
        private Nullable<System.Int32> _updateUser;
        private Nullable<System.Int32> _deleteUser;
        private Nullable<System.DateTime> _deleteTime;
        private string _checkpoint;
        private Nullable<System.Int32> _userID;
        private string _totalTransportCode;
		#endregion Field
		
		#region Property
		
		/// <summary>
		/// Setting the auto-increment key raises only OnPropertyChanged, never
		/// OnMappingPropertyChanged.
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TransitOtherCostsMstID", AutoIncrement = true)]
		public Nullable<System.Int32> TransitOtherCostsMstID
		{
		    get { return _transitOtherCostsMstID; }
        	set {
					var oldValue = _transitOtherCostsMstID; 
					_transitOtherCostsMstID = value;
					// The test fires on null even when the key was already null. It also fires on
					// any value different from the previous one, for example null to 12 or 12 to
					// 13, but not 12 to 12.
					if(value == null || !value.Equals(oldValue))
						{  OnPropertyChanged("TransitOtherCostsMstID", oldValue, _transitOtherCostsMstID); }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OrderCode")]
		public string OrderCode
		{
		    get { return _orderCode; }
        	set {
					var oldValue = _orderCode;
                    // OrderCode is stored as SubStr of the input with a limit of 20, the same
                    // limit the detail entity uses for its own OrderCode.
                    _orderCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OrderCode", oldValue, _orderCode);
                            OnMappingPropertyChanged("OrderCode", oldValue, _orderCode);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OutSideCode")]
		public string OutSideCode
		{
		    get { return _outSideCode; }
        	set {
					var oldValue = _outSideCode;
                    // OutSideCode and DeliveryCode both use a limit of 50.
                    _outSideCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OutSideCode", oldValue, _outSideCode);
                            OnMappingPropertyChanged("OutSideCode", oldValue, _outSideCode);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "DeliveryCode")]
		public string DeliveryCode
		{
		    get { return _deliveryCode; }
        	set {
					var oldValue = _deliveryCode;
                    _deliveryCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                            OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 运单号
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TransportOrderCode")]
		public string TransportOrderCode
		{
		    get { return _transportOrderCode; }
        	set {
					var oldValue = _transportOrderCode;
                    // TransportOrderCode has a limit of 14, tighter than the other code columns.
                    // The change test still compares the untrimmed input with the stored old
                    // value, so a longer input that SubStr alters raises notifications on every
                    // assignment.
                    _transportOrderCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 14);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                            OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 是否已付款1：是0:否
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "PayFlag")]
		public Nullable<System.Int16> PayFlag
		{
		    get { return _payFlag; }
        	set {
					var oldValue = _payFlag; 
					_payFlag = value;
					// For example, with PayFlag at 1, assigning 1 raises nothing, while assigning
					// 0 raises both notifications with 1 as the old value. Assigning null raises
					// them every time, even when PayFlag is already null.
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("PayFlag", oldValue, _payFlag);
                            OnMappingPropertyChanged("PayFlag", oldValue, _payFlag);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 付款人
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "PayName")]
		public string PayName
		{
		    get { return _payName; }
        	set {
					var oldValue = _payName;
                    // PayName is passed through SubStr with a limit of 20.
                    _payName = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("PayName", oldValue, _payName);
                            OnMappingPropertyChanged("PayName", oldValue, _payName);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 付款时间
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "PayTime")]
		public Nullable<System.DateTime> PayTime
		{
		    get { return _payTime; }
        	set {
					var oldValue = _payTime; 
					_payTime = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("PayTime", oldValue, _payTime);
                            OnMappingPropertyChanged("PayTime", oldValue, _payTime);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 下单方式1：网上自助下单,2：客户端下单,3：分拣机下单,4：验货机下单,5:APP下单
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OrderType")]
		public Nullable<System.Int32> OrderType
		{
		    get { return _orderType; }
        	set {
					var oldValue = _orderType; 
					_orderType = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OrderType", oldValue, _orderType);
                            OnMappingPropertyChanged("OrderType", oldValue, _orderType);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 客户订单总金额 = TransportOrderAmount+ FormalitiesFee 
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OrderAmount")]
		public Nullable<System.Decimal> OrderAmount
		{
		    get { return _orderAmount; }
        	set {
					var oldValue = _orderAmount; 
					// OrderAmount is stored as assigned. No setter in this class adds up other
					// amounts, so a caller must supply the total.
					_orderAmount = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OrderAmount", oldValue, _orderAmount);
                            OnMappingPropertyChanged("OrderAmount", oldValue, _orderAmount);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "OrderPayGuiID")]
		public Nullable<System.Guid> OrderPayGuiID
		{
		    get { return _orderPayGuiID; }
        	set {
					var oldValue = _orderPayGuiID; 
					_orderPayGuiID = value;
					// A Guid is compared by its value, so assigning an equal Guid built separately
					// raises no notification. Changing from a Guid to null, or back, always does.
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("OrderPayGuiID", oldValue, _orderPayGuiID);
                            OnMappingPropertyChanged("OrderPayGuiID", oldValue, _orderPayGuiID);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Remarks")]
		public string Remarks
		{
		    get { return _remarks; }
        	set {
					var oldValue = _remarks;
                    // Remarks allows the largest SubStr limit here, 500.
                    _remarks = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 500);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Remarks", oldValue, _remarks);
                            OnMappingPropertyChanged("Remarks", oldValue, _remarks);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "StatusFlag")]
		public Nullable<System.Int16> StatusFlag
		{
		    get { return _statusFlag; }
        	set {
					var oldValue = _statusFlag; 
					_statusFlag = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            // StatusFlag follows the same pattern as PayFlag; its comparison is
                            // between Int16 values, so 2 to 2 is silent and 2 to 3 notifies.
                            OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                            OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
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
					// DeleteUser and DeleteTime are ordinary columns; setting them only stores
					// values and notifies, with no other effect inside this class.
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
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "Checkpoint")]
		public string Checkpoint
		{
		    get { return _checkpoint; }
        	set {
					var oldValue = _checkpoint;
                    // Checkpoint is passed through SubStr with a limit of 20.
                    _checkpoint = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 20);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("Checkpoint", oldValue, _checkpoint);
                            OnMappingPropertyChanged("Checkpoint", oldValue, _checkpoint);
                        }
				}
		}
		
	
		
		
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "UserID")]
		public Nullable<System.Int32> UserID
		{
		    get { return _userID; }
        	set {
					var oldValue = _userID; 
					_userID = value;
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("UserID", oldValue, _userID);
                            OnMappingPropertyChanged("UserID", oldValue, _userID);
                        }
				}
		}
		
	
		
		
		/// <summary>
		/// 总运单号
		/// </summary>
		[Hqew.DMSFrame.Entity.Attributes.ColumnMappingAttribute(Name = "TotalTransportCode")]
		public string TotalTransportCode
		{
		    get { return _totalTransportCode; }
        	set {
					var oldValue = _totalTransportCode;
                    // TotalTransportCode is limited to 50 by SubStr. Like every string column, the
                    // notifications receive the stored result as the new value, while the test
                    // that decides whether they fire looks at the raw input.
                    _totalTransportCode = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 50);
					if(value == null || !value.Equals(oldValue))
						{  
                            OnPropertyChanged("TotalTransportCode", oldValue, _totalTransportCode);
                            OnMappingPropertyChanged("TotalTransportCode", oldValue, _totalTransportCode);
                        }
				}
		}
		#endregion Property
	}
}
