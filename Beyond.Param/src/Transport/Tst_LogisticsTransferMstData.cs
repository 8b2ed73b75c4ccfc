/*
 * Wraps two inputs, a condition string and a product count, that map to the stored procedure named
 * in the class attribute, and extends SPPagingEntity. Each setter saves the old value, assigns the
 * new one and then reports the property name with the old and new values through
 * OnMappingPropertyChanged. The count is a string, so no numeric parsing or range check happens
 * here.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.Param.Transport
{
    /// <summary>
    ///物流分拣单数据 
    /// </summary>    
    [Serializable]
    [StoredProcedureMappingAttribute(Name = "Tst_LogisticsTransferMstData")]
    public class Tst_LogisticsTransferMstData : SPPagingEntity 
    {
        /// <summary>
        /// condition
        /// </summary>
        private string _where;
        /// <summary>
        /// 商品数量
        /// </summary>
        private string  _productcount;
        /// <summary>
        /// Where
        /// </summary>
        public string Where
        {
            get { return this._where; }
            set
            {
                // The old value must be taken before the assignment, or the change report would
                // carry the new value twice.
                var oldValue = _where;
                this._where = value;
                this.OnMappingPropertyChanged("Where", oldValue, this._where);
            }
        }
        /// <summary>
        /// ProductCount
        /// </summary>
        public string  ProductCount
        {
            get { return this._productcount; }
            set
            {
                var oldValue = _productcount;
                this._productcount = value;
                this.OnMappingPropertyChanged("ProductCount", oldValue, this._productcount);
            }
        }
    }
}
