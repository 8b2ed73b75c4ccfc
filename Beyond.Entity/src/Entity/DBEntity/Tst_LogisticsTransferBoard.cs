/*
 * Maps one Tst_LogisticsTransferBoard row, the board that outbound bags are loaded onto. It holds
 * the board's code, warehouse, open/closed StatusFlag and weight, plus who created and closed it
 * and when. All nine properties share one setter: keep the old value, store the new one, and raise
 * OnPropertyChanged when the value is null or not Equal to the old one. Every property except the
 * auto-increment LogisticsTransferBoardID also raises OnMappingPropertyChanged. StatusFlag,
 * CompleteTime, CompleteUser and Weight are separate properties that are not tied together here,
 * so a caller closing a board sets each one itself.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 分拨单(板)：出货袋(Tst_LogisticsTransferDtl.LogisticsTransferBoardID)装上板，关闭后称重
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_LogisticsTransferBoard", PrimaryKey = "LogisticsTransferBoardID", DefaultOrderBy = " LogisticsTransferBoardID Desc")]
    public class Tst_LogisticsTransferBoard : BaseEntity
    {
        /// <summary>
        /// Fields start null, so a new board has no status, weight or timestamps until they are
        /// assigned through the properties.
        /// </summary>
        private int? _logisticsTransferBoardID;
        private string _logisticsTransferBoardCode;
        private int? _warehouseID;
        private short? _statusFlag;
        private decimal? _weight;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _completeTime;
        private int? _completeUser;

        /// <summary>
        /// 分拨单ID
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferBoardID", AutoIncrement = true)]
        public int? LogisticsTransferBoardID
        {
            get { return _logisticsTransferBoardID; }
            set
            {
                // The field is overwritten before the comparison, so the new value is in place
                // even when no notification fires.
                var oldValue = _logisticsTransferBoardID;
                _logisticsTransferBoardID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    // Only OnPropertyChanged is raised here; the generated key is not sent to the
                    // mapping hook.
                    OnPropertyChanged("LogisticsTransferBoardID", oldValue, _logisticsTransferBoardID);
                }
            }
        }

        /// <summary>
        /// 分拨单号
        /// </summary>
        [ColumnMapping(Name = "LogisticsTransferBoardCode")]
        public string LogisticsTransferBoardCode
        {
            get { return _logisticsTransferBoardCode; }
            set
            {
                var oldValue = _logisticsTransferBoardCode;
                _logisticsTransferBoardCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("LogisticsTransferBoardCode", oldValue, _logisticsTransferBoardCode);
                    // Codes are compared ordinally; assigning an identical code again is silent.
                    OnMappingPropertyChanged("LogisticsTransferBoardCode", oldValue, _logisticsTransferBoardCode);
                }
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [ColumnMapping(Name = "WarehouseID")]
        public int? WarehouseID
        {
            get { return _warehouseID; }
            set
            {
                var oldValue = _warehouseID;
                _warehouseID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehouseID", oldValue, _warehouseID);
                    OnMappingPropertyChanged("WarehouseID", oldValue, _warehouseID);
                }
            }
        }

        /// <summary>
        /// 状态：0 未关闭，1 已关闭
        /// </summary>
        [ColumnMapping(Name = "StatusFlag")]
        public short? StatusFlag
        {
            get { return _statusFlag; }
            set
            {
                var oldValue = _statusFlag;
                _statusFlag = value;
                // short? is compared by value: going from 0 to 1 notifies, and assigning 1 again
                // does not. Values other than 0 and 1 are not rejected.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StatusFlag", oldValue, _statusFlag);
                    OnMappingPropertyChanged("StatusFlag", oldValue, _statusFlag);
                }
            }
        }

        /// <summary>
        /// 重量
        /// </summary>
        [ColumnMapping(Name = "Weight")]
        public decimal? Weight
        {
            get { return _weight; }
            set
            {
                var oldValue = _weight;
                _weight = value;
                // decimal equality ignores scale. Replacing 1.5 with 1.50 still stores 1.50,
                // because the assignment comes first, but it raises no notification. No unit is
                // fixed here.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("Weight", oldValue, _weight);
                    OnMappingPropertyChanged("Weight", oldValue, _weight);
                }
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            set
            {
                var oldValue = _createTime;
                _createTime = value;
                // Equality compares ticks and ignores DateTimeKind. No time is filled in
                // automatically.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateTime", oldValue, _createTime);
                    OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
                }
            }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CreateUser", oldValue, _createUser);
                    OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
                }
            }
        }

        /// <summary>
        /// 关闭时间
        /// </summary>
        [ColumnMapping(Name = "CompleteTime")]
        public DateTime? CompleteTime
        {
            get { return _completeTime; }
            set
            {
                var oldValue = _completeTime;
                _completeTime = value;
                // Kept independently of StatusFlag: setting it does not close the board, and
                // setting StatusFlag to 1 neither fills nor clears it.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CompleteTime", oldValue, _completeTime);
                    OnMappingPropertyChanged("CompleteTime", oldValue, _completeTime);
                }
            }
        }

        /// <summary>
        /// 关闭人
        /// </summary>
        [ColumnMapping(Name = "CompleteUser")]
        public int? CompleteUser
        {
            get { return _completeUser; }
            set
            {
                var oldValue = _completeUser;
                _completeUser = value;
                // Null always notifies, so clearing a value that is already empty still raises
                // both events.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("CompleteUser", oldValue, _completeUser);
                    OnMappingPropertyChanged("CompleteUser", oldValue, _completeUser);
                }
            }
        }
    }
}
