/*
 * Maps one row of the Log_TransportFromForAPI table onto a BaseEntity, with an auto-increment ID
 * key and a default order of ID descending. Setters keep the previous value, store the new one,
 * and report a change when the value is null or differs. The ID setter calls only
 * OnPropertyChanged, while the other columns also call OnMappingPropertyChanged. Most string
 * columns are limited through SubStr, but ReturnValue is stored exactly as given.
 */
using System;
using System.Data.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// Log_TransportFromForAPI 实体类
	///&lt;br/&gt;log类
	/// </summary>
	[Serializable]	
	[TableMapping(Name = "Log_TransportFromForAPI", PrimaryKey = "ID", DefaultOrderBy= " ID Desc" )]
	public class Log_TransportFromForAPI : BaseEntity
	{
		/// <summary>
		/// The constructor leaves every field null, so no column has a value until it is assigned.
		/// </summary>
		public Log_TransportFromForAPI()
		{}
		#region Model
		#region Private Member
		
		/// <summary>
		/// Every field is nullable or a string, with null standing for an unset column.
		/// </summary>
		private System.Nullable<long> _iD;
		private string _className;
		private string _returnStatus;
		private string _returnParam;
		private string _returnValue;
		private string _oSDeliveryCode;
		private string _transportOrderCode;
		private string _deliveryCode;
		private string _externalCode;
		private System.Nullable<System.DateTime> _callDateTime;
		private string _aPIMethod;
		private string _errMsg;		
		#endregion
		
		#region Public Property


		/// <summary>
		/// ID
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ID", AutoIncrement = true)]
		public System.Nullable<long> ID
		{
			get { return _iD; }
			set
            {
				var oldValue = _iD;
                _iD = value;
                // ID is the auto-increment key, so it raises only OnPropertyChanged. A null
                // assignment always raises it, and an equal value raises nothing.
                if (!value.HasValue||value.Equals(oldValue) == false) OnPropertyChanged("ID", oldValue, _iD);
            }
		}


		/// <summary>
		/// ClassName
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ClassName")]
		public string ClassName
		{
			get { return _className; }
			set
            {
				var oldValue = _className;
                // ClassName uses a SubStr limit of 100.
                _className = value.SubStr(100);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ClassName", oldValue, _className);OnMappingPropertyChanged("ClassName", oldValue, _className);}
            }
		}


		/// <summary>
		/// ReturnStatus
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ReturnStatus")]
		public string ReturnStatus
		{
			get { return _returnStatus; }
			set
            {
				var oldValue = _returnStatus;
                // ReturnStatus uses a SubStr limit of 10.
                _returnStatus = value.SubStr(10);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ReturnStatus", oldValue, _returnStatus);OnMappingPropertyChanged("ReturnStatus", oldValue, _returnStatus);}
            }
		}


		/// <summary>
		/// ReturnParam
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ReturnParam")]
		public string ReturnParam
		{
			get { return _returnParam; }
			set
            {
				var oldValue = _returnParam;
                // ReturnParam uses a limit of 5000, the same as ErrMsg.
                _returnParam = value.SubStr(5000);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ReturnParam", oldValue, _returnParam);OnMappingPropertyChanged("ReturnParam", oldValue, _returnParam);}
            }
		}


		/// <summary>
		/// ReturnValue
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ReturnValue")]
		public string ReturnValue
		{
			get { return _returnValue; }
			set
            {
				var oldValue = _returnValue;
                // ReturnValue skips SubStr, so nothing here bounds its length. Because the stored
                // value is the input itself, assigning the same string again raises nothing.
                _returnValue = value;
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ReturnValue", oldValue, _returnValue);OnMappingPropertyChanged("ReturnValue", oldValue, _returnValue);}
            }
		}


		/// <summary>
		/// OSDeliveryCode
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "OSDeliveryCode")]
		public string OSDeliveryCode
		{
			get { return _oSDeliveryCode; }
			set
            {
				var oldValue = _oSDeliveryCode;
                // OSDeliveryCode, TransportOrderCode, ExternalCode and APIMethod all use a limit
                // of 50.
                _oSDeliveryCode = value.SubStr(50);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);}
            }
		}


		/// <summary>
		/// TransportOrderCode
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "TransportOrderCode")]
		public string TransportOrderCode
		{
			get { return _transportOrderCode; }
			set
            {
				var oldValue = _transportOrderCode;
                _transportOrderCode = value.SubStr(50);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);}
            }
		}


		/// <summary>
		/// DeliveryCode
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "DeliveryCode")]
		public string DeliveryCode
		{
			get { return _deliveryCode; }
			set
            {
				var oldValue = _deliveryCode;
                // DeliveryCode uses a limit of 40, ten less than the other code columns.
                _deliveryCode = value.SubStr(40);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("DeliveryCode", oldValue, _deliveryCode);OnMappingPropertyChanged("DeliveryCode", oldValue, _deliveryCode);}
            }
		}


		/// <summary>
		/// ExternalCode
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ExternalCode")]
		public string ExternalCode
		{
			get { return _externalCode; }
			set
            {
				var oldValue = _externalCode;
                _externalCode = value.SubStr(50);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ExternalCode", oldValue, _externalCode);OnMappingPropertyChanged("ExternalCode", oldValue, _externalCode);}
            }
		}


		/// <summary>
		/// CallDateTime
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "CallDateTime")]
		public System.Nullable<System.DateTime> CallDateTime
		{
			get { return _callDateTime; }
			set
            {
				var oldValue = _callDateTime;
                // CallDateTime is stored as given and compared by ticks, so equal instants with a
                // different Kind raise no change.
                _callDateTime = value;
                if (!value.HasValue||value.Equals(oldValue) == false) {OnPropertyChanged("CallDateTime", oldValue, _callDateTime);OnMappingPropertyChanged("CallDateTime", oldValue, _callDateTime);}
            }
		}


		/// <summary>
		/// APIMethod
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "APIMethod")]
		public string APIMethod
		{
			get { return _aPIMethod; }
			set
            {
				var oldValue = _aPIMethod;
                _aPIMethod = value.SubStr(50);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("APIMethod", oldValue, _aPIMethod);OnMappingPropertyChanged("APIMethod", oldValue, _aPIMethod);}
            }
		}


		/// <summary>
		/// ErrMsg
		/// &lt;br /&gt;
		/// </summary>
		[ColumnMapping(Name = "ErrMsg")]
		public string ErrMsg
		{
			get { return _errMsg; }
			set
            {
				var oldValue = _errMsg;
                // As with the other limited columns, the test compares the raw input, not the
                // SubStr result. A message that SubStr shortens is reported as changed each time
                // it is reassigned.
                _errMsg = value.SubStr(5000);
                if (value==null||value.Equals(oldValue) == false) {OnPropertyChanged("ErrMsg", oldValue, _errMsg);OnMappingPropertyChanged("ErrMsg", oldValue, _errMsg);}
            }
		}		
		#endregion
		#endregion
	}
}
