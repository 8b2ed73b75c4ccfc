/*
 * Holds one row of the Tst_LogisticsTransferTrace table as a BaseEntity, with attributes that tie
 * the class to that table, its TransferTraceID key and a descending default order. Each property
 * setter first stores the new value. It then reports the old and new values through the inherited
 * OnPropertyChanged, unless the new value is non-null and equal to the old one. Every column
 * except the auto-increment key is also reported through OnMappingPropertyChanged. Descriptions is
 * the only column passed through SubStr(300) before it is stored.
 */
using System;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 物流对内调拨追踪实体类
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferTrace", PrimaryKey = "TransferTraceID", DefaultOrderBy = " TransferTraceID Desc")]
    public class Tst_LogisticsTransferTrace : BaseEntity
    {
        #region 构造函数

        /// <summary>
        /// The parameterless constructor sets nothing, so every property starts out null until it
        /// is assigned.
        /// </summary>
        public Tst_LogisticsTransferTrace()
        {
        }

        #endregion

        #region 字段成员
        /// <summary>
        /// All backing fields are nullable, the value-type columns included, so null stands for a
        /// column that holds no value.
        /// </summary>
        private Nullable<Int64> _transferTraceID;
        private Nullable<Int32> _logisticsTransferMstID;
        private Nullable<Int32> _trackStatusID;
        private Nullable<DateTime> _createTime;
        private Nullable<Int32> _createUser;
        private Nullable<Int32> _areaID;
        private string _descriptions;
        private Nullable<Int32> _deleteUser;
        private Nullable<DateTime> _deleteTime;

        #endregion


        /// <summary>
        /// 追踪id
        ///</summary> 
        [ColumnMapping(Name = "TransferTraceID", AutoIncrement = true)]
        public Nullable<Int64> TransferTraceID
        {
			// The auto-increment key calls only OnPropertyChanged, so unlike the other columns it
			// is never passed to OnMappingPropertyChanged.
			set
			{
				// The old value is captured before the assignment so that the change test and the
				// notification can both report it.
				var oldValue = this._transferTraceID;
				this._transferTraceID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					// This is reached when the new value is null or differs from the old one.
					// Setting 5 over 5 is silent and 5 over 7 notifies. Null over null also
					// notifies, because the null check fails first.
					OnPropertyChanged("TransferTraceID", oldValue, this._transferTraceID);
				}
			}
			get { return this._transferTraceID;}
        }
        /// <summary>
        /// 调拨mstid
        ///</summary> 
        [ColumnMapping(Name = "LogisticsTransferMstID")]
        public Nullable<Int32> LogisticsTransferMstID
        {
			set
			{
				var oldValue = this._logisticsTransferMstID;
				this._logisticsTransferMstID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("LogisticsTransferMstID", oldValue, this._logisticsTransferMstID);
					OnMappingPropertyChanged("LogisticsTransferMstID", oldValue, this._logisticsTransferMstID);
				}
			}
			get { return this._logisticsTransferMstID;}
        }
        /// <summary>
        /// 物流状态id
        ///</summary> 
        [ColumnMapping(Name = "TrackStatusID")]
        public Nullable<Int32> TrackStatusID
        {
			set
			{
				var oldValue = this._trackStatusID;
				this._trackStatusID = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("TrackStatusID", oldValue, this._trackStatusID);
					OnMappingPropertyChanged("TrackStatusID", oldValue, this._trackStatusID);
				}
			}
			get { return this._trackStatusID;}
        }
        /// <summary>
        /// 生成日期
        ///</summary> 
        [ColumnMapping(Name = "CreateTime")]
        public Nullable<DateTime> CreateTime
        {
			set
			{
				var oldValue = this._createTime;
				this._createTime = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateTime", oldValue, this._createTime);
					OnMappingPropertyChanged("CreateTime", oldValue, this._createTime);
				}
			}
			get { return this._createTime;}
        }
        /// <summary>
        /// 生成人
        ///</summary> 
        [ColumnMapping(Name = "CreateUser")]
        public Nullable<Int32> CreateUser
        {
			set
			{
				var oldValue = this._createUser;
				this._createUser = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("CreateUser", oldValue, this._createUser);
					OnMappingPropertyChanged("CreateUser", oldValue, this._createUser);
				}
			}
			get { return this._createUser;}
        }

        /// <summary>
        /// 库区id
        ///</summary> 
        [ColumnMapping(Name = "AreaID")]
        public Nullable<Int32> AreaID
        {
            set
            {
                var oldValue = this._areaID;
                this._areaID = value;
                //可空的数据库字段
                if (!(value != null && value.Equals(oldValue)))
                {
                    OnPropertyChanged("AreaID", oldValue, this._areaID);
                    OnMappingPropertyChanged("AreaID", oldValue, this._areaID);
                }
            }
            get { return this._areaID; }
        }
        /// <summary>
        /// 描述
        ///</summary> 
        [ColumnMapping(Name = "Descriptions")]
        public string Descriptions
        {
			set
			{
				var oldValue = this._descriptions;
				// The stored value is the SubStr(300) result, but the test below compares the raw
				// argument with the previously stored value. So whenever SubStr returns something
				// other than its argument, assigning that same argument again still raises both
				// notifications.
				this._descriptions = value.SubStr(300);
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					// Both notifications carry the stored SubStr result as the new value, not the
					// raw argument.
					OnPropertyChanged("Descriptions", oldValue, this._descriptions);
					OnMappingPropertyChanged("Descriptions", oldValue, this._descriptions);
				}
			}
			get { return this._descriptions;}
        }
        /// <summary>
        /// 删除人
        ///</summary> 
        [ColumnMapping(Name = "DeleteUser")]
        public Nullable<Int32> DeleteUser
        {
			set
			{
				var oldValue = this._deleteUser;
				this._deleteUser = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteUser", oldValue, this._deleteUser);
					OnMappingPropertyChanged("DeleteUser", oldValue, this._deleteUser);
				}
			}
			get { return this._deleteUser;}
        }
        /// <summary>
        /// 删除时间
        ///</summary> 
        [ColumnMapping(Name = "DeleteTime")]
        public Nullable<DateTime> DeleteTime
        {
			set
			{
				var oldValue = this._deleteTime;
				this._deleteTime = value;
				//可空的数据库字段
				if (!(value != null && value.Equals(oldValue)))
				{
					OnPropertyChanged("DeleteTime", oldValue, this._deleteTime);
					OnMappingPropertyChanged("DeleteTime", oldValue, this._deleteTime);
				}
			}
			get { return this._deleteTime;}
        }    
    }
}
