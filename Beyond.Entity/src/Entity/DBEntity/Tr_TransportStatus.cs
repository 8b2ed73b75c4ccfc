/*
 * Represents one row of the Tr_TransportStatus table as a change-tracked entity. The table
 * attribute names the table and its key Id, and sets the default order to Id descending. Each
 * setter first keeps the previous value and then stores the new one. It then raises the change
 * notifications inherited from BaseEntity, passing the column name, the old value and the stored
 * value. Every string column goes through SubStr with its own limit before it is stored. The
 * auto-increment key raises only OnPropertyChanged, while every other column raises
 * OnPropertyChanged and then OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 实体类物流查询订单表(Tr_TransportStatus)。
	/// </summary>
	[Serializable]
    [TableMappingAttribute(Name = "Tr_TransportStatus", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
	public class Tr_TransportStatus:BaseEntity
	{
		#region Model

			/// <summary>
			/// Every backing field is nullable, so a column that was never assigned reads as null
			/// rather than as 0 or DateTime.MinValue.
			/// </summary>
			private int? _id;
			private long? _transportFormMstID;
			private long? _transportOrderID;
			private string _transportOrderCode;
			private string _oSDeliveryCode;
			private string _domesticDeliveryCode;
			private int? _checkStatus;
			private DateTime? _lastCheckTime;
			private string _checkRemark;
			private DateTime? _createTime;
			private int? _createUser;
			private DateTime? _deleteTime;
			private int? _deleteUser;
		///<summary>
		///ID主键，自增
		///</summary>
        [ColumnMappingAttribute(Name = "Id", AutoIncrement = true)]
		public int? Id 
		{
			get{ return _id; }
			set
			{
				// The previous value has to be read before the assignment, because both
				// notifications need it next to the new value.
				var oldValue =_id;
				_id = value;
                // Assigning null always notifies, even over an existing null, because the null
                // test short-circuits the comparison. A non-null value notifies only when it
                // differs: setting 5 over 5 raises nothing. Unlike the other columns, this key
                // raises only OnPropertyChanged and never OnMappingPropertyChanged.
                if(value==null || !value.Equals(oldValue))
                    this.OnPropertyChanged("Id",oldValue,_id);
			}
		}
		///<summary>
		///运送单据主表ID
		///</summary>
        [ColumnMappingAttribute(Name = "TransportFormMstID")]
		public long? TransportFormMstID 
		{
			get{ return _transportFormMstID; }
			set
			{
				var oldValue =_transportFormMstID;
				_transportFormMstID = value;
                if(value==null || !value.Equals(oldValue))
                {
                    // OnPropertyChanged runs before OnMappingPropertyChanged, and both receive the
                    // same old value and the same stored value.
                    this.OnPropertyChanged("TransportFormMstID",oldValue,_transportFormMstID);
                    this.OnMappingPropertyChanged("TransportFormMstID",oldValue,_transportFormMstID);
                }
			}
		}
		///<summary>
		///单号ID
		///</summary>
        [ColumnMappingAttribute(Name = "TransportOrderID")]
		public long? TransportOrderID 
		{
			get{ return _transportOrderID; }
			set
			{
				var oldValue =_transportOrderID;
				// The column is a long, unlike the int key, so ids outside the int range fit here.
				_transportOrderID = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderID",oldValue,_transportOrderID);
                    this.OnMappingPropertyChanged("TransportOrderID",oldValue,_transportOrderID);
                }
			}
		}
		///<summary>
		///单号编码
		///</summary>
        [ColumnMappingAttribute(Name = "TransportOrderCode")]
        public string TransportOrderCode
		{
			get{ return _transportOrderCode; }
			set
			{
				var oldValue =_transportOrderCode;
                // The field holds the result of SubStr with a limit of 100, not the incoming
                // string itself.
                _transportOrderCode = value.SubStr(100);
                // The raw incoming string is compared with the stored old value, which is the
                // earlier SubStr result. If SubStr returns a different string, assigning the same
                // input again still compares unequal and raises both notifications again.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("TransportOrderCode",oldValue,_transportOrderCode);
                    this.OnMappingPropertyChanged("TransportOrderCode",oldValue,_transportOrderCode);
                }
			}
		}
		///<summary>
		///OS快递单号
		///</summary>
        [ColumnMappingAttribute(Name = "OSDeliveryCode")]
        public string OSDeliveryCode
		{
			get{ return _oSDeliveryCode; }
			set
			{
				var oldValue =_oSDeliveryCode;
                // Same rule as the order code: the value goes through SubStr(100) before storage,
                // and the raw value is used in the change test.
                _oSDeliveryCode = value.SubStr(100);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("OSDeliveryCode",oldValue,_oSDeliveryCode);
                    this.OnMappingPropertyChanged("OSDeliveryCode",oldValue,_oSDeliveryCode);
                }
			}
		}
		///<summary>
		///国内快递单号
		///</summary>
        [ColumnMappingAttribute(Name = "DomesticDeliveryCode")]
        public string DomesticDeliveryCode
		{
			get{ return _domesticDeliveryCode; }
			set
			{
				var oldValue =_domesticDeliveryCode;
                // This column uses the same limit of 100 and the same raw-value comparison as the
                // other delivery code.
                _domesticDeliveryCode = value.SubStr(100);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DomesticDeliveryCode",oldValue,_domesticDeliveryCode);
                    this.OnMappingPropertyChanged("DomesticDeliveryCode",oldValue,_domesticDeliveryCode);
                }
			}
		}
		///<summary>
		///物流查询状态
		///</summary>
        [ColumnMappingAttribute(Name = "CheckStatus")]
		public int? CheckStatus 
		{
			get{ return _checkStatus; }
			set
			{
				var oldValue =_checkStatus;
				_checkStatus = value;
                // The status is a plain int with no range check here, so any number, including a
                // negative one, is stored and notified.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CheckStatus",oldValue,_checkStatus);
                    this.OnMappingPropertyChanged("CheckStatus",oldValue,_checkStatus);
                }
			}
		}
		///<summary>
		///最后一次查询日期
		///</summary>
        [ColumnMappingAttribute(Name = "LastCheckTime")]
		public DateTime? LastCheckTime 
		{
			get{ return _lastCheckTime; }
			set
			{
				var oldValue =_lastCheckTime;
				_lastCheckTime = value;
                // DateTime equality compares ticks only. Two times with the same ticks but a
                // different Kind count as equal, so changing only the Kind raises nothing.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("LastCheckTime",oldValue,_lastCheckTime);
                    this.OnMappingPropertyChanged("LastCheckTime",oldValue,_lastCheckTime);
                }
			}
		}
		///<summary>
		///查询备注
		///</summary>
        [ColumnMappingAttribute(Name = "CheckRemark")]
        public string CheckRemark
		{
			get{ return _checkRemark; }
			set
			{
				var oldValue =_checkRemark;
                // The remark allows the longest text in this entity, with a SubStr limit of 500.
                _checkRemark = value.SubStr(500);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CheckRemark",oldValue,_checkRemark);
                    this.OnMappingPropertyChanged("CheckRemark",oldValue,_checkRemark);
                }
			}
		}
		///<summary>
		///创建时间
		///</summary>
        [ColumnMappingAttribute(Name = "CreateTime")]
		public DateTime? CreateTime 
		{
			get{ return _createTime; }
			set
			{
				var oldValue =_createTime;
				// The creation time is not filled in automatically; it stays null until a caller
				// assigns it.
				_createTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime",oldValue,_createTime);
                    this.OnMappingPropertyChanged("CreateTime",oldValue,_createTime);
                }
			}
		}
		///<summary>
		///创建人编号
		///</summary>
        [ColumnMappingAttribute(Name = "CreateUser")]
		public int? CreateUser 
		{
			get{ return _createUser; }
			set
			{
				var oldValue =_createUser;
				_createUser = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateUser",oldValue,_createUser);
                    this.OnMappingPropertyChanged("CreateUser",oldValue,_createUser);
                }
			}
		}
		///<summary>
		///删除时间
		///</summary>
        [ColumnMappingAttribute(Name = "DeleteTime")]
		public DateTime? DeleteTime 
		{
			get{ return _deleteTime; }
			set
			{
				var oldValue =_deleteTime;
				// Setting the delete time does not set DeleteUser; each setter changes only its
				// own field.
				_deleteTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteTime",oldValue,_deleteTime);
                    this.OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);
                }
			}
		}
		///<summary>
		///删除人编号
		///</summary>
        [ColumnMappingAttribute(Name = "DeleteUser")]
		public int? DeleteUser 
		{
			get{ return _deleteUser; }
			set
			{
				var oldValue =_deleteUser;
				_deleteUser = value;
                // Assigning null to a deleted row's user number still notifies, because the null
                // test comes before the equality test.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("DeleteUser",oldValue,_deleteUser);
                    this.OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);
                }
			}
		}
		#endregion Model

	}
}
