/*
 * Represents one row of the Tst_BJYundaCode table, keyed by the auto-increment ID and ordered by
 * ID descending by default. Each setter keeps the previous value, stores the new one, and notifies
 * with the column name and both values. String columns go through SubStr first, with a limit of 20
 * for the code and 3000 for pdf_info. The ID raises only OnPropertyChanged; the other columns also
 * raise OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;
namespace Beyond.Entity.DBEntity
{
	/// <summary>
	/// 实体类系统_北京韵达单号(Tst_BJYundaCode)。
	/// </summary>
	[Serializable]
    [TableMappingAttribute(Name = "Tst_BJYundaCode", PrimaryKey = "ID", DefaultOrderBy = " ID Desc")]
	public class Tst_BJYundaCode:BaseEntity
	{
		#region Model

			/// <summary>
			/// The nullable fields let a column stay null until it is assigned; _isReceive
			/// therefore has three states: null, true and false.
			/// </summary>
			private int? _iD;
			private string _yundaCode;
			private bool? _isReceive;
			private DateTime? _receiveTime;
			private DateTime? _createTime;
			private int? _createUser;
			private string _pdf_info;
		///<summary>
		///自增主键
		///</summary>
        [ColumnMappingAttribute(Name = "ID", AutoIncrement = true)]
		public int? ID 
		{
			get{ return _iD; }
			set
			{
				var oldValue =_iD;
				_iD = value;
                // The key skips OnMappingPropertyChanged, so only OnPropertyChanged sees changes
                // to ID.
                if(value==null || !value.Equals(oldValue))
                    this.OnPropertyChanged("ID",oldValue,_iD);
			}
		}
		///<summary>
		///韵达单号
		///</summary>
        [ColumnMappingAttribute(Name = "YundaCode")]
        public string YundaCode
		{
			get{ return _yundaCode; }
			set
			{
				var oldValue =_yundaCode;
                // The code is stored as the SubStr(20) result, but the change test uses the raw
                // incoming string.
                _yundaCode = value.SubStr(20);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("YundaCode",oldValue,_yundaCode);
                    this.OnMappingPropertyChanged("YundaCode",oldValue,_yundaCode);
                }
			}
		}
		///<summary>
		///是否分配。0：未分配
		///</summary>
        [ColumnMappingAttribute(Name = "IsReceive")]
		public bool? IsReceive 
		{
			get{ return _isReceive; }
			set
			{
				var oldValue =_isReceive;
				_isReceive = value;
                // Setting true over true raises nothing, while setting null always notifies, even
                // when the flag is already null.
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("IsReceive",oldValue,_isReceive);
                    this.OnMappingPropertyChanged("IsReceive",oldValue,_isReceive);
                }
			}
		}
		///<summary>
		///领取时间
		///</summary>
        [ColumnMappingAttribute(Name = "ReceiveTime")]
		public DateTime? ReceiveTime 
		{
			get{ return _receiveTime; }
			set
			{
				var oldValue =_receiveTime;
				// Nothing here links ReceiveTime to IsReceive; callers have to set both to keep
				// them consistent.
				_receiveTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("ReceiveTime",oldValue,_receiveTime);
                    this.OnMappingPropertyChanged("ReceiveTime",oldValue,_receiveTime);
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
				_createTime = value;
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("CreateTime",oldValue,_createTime);
                    this.OnMappingPropertyChanged("CreateTime",oldValue,_createTime);
                }
			}
		}
		///<summary>
		///创建用户。1：js导入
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
		///pdf文件信息。json,{"文件名":"X.pdf","文件URL":"地址","文件编码":"pdfcode"}
		///</summary>
        [ColumnMappingAttribute(Name = "pdf_info")]
        public string pdf_info
		{
			get{ return _pdf_info; }
			set
			{
				var oldValue =_pdf_info;
                // The JSON text is stored as a plain string after SubStr(3000); the setter does
                // not parse it or check its shape.
                _pdf_info = value.SubStr(3000);
                if(value==null || !value.Equals(oldValue))
                {
                    this.OnPropertyChanged("pdf_info",oldValue,_pdf_info);
                    this.OnMappingPropertyChanged("pdf_info",oldValue,_pdf_info);
                }
			}
		}
		#endregion Model

	}
}
