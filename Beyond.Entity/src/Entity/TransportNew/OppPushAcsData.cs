/*
 * Maps one row of the OppPushAcsData table onto a BaseEntity subclass, holding the codes of a
 * pushed shipment record with its send time, source type, status flag and data type. Every setter
 * follows one pattern: remember the old value, store the new one, then raise events if the new
 * value is null or not equal to the old. Those events are OnPropertyChanged and, for every column
 * except Id, OnMappingPropertyChanged. Several string setters pass their input through the
 * framework's SubStr extension with a per-column number before storing it.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.TransportNew
{
    /// <summary>
    /// 实体对象
    /// </summary>
    [TableMapping(Name = "OppPushAcsData",PrimaryKey = "Id",DefaultOrderBy = " Id Desc")]
    [Serializable]
    public class OppPushAcsData : BaseEntity
    {
    	 #region 成员变量
        /// <summary>
        /// All fields are nullable and start null, so a column that was never set reads as null.
        /// </summary>
        private long? _id;
        private string _taskCode;
        private string _totalCode;
        private string _bagCode;
        private string _orderCode;
        private string _carPaperCode;
        private string _interDeliveryCode;
        private DateTime? _sendTime;
        private short? _fromType;
        private short? _statusFlag;
        private byte? _dataType;

    	#endregion

    	#region 属性
    	
        /// <summary>
        /// Marked auto-increment for the mapping; this setter raises only OnPropertyChanged and
        /// never OnMappingPropertyChanged, even when the value changes.
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true )]
        public long? Id 
        {
            get
            {
                return this._id;
            }
            set
            {
                var oldVal = this._id;
                this._id = value;
                
                // Example: with Id 10, assigning 10 raises nothing, assigning 11 raises the event
                // with 10 and 11, and assigning null raises it with 10 and null.
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("Id",oldVal,this._id);
                }
            }
        }

        /// <summary>
        /// 任务单
        /// </summary>
        [ColumnMapping(Name = "TaskCode")]
        public string TaskCode 
        {
            get
            {
                return this._taskCode;
            }
            set
            {
                var oldVal = this._taskCode;
                // Stored as SubStr(24) of the input, the smallest number used among this class's
                // string setters.
                this._taskCode = value.SubStr(24);
                
                // The change test compares the raw input, not the SubStr result, with the stored
                // old value, while the events pass the stored result as the new value.
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("TaskCode",oldVal,this._taskCode);            
                    this.OnMappingPropertyChanged("TaskCode",oldVal,this._taskCode);
                }
            }
        }

        /// <summary>
        /// 总包
        /// </summary>
        [ColumnMapping(Name = "TotalCode")]
        public string TotalCode 
        {
            get
            {
                return this._totalCode;
            }
            set
            {
                var oldVal = this._totalCode;
                // TotalCode, BagCode and CarPaperCode all go through SubStr(50).
                this._totalCode = value.SubStr(50);
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("TotalCode",oldVal,this._totalCode);            
                    this.OnMappingPropertyChanged("TotalCode",oldVal,this._totalCode);
                }
            }
        }

        /// <summary>
        /// 二级包裹单号
        /// </summary>
        [ColumnMapping(Name = "BagCode")]
        public string BagCode 
        {
            get
            {
                return this._bagCode;
            }
            set
            {
                var oldVal = this._bagCode;
                this._bagCode = value.SubStr(50);
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("BagCode",oldVal,this._bagCode);            
                    this.OnMappingPropertyChanged("BagCode",oldVal,this._bagCode);
                }
            }
        }

        /// <summary>
        /// 运单号
        /// </summary>
        [ColumnMapping(Name = "OrderCode")]
        public string OrderCode 
        {
            get
            {
                return this._orderCode;
            }
            set
            {
                var oldVal = this._orderCode;
                // Unlike the other code setters, the waybill number is stored exactly as given,
                // with no SubStr call.
                this._orderCode = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("OrderCode",oldVal,this._orderCode);            
                    this.OnMappingPropertyChanged("OrderCode",oldVal,this._orderCode);
                }
            }
        }

        /// <summary>
        /// 航空小票号
        /// </summary>
        [ColumnMapping(Name = "CarPaperCode")]
        public string CarPaperCode 
        {
            get
            {
                return this._carPaperCode;
            }
            set
            {
                var oldVal = this._carPaperCode;
                this._carPaperCode = value.SubStr(50);
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("CarPaperCode",oldVal,this._carPaperCode);            
                    this.OnMappingPropertyChanged("CarPaperCode",oldVal,this._carPaperCode);
                }
            }
        }

        /// <summary>
        /// 机场提单号
        /// </summary>
        [ColumnMapping(Name = "InterDeliveryCode")]
        public string InterDeliveryCode 
        {
            get
            {
                return this._interDeliveryCode;
            }
            set
            {
                var oldVal = this._interDeliveryCode;
                // Uses SubStr(40), a different number from the neighbouring code columns.
                this._interDeliveryCode = value.SubStr(40);
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("InterDeliveryCode",oldVal,this._interDeliveryCode);            
                    this.OnMappingPropertyChanged("InterDeliveryCode",oldVal,this._interDeliveryCode);
                }
            }
        }

        /// <summary>
        /// 发送时间
        /// </summary>
        [ColumnMapping(Name = "SendTime")]
        public DateTime? SendTime 
        {
            get
            {
                return this._sendTime;
            }
            set
            {
                var oldVal = this._sendTime;
                // Stored as given; no default time or time-zone conversion is applied.
                this._sendTime = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("SendTime",oldVal,this._sendTime);            
                    this.OnMappingPropertyChanged("SendTime",oldVal,this._sendTime);
                }
            }
        }

        /// <summary>
        /// 0-是EMS,1-燕文，2-CBT
        /// </summary>
        [ColumnMapping(Name = "FromType")]
        public short? FromType 
        {
            get
            {
                return this._fromType;
            }
            set
            {
                var oldVal = this._fromType;
                // Any short is accepted; the listed source codes are not enforced here.
                this._fromType = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("FromType",oldVal,this._fromType);            
                    this.OnMappingPropertyChanged("FromType",oldVal,this._fromType);
                }
            }
        }

        /// <summary>
        /// 发送成功/失败/退件
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag 
        {
            get
            {
                return this._statusFlag;
            }
            set
            {
                var oldVal = this._statusFlag;
                // A nullable short with no check, so the meaning of each number rests with the
                // callers that set it.
                this._statusFlag = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("StatusFlag",oldVal,this._statusFlag);            
                    this.OnMappingPropertyChanged("StatusFlag",oldVal,this._statusFlag);
                }
            }
        }

        /// <summary>
        /// 类型(0:分派数据,1：发件数据)
        /// </summary>
        [ColumnMapping(Name = "DataType")]
        public byte? DataType 
        {
            get
            {
                return this._dataType;
            }
            set
            {
                var oldVal = this._dataType;
                // A byte, so only 0 to 255 fit; the two documented codes are not enforced.
                this._dataType = value;
                
                if (value == null || !value.Equals(oldVal))
                {
                    this.OnPropertyChanged("DataType",oldVal,this._dataType);            
                    // As in every non-key setter, the mapping event is raised right after the
                    // general one, with the same old and new values.
                    this.OnMappingPropertyChanged("DataType",oldVal,this._dataType);
                }
            }
        }
        #endregion
    }
}
