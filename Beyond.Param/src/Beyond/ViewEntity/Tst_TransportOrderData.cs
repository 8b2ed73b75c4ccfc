/*
 * Holds two string values, a query condition and a product count, for the stored procedure named
 * in the class attribute, and extends SPPagingEntity. Each setter keeps the previous value, stores
 * the new one and then passes the property name with both values to the inherited
 * OnMappingPropertyChanged. The count is held as a string, so nothing here parses it or checks its
 * range.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    /// <summary>
    ///运输订单视图    
    /// </summary>    
    [Serializable]
    [StoredProcedureMappingAttribute(Name = "Tst_TransportOrderData")]
    public class Tst_TransportOrderData : SPPagingEntity 
    {
        /// <summary>
        /// 私有变量，查询条件
        /// </summary>
        private string _where;
        /// <summary>
        /// 私有变量，商品数量
        /// </summary>
        private string _productcount;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string Where
        {
            get { return this._where; }
            set
            {
                // The old value is read before the assignment; reading _where afterwards would
                // report the new value as both old and new.
                var oldValue = _where;
                this._where = value;
                this.OnMappingPropertyChanged("Where", oldValue, this._where);
            }
        }
        /// <summary>
        /// 商品数量
        /// </summary>
        public string ProductCount
        {
            get { return this._productcount; }
            set
            {
                // The same capture-then-assign order as in Where, so the change report carries the
                // true previous count.
                var oldValue = _productcount;
                this._productcount = value;
                this.OnMappingPropertyChanged("ProductCount", oldValue, this._productcount);
            }
        }
}}
