/*
 * Maps one row of the Tr_PackageVerify table to an entity holding a package number, an integer
 * result code and create, update and delete audit columns. Every setter stores the new value
 * (PackageNo through SubStr(200)) before a guard that skips notification only for a non-null value
 * equal to the old one. Otherwise it raises OnPropertyChanged and, for every column except Id,
 * OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 包裹验收表(Model-DBTABLE-实体类)
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Tr_PackageVerify", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Tr_PackageVerify : BaseEntity
    {
        /// <summary>
        /// Backs the auto-increment key Id; nothing in this class fills it in.
        /// </summary>
        private int? _id;
        private string _packageNo;
        private int? _verifyResult;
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
                // Assigning 8 over 8 returns silently; 8 over null raises ("Id", null, 8); null
                // over anything, including null, raises.
                if (value != null && value.Equals(oldValue)) return;
                // Only this notification is raised for the key; the mapping event is left out for
                // Id alone.
                OnPropertyChanged("Id", oldValue, _id);
            }
        }
        /// <summary>
        /// 包裹号
        /// </summary>
        [ColumnMapping(Name = "PackageNo")]
        public string PackageNo
        {
            get { return _packageNo; }
            set
            {
                var oldValue = _packageNo;
                // The widest SubStr limit among these entities, 200, against 50 for the codes in
                // Tr_PackageVerifyDetail.
                _packageNo = value.SubStr(200);
                // The raw value is checked against the stored old value, so an input that SubStr
                // changes is reported again on every identical assignment.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("PackageNo", oldValue, _packageNo);
                OnMappingPropertyChanged("PackageNo", oldValue, _packageNo);
            }
        }
        /// <summary>
        /// 验收结果：0不一致 1一致
        /// </summary>
        [ColumnMapping(Name = "VerifyResult")]
        public int? VerifyResult
        {
            get { return _verifyResult; }
            set
            {
                var oldValue = _verifyResult;
                _verifyResult = value;
                // The setter stores any int or null; nothing here limits the value to the two
                // codes in the summary, so 2 or -1 is kept and reported like a valid result.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("VerifyResult", oldValue, _verifyResult);
                OnMappingPropertyChanged("VerifyResult", oldValue, _verifyResult);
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
                // Equal CreateTime instants are silent; any different instant, or null, raises
                // both events.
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
                // The creator id is compared as int?, so 0 and null are different values and
                // changing between them raises events.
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
                // UpdateTime is never stamped automatically here; a caller must assign it, and the
                // old time is then passed to both events.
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
                // UpdateUser is independent of UpdateTime, so setting one does not touch or
                // validate the other.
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
                // Assigning null to clear DeleteTime always raises both events, even when it was
                // already null.
                if (value != null && value.Equals(oldValue)) return;
                OnPropertyChanged("DeleteTime", oldValue, _deleteTime);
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
                // Last column of the row; the event order here is the same as for every mapped
                // column above.
                OnPropertyChanged("DeleteUser", oldValue, _deleteUser);
                OnMappingPropertyChanged("DeleteUser", oldValue, _deleteUser);
            }
        }
    }
}
