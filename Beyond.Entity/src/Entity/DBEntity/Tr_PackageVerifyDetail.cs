/*
 * Maps one row of the Tr_PackageVerifyDetail table, which carries a PackageVerifyId of the same
 * int? type as Tr_PackageVerify.Id, plus a transport order code, a domestic delivery code and
 * audit columns. Every setter stores first, trimming the two codes through SubStr(50), then skips
 * notification only when a non-null value equals the old one. Otherwise it raises
 * OnPropertyChanged and, for each column except Id, OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 包裹验收明细表(Model-DBTABLE-实体类)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_PackageVerifyDetail", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_PackageVerifyDetail : BaseEntity
    {
        private int? _id;
        /// <summary>
        /// Holds the verify id as int?; nothing in this class checks that a matching verify row
        /// exists, and null is stored and reported like any other value.
        /// </summary>
        private int? _packageVerifyId;
        private string _transportOrderCode;
        private string _domesticDeliveryCode;
        private DateTime? _createTime;
        private int? _createUser;
        private DateTime? _updateTime;
        private int? _updateUser;
        private DateTime? _deleteTime;
        private int? _deleteUser;
        /// <summary>
        /// 主键
        /// </summary>
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            set
            {
                var oldValue = _id;
                _id = value;
                // A repeated non-null key is silent; a null key always passes this check and
                // raises the event.
                if (value != null && value.Equals(oldValue)) return;
                // The key reports only through OnPropertyChanged; every other column also raises
                // the mapping event.
                OnPropertyChanged("Id", oldValue, _id);
            }
        }
        /// <summary>
        /// 包裹验收的 ID
        /// </summary>
        [ColumnMapping(Name = "PackageVerifyId")]
        public int? PackageVerifyId
        {
            get { return _packageVerifyId; }
            set
            {
                var oldValue = _packageVerifyId;
                _packageVerifyId = value;
                if (value != null && value.Equals(oldValue)) return;
                // Moving a detail from verify 4 to verify 9 raises both events with (4, 9);
                // assigning 9 again raises nothing.
                OnPropertyChanged("PackageVerifyId", oldValue, _packageVerifyId);
                OnMappingPropertyChanged("PackageVerifyId", oldValue, _packageVerifyId);
            }
        }
        /// <summary>
        /// 运输单号
        /// </summary>
        [ColumnMapping(Name = "TransportOrderCode")]
        public string TransportOrderCode
        {
            get { return _transportOrderCode; }
            set
            {
                var oldValue = _transportOrderCode;
                // The field gets the SubStr(50) result, so what the getter returns comes from
                // SubStr, not necessarily the exact input.
                _transportOrderCode = value.SubStr(50);
                // Because the raw input is compared with the processed old value, a string that
                // SubStr alters never matches and both events fire on every repeat.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
                OnMappingPropertyChanged("TransportOrderCode", oldValue, _transportOrderCode);
            }
        }
        /// <summary>
        /// 国内快递单号
        /// </summary>
        [ColumnMapping(Name = "DomesticDeliveryCode")]
        public string DomesticDeliveryCode
        {
            get { return _domesticDeliveryCode; }
            set
            {
                var oldValue = _domesticDeliveryCode;
                // Same limit of 50 as TransportOrderCode; the two codes are stored independently
                // and neither is required when the other is set.
                _domesticDeliveryCode = value.SubStr(50);
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
                OnMappingPropertyChanged("DomesticDeliveryCode", oldValue, _domesticDeliveryCode);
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
                // Reassigning the same CreateTime instant is silent; a different instant, or null,
                // raises both events.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateTime", oldValue, _createTime);
                OnMappingPropertyChanged("CreateTime", oldValue, _createTime);
            }
        }
        /// <summary>
        /// 创建人：创建人
        /// </summary>
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set
            {
                var oldValue = _createUser;
                _createUser = value;
                // 0 and null are distinct int? values, so switching between them counts as a
                // change.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("CreateUser", oldValue, _createUser);
                OnMappingPropertyChanged("CreateUser", oldValue, _createUser);
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            get { return _updateTime; }
            set
            {
                var oldValue = _updateTime;
                _updateTime = value;
                // UpdateTime is only changed when a caller assigns it; this class never stamps it
                // on other edits.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UpdateTime", oldValue, _updateTime);
                OnMappingPropertyChanged("UpdateTime", oldValue, _updateTime);
            }
        }
        /// <summary>
        /// 更新人
        /// </summary>
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            get { return _updateUser; }
            set
            {
                var oldValue = _updateUser;
                _updateUser = value;
                // Setting UpdateUser does not require UpdateTime to change alongside it.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("UpdateUser", oldValue, _updateUser);
                OnMappingPropertyChanged("UpdateUser", oldValue, _updateUser);
            }
        }
        /// <summary>
        /// 删除时间
        /// </summary>
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            set
            {
                var oldValue = _deleteTime;
                _deleteTime = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
                // DeleteTime set to null always raises both events, whatever the old value was.
                OnMappingPropertyChanged("DeleteTime", oldValue, _deleteTime);
            }
        }
        /// <summary>
        /// 删除人
        /// </summary>
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set
            {
                var oldValue = _deleteUser;
                _deleteUser = value;
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                // Final column; the two events follow the same order and arguments as every mapped
                // column above.
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
            }
        }
    }
}
