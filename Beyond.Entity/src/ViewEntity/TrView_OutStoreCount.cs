/*
 * Carries one row of the TrView_OutStoreCount view with three nullable numeric values, each kept
 * in a private field and exposed unchanged through a property.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.ViewEntity
{
    /// <summary>
    /// TrView_OutStoreCount实体对象类 
    /// </summary>
    [TableMapping(Name = "TrView_OutStoreCount")]
    [Serializable]
    public class TrView_OutStoreCount : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region 字段声明
        private Nullable<int> _createUser;
        private Nullable<long> _transportOrderID;
        private Nullable<int> _warehouseID;
        #endregion

        #region 属性模型
        public Nullable<int> CreateUser
        {
            get { return _createUser; }
            set { _createUser = value; }
        }
        /// <summary>
        /// All three values are nullable, so null means no value was set or loaded; read Value only
        /// after checking HasValue.
        /// </summary>
        public Nullable<long> TransportOrderID
        {
            get { return _transportOrderID; }
            set { _transportOrderID = value; }
        }
        public Nullable<int> WarehouseID
        {
            get { return _warehouseID; }
            set { _warehouseID = value; }
        }
        #endregion
    }
}
