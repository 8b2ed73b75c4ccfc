/*
 * Maps one row of the TR_UserUploadForTicket table: a ticket file name tied to a
 * TransportFormMstID and delivery code, the operator, timestamps, a state and a remark. Each
 * setter writes its backing field first. It then compares the incoming value with the previous one
 * and, when that counts as a change, passes the property name with the old and new values to the
 * BaseEntity hooks. Id, flagged AutoIncrement, reports only through OnPropertyChanged. Every other
 * column also calls OnMappingPropertyChanged. Members share no state beyond their own fields, and
 * no call order is required.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.TransportNew
{
	/// <summary>
	/// TR_UserUploadForTicket:实体类。
	/// 运单文件信息表(默认主键：Id)
	/// </summary>
	[Serializable]
    [TableMapping(Name="TR_UserUploadForTicket", PrimaryKey="Id", DefaultOrderBy=" Id Desc")]
	public class TR_UserUploadForTicket : BaseEntity
	{
        #region Model

		/// <summary>
		/// Nullable fields start as null and the two plain long fields start at 0. These defaults
		/// are the baseline that the first assignment to each property is compared against.
		/// </summary>
		private Nullable<long> _id;
		private string _ticketFile;
		private long _transportFormMstID;
		private string _oSDeliveryCode;
		private long _userid;
		private string _userCode;
		private Nullable<DateTime> _createTime;
		private Nullable<DateTime> _updateTime;
		private Nullable<int> _state;
		private string _remark;

		/// <summary>
		/// 编号，自动增长
		/// </summary>
		[ColumnMapping(Name="Id",AutoIncrement=true)]
		public Nullable<long> Id
		{
			set
			{
				var oldValue = _id;
				_id = value;

				// Notifications are skipped only when value is non-null and equal to the old one.
				// For example, 7 over 7 is silent, 7 over null reports, and null over null still
				// reports. Unlike the other columns, nothing is sent to OnMappingPropertyChanged
				// here.
				if (!(value.HasValue && value.Equals(oldValue)))
					OnPropertyChanged("Id", oldValue, _id);

			}
			get
			{return _id;}
		}
		/// <summary>
		/// 文件名称
		/// </summary>
		[ColumnMapping(Name="TicketFile")]
		public string TicketFile
		{
		    set {
                var oldValue = _ticketFile;
				// SubStr(50) may store something other than value, but the test below compares the
				// raw value with the old stored field. If SubStr altered the previous input,
				// assigning that same input again still raises both events.
				_ticketFile = value.SubStr(50);
				
				// String equality is ordinal and case-sensitive, so "A.jpg" over "a.jpg" reports a
				// change. Assigning null always reports.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TicketFile", oldValue, _ticketFile);
					OnMappingPropertyChanged("TicketFile", oldValue, _ticketFile);
				}
			}
			get{return _ticketFile;}
		}
		/// <summary>
		/// 发货单ID
		/// </summary>
		[ColumnMapping(Name="TransportFormMstID")]
		public long TransportFormMstID
		{
			set
			{
				var oldValue = _transportFormMstID;
				_transportFormMstID = value;

				// This is a plain long comparison. A fresh instance holds 0, so assigning 0 first
				// raises no events, while assigning 42 raises both.
				if (!value.Equals(oldValue))
				{
					OnPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
					OnMappingPropertyChanged("TransportFormMstID", oldValue, _transportFormMstID);
				}
			}
			get{return _transportFormMstID;}
		}
		/// <summary>
		/// 物流单号
		/// </summary>
		[ColumnMapping(Name="OSDeliveryCode")]
		public string OSDeliveryCode
		{
		    set {
                var oldValue = _oSDeliveryCode;
				_oSDeliveryCode = value;
				
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
					OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
				}
			}
			get{return _oSDeliveryCode;}
		}
		/// <summary>
		/// 操作人ID
		/// </summary>
		[ColumnMapping(Name="UserId")]
		public long UserId
		{
			set
			{
				var oldValue = _userid;
				_userid = value;

				// UserId has the same 0 baseline as TransportFormMstID: setting it to 0 on a new
				// object is silent.
				if (!value.Equals(oldValue))
				{
					OnPropertyChanged("UserId", oldValue, _userid);
					OnMappingPropertyChanged("UserId", oldValue, _userid);
				}
			}
			get{return _userid;}
		}
		/// <summary>
		/// 操作人Code
		/// </summary>
		[ColumnMapping(Name="UserCode")]
		public string UserCode
		{
		    set {
                var oldValue = _userCode;
				_userCode = value;
				
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("UserCode", oldValue, _userCode);
					OnMappingPropertyChanged("UserCode", oldValue, _userCode);
				}
			}
			get{return _userCode;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		[ColumnMapping(Name="UpdateTime")]
		public Nullable<DateTime> UpdateTime
		{
			set
			{
				var oldValue = _updateTime;
				_updateTime = value;

				// DateTime equality compares ticks only, so a time that differs from the stored
				// one only in Kind counts as unchanged and reports nothing.
				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("UpdateTime", oldValue, _updateTime);
					OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
				}
			}
			get{return _updateTime;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		[ColumnMapping(Name="CreateTime")]
		public Nullable<DateTime> CreateTime
		{
			set
			{
				var oldValue = _createTime;
				_createTime = value;

				if (!(value.HasValue && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, _createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
				}
			}
			get{return _createTime;}
		}
        /// <summary>
        /// 状态[0：待签收；1：已签收；2：已作废]
        /// </summary>
        [ColumnMapping(Name = "State")]
        public Nullable<int> State
        {
            set
            {
                var oldValue = _state;
                _state = value;

                // State compares numerically, so 1 over 1 raises nothing. Clearing State to null
                // always reports, even when it was already null.
                if (!(value.HasValue && value.Equals(oldValue)))
                {
                    OnPropertyChanged("State", oldValue, _state);
                    OnMappingPropertyChanged("State", oldValue, _state);
                }
            }
            get { return _state; }
        }
		/// <summary>
		/// 备注
		/// </summary>
		[ColumnMapping(Name="Remark")]
		public string Remark
		{
		    set {
                var oldValue = _remark;
				_remark = value;
				
				// Unlike TicketFile, Remark is stored exactly as given. The compared value and the
				// stored value are therefore the same string.
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("Remark", oldValue, _remark);
					OnMappingPropertyChanged("Remark", oldValue, _remark);
				}
			}
			get{return _remark;}
		}
		#endregion Model
	}
}
