/*
 * Maps one Tst_WarehousingMain row, an inbound batch for a store code, and adds a Finish method.
 * Properties follow the shared setter: store the new value and raise OnPropertyChanged when it is
 * null or differs by Equals. Every property except the auto-increment key also raises
 * OnMappingPropertyChanged. Finish moves a batch from in progress to finished by writing
 * WarehousingMainFlag, VWarehouseID, FinishUser and FinishTime through those setters, so each
 * write raises its own notifications. It changes only the object's properties; nothing here saves
 * them.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 入库批次(按库位):WarehousingMainFlag 1 进行中,2 已完成
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tst_WarehousingMain", PrimaryKey = "WarehousingMainID", DefaultOrderBy = " WarehousingMainID Desc")]
    public class Tst_WarehousingMain : BaseEntity
    {
        /// <summary>
        /// All fields start null, so Finish on a freshly created batch returns false until
        /// WarehousingMainFlag is set to 1.
        /// </summary>
        private int? _warehousingMainID;
        private string _storeCode;
        private int? _warehousingMainFlag;
        private int? _deleteFlag;
        private int? _vWarehouseID;
        private int? _finishUser;
        private DateTime? _finishTime;

        /// <summary>
        /// ID
        /// </summary>
        [ColumnMapping(Name = "WarehousingMainID", AutoIncrement = true)]
        public int? WarehousingMainID
        {
            get { return _warehousingMainID; }
            set
            {
                var oldValue = _warehousingMainID;
                _warehousingMainID = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehousingMainID", oldValue, _warehousingMainID);
                }
            }
        }

        /// <summary>
        /// 库位(仓库代码)
        /// </summary>
        [ColumnMapping(Name = "StoreCode")]
        public string StoreCode
        {
            get { return _storeCode; }
            set
            {
                var oldValue = _storeCode;
                _storeCode = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("StoreCode", oldValue, _storeCode);
                    OnMappingPropertyChanged("StoreCode", oldValue, _storeCode);
                }
            }
        }

        /// <summary>
        /// 批次状态:1进行中,2已完成
        /// </summary>
        [ColumnMapping(Name = "WarehousingMainFlag")]
        public int? WarehousingMainFlag
        {
            get { return _warehousingMainFlag; }
            set
            {
                var oldValue = _warehousingMainFlag;
                _warehousingMainFlag = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("WarehousingMainFlag", oldValue, _warehousingMainFlag);
                    OnMappingPropertyChanged("WarehousingMainFlag", oldValue, _warehousingMainFlag);
                }
            }
        }

        /// <summary>
        /// 删除标记:1已删除
        /// </summary>
        [ColumnMapping(Name = "DeleteFlag")]
        public int? DeleteFlag
        {
            get { return _deleteFlag; }
            set
            {
                var oldValue = _deleteFlag;
                _deleteFlag = value;
                // Independent of WarehousingMainFlag; Finish does not read it.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("DeleteFlag", oldValue, _deleteFlag);
                    OnMappingPropertyChanged("DeleteFlag", oldValue, _deleteFlag);
                }
            }
        }

        /// <summary>
        /// 完成时的仓库ID
        /// </summary>
        [ColumnMapping(Name = "VWarehouseID")]
        public int? VWarehouseID
        {
            get { return _vWarehouseID; }
            set
            {
                var oldValue = _vWarehouseID;
                _vWarehouseID = value;
                // Filled by Finish with its warehouseID argument. It stays null while the batch is
                // open unless set directly.
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
                    OnMappingPropertyChanged("VWarehouseID", oldValue, _vWarehouseID);
                }
            }
        }

        /// <summary>
        /// 完成人
        /// </summary>
        [ColumnMapping(Name = "FinishUser")]
        public int? FinishUser
        {
            get { return _finishUser; }
            set
            {
                var oldValue = _finishUser;
                _finishUser = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("FinishUser", oldValue, _finishUser);
                    OnMappingPropertyChanged("FinishUser", oldValue, _finishUser);
                }
            }
        }

        /// <summary>
        /// 完成时间
        /// </summary>
        [ColumnMapping(Name = "FinishTime")]
        public DateTime? FinishTime
        {
            get { return _finishTime; }
            set
            {
                var oldValue = _finishTime;
                _finishTime = value;
                if (value == null || !value.Equals(oldValue))
                {
                    OnPropertyChanged("FinishTime", oldValue, _finishTime);
                    OnMappingPropertyChanged("FinishTime", oldValue, _finishTime);
                }
            }
        }

        /// <summary>
        /// 完成批次:只有进行中(1)的批次可以完成,记下仓库、完成人和时间并置为已完成(2);否则返回false,不改动
        /// </summary>
        public bool Finish(int warehouseID, int userID)
        {
            // The comparison is lifted, so a null flag is != 1. Null, 2 or any other value returns
            // false before anything is touched; for example, with flag 2, Finish(5, 42) returns
            // false and every field keeps its value.
            if (WarehousingMainFlag != 1) return false;
            // The flag is written first. Each following assignment goes through its setter and
            // raises its own notifications.
            WarehousingMainFlag = 2;
            VWarehouseID = warehouseID;
            FinishUser = userID;
            // DateTime.Now is local time with Kind Local. A second Finish call cannot overwrite
            // it, because the flag is then 2.
            FinishTime = DateTime.Now;
            // Example: with flag 1, Finish(5, 42) leaves flag 2, VWarehouseID 5, FinishUser 42 and
            // FinishTime set to now, and returns true.
            return true;
        }
    }
}
