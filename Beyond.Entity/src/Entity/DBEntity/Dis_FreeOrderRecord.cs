/*
 * Holds one row of Dis_FreeOrderRecord in nullable backing fields behind mapped properties: user,
 * warehouse, product channel and freight type ids, a Remark, audit columns, and two int? columns
 * named Num and UserNum. Setters assign first, then raise OnPropertyChanged and, for all columns
 * but Id, OnMappingPropertyChanged when the input is null or unequal to the old value. Remark is
 * stored through SubStr(500).
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Hqew.DMSFrame.Utils.Extensions;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// The class is mapped to Dis_FreeOrderRecord with primary key Id and default order Id
    /// descending. The constructor sets nothing, so all fields start null.
    /// </summary>
    [Serializable]
    [TableMapping(Name = "Dis_FreeOrderRecord", PrimaryKey = "Id", DefaultOrderBy = " Id Desc")]
    public class Dis_FreeOrderRecord : BaseEntity
    {
        #region 成员变量
        private int? _id;
        /// <summary>
        /// The four id fields are plain nullable ints, and this class does not check that they
        /// refer to existing rows.
        /// </summary>
        private int? _userId;
        private int? _wareHouseId;
        private int? _productChannelId;
        private int? _freightTypeId;
        /// <summary>
        /// 描述
        /// </summary>
        private string _remark;
        private DateTime? _createTime;
        private int? _createUser;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        /// <summary>
        /// Num and UserNum are separate int? fields; nothing here bounds them or relates one to the
        /// other.
        /// </summary>
        private int? _num;
        private int? _userNum;
        #endregion
        #region 构造函数
        /// <summary>
        /// 类[Dis_FreeOrderRecord]构造函数
        /// </summary>
        public Dis_FreeOrderRecord()
        {
        }
        #endregion
        #region 属性
        [ColumnMapping(Name = "Id", AutoIncrement = true)]
        public int? Id
        {
            get { return _id; }
            // Id raises only OnPropertyChanged. As the AutoIncrement key it skips
            // OnMappingPropertyChanged, unlike every other column in this class.
            set { object oldValue=_id; _id=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Id",oldValue,_id);} }
        }
        [ColumnMapping(Name = "UserId")]
        public int? UserId
        {
            get { return _userId; }
            // An equal non-null value, such as 42 over 42, raises no event, while 42 to 43 raises
            // both events with old 42 and new 43.
            set { object oldValue=_userId; _userId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("UserId",oldValue,_userId);OnMappingPropertyChanged("UserId",oldValue,_userId);} }
        }
        [ColumnMapping(Name = "WareHouseId")]
        public int? WareHouseId
        {
            get { return _wareHouseId; }
            set { object oldValue=_wareHouseId; _wareHouseId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("WareHouseId",oldValue,_wareHouseId);OnMappingPropertyChanged("WareHouseId",oldValue,_wareHouseId);} }
        }
        [ColumnMapping(Name = "ProductChannelId")]
        public int? ProductChannelId
        {
            get { return _productChannelId; }
            set { object oldValue=_productChannelId; _productChannelId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("ProductChannelId",oldValue,_productChannelId);OnMappingPropertyChanged("ProductChannelId",oldValue,_productChannelId);} }
        }
        [ColumnMapping(Name = "FreightTypeId")]
        public int? FreightTypeId
        {
            get { return _freightTypeId; }
            set { object oldValue=_freightTypeId; _freightTypeId=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("FreightTypeId",oldValue,_freightTypeId);OnMappingPropertyChanged("FreightTypeId",oldValue,_freightTypeId);} }
        }
        /// <summary>
        /// 描述
        /// </summary>
        [ColumnMapping(Name = "Remark")]
        public string Remark
        {
            get { return _remark; }
            // The events carry the text after SubStr(500), but the change test compares the raw
            // input with the old field.
            set { object oldValue=_remark; _remark=value.SubStr(500);if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Remark",oldValue,_remark);OnMappingPropertyChanged("Remark",oldValue,_remark);} }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            get { return _createTime; }
            // CreateTime gets no default and stays null until a caller sets it.
            set { object oldValue=_createTime; _createTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateTime",oldValue,_createTime);OnMappingPropertyChanged("CreateTime",oldValue,_createTime);} }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            get { return _createUser; }
            set { object oldValue=_createUser; _createUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("CreateUser",oldValue,_createUser);OnMappingPropertyChanged("CreateUser",oldValue,_createUser);} }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            get { return _deleteUser; }
            set { object oldValue=_deleteUser; _deleteUser=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteUser",oldValue,_deleteUser);OnMappingPropertyChanged("DeleteUser",oldValue,_deleteUser);} }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            get { return _deleteTime; }
            // DeleteTime and DeleteUser are independent, so setting one leaves the other
            // unchanged.
            set { object oldValue=_deleteTime; _deleteTime=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("DeleteTime",oldValue,_deleteTime);OnMappingPropertyChanged("DeleteTime",oldValue,_deleteTime);} }
        }
        [ColumnMapping(Name = "Num")]
        public int? Num
        {
            get { return _num; }
            // Assigning null to Num raises both events every time, even over a null field, because
            // the null test comes first.
            set { object oldValue=_num; _num=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("Num",oldValue,_num);OnMappingPropertyChanged("Num",oldValue,_num);} }
        }
        [ColumnMapping(Name = "UserNum")]
        public int? UserNum
        {
            get { return _userNum; }
            // UserNum is not compared with Num. Any int, including zero or a negative number, is
            // stored and reported.
            set { object oldValue=_userNum; _userNum=value;if(value==null||value.Equals(oldValue)==false){OnPropertyChanged("UserNum",oldValue,_userNum);OnMappingPropertyChanged("UserNum",oldValue,_userNum);} }
        }
        #endregion
    }
}
