using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity.TransportNew
{
    [Serializable]
    [TableMappingAttribute(Name = "Pf_Otask_Data", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public partial class Pf_Otask_Data : BaseEntity
    {
		#region Private Fields
        /// <summary>
        /// Each record maps to the Pf_Otask_Data table, keyed on Id and listed newest first by
        /// default. Every setter stores the value before it compares and reports the change.
        /// </summary>
        private int? _id;
        private string _fpxOrderCode;
        private string _deliveryOrderCode;
        private string _sourceOrderCode;
        private string _resquestData;
        private string _responseData;
        private DateTime? _createTime;
        private int? _deleteUser;
		#endregion
		
        #region Public Properties
		/// <summary>
		/// The column name given here is "_id", while the table's key is declared as "Id". The
		/// change is reported as "ID", and only through OnPropertyChanged.
		/// </summary>
		[ColumnMapping(Name="_id", AutoIncrement=true)]
        public int? ID 
		{
			get{return _id;}
			set
			{
                object old = _id; _id = value;
                // Assigning null always raises a change, because the early return needs a value to
                // be present.
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("ID", old, _id);
			}
		}

		[ColumnMapping(Name="FpxOrderCode")]
        public string FpxOrderCode 
		{
			get{return _fpxOrderCode;}
			set
			{
                // Order codes are passed through SubStr at different limits: 40 here, 100 for the
                // delivery code and 16 for the source code.
                object old = _fpxOrderCode; _fpxOrderCode = value.SubStr(40);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("FpxOrderCode", old, _fpxOrderCode);
                OnMappingPropertyChanged("FpxOrderCode", old, _fpxOrderCode);
			}
		}

		[ColumnMapping(Name="DeliveryOrderCode")]
        public string DeliveryOrderCode 
		{
			get{return _deliveryOrderCode;}
			set
			{
                object old = _deliveryOrderCode; _deliveryOrderCode = value.SubStr(100);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("DeliveryOrderCode", old, _deliveryOrderCode);
                OnMappingPropertyChanged("DeliveryOrderCode", old, _deliveryOrderCode);
			}
		}

		[ColumnMapping(Name="SourceOrderCode")]
        public string SourceOrderCode 
		{
			get{return _sourceOrderCode;}
			set
			{
                object old = _sourceOrderCode; _sourceOrderCode = value.SubStr(16);
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("SourceOrderCode", old, _sourceOrderCode);
                OnMappingPropertyChanged("SourceOrderCode", old, _sourceOrderCode);
			}
		}

		[ColumnMapping(Name="ResquestData")]
        public string ResquestData 
		{
			get{return _resquestData;}
			set
			{
                // The request and response payloads are stored exactly as given, with no SubStr
                // limit. Equality is checked on the full string.
                object old = _resquestData; _resquestData = value;
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ResquestData", old, _resquestData);
                OnMappingPropertyChanged("ResquestData", old, _resquestData);
			}
		}

		[ColumnMapping(Name="ResponseData")]
        public string ResponseData 
		{
			get{return _responseData;}
			set
			{
                object old = _responseData; _responseData = value;
                if(value != null && value.Equals(old))return;
                OnPropertyChanged("ResponseData", old, _responseData);
                OnMappingPropertyChanged("ResponseData", old, _responseData);
			}
		}

		[ColumnMapping(Name="CreateTime")]
        public DateTime? CreateTime 
		{
			get{return _createTime;}
			set
			{
                object old = _createTime; _createTime = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("CreateTime", old, _createTime);
                OnMappingPropertyChanged("CreateTime", old, _createTime);
			}
		}

		[ColumnMapping(Name="DeleteUser")]
        public int? DeleteUser 
		{
			get{return _deleteUser;}
			set
			{
                // This record has DeleteUser but no delete time.
                object old = _deleteUser; _deleteUser = value;
                if(value.HasValue && value.Equals(old))return;
                OnPropertyChanged("DeleteUser", old, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", old, _deleteUser);
			}
		}
		#endregion
    }
}
