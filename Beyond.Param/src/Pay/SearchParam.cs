using System;
using System.Collections.Generic;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Pay
{
    /// <summary>
    /// Paged search filter for payment methods.
    /// </summary>
    public class SearchParam : PagingEntity
    {
        /// <summary>
        /// StatusFlag
        /// </summary>
        private Int16 _statusFlag = 0;
        /// <summary>
        /// //支付类型
        /// </summary>
        private int? _payType = null;
        /// <summary>
        ///0外网支付 1内网支付
        /// </summary>
        private int _typeFlag = 0;
        /// <summary>
        ///PayID
        /// </summary>
        private int _payID = 0;
        /// <summary>
        ///PayIDList
        /// </summary>
        private List<int> _payIDList = null;
        /// <summary>
        ///Visiable
        /// </summary>
        private Int16 _visiable=0;
        /// <summary>
        ///PayName
        /// </summary>
        private string _payName = null;

        /// <summary>
        /// StatusFlag
        /// </summary>
        public Int16 StatusFlag
        {
            get { return _statusFlag; }
            set { _statusFlag = value; }
        }
        /// <summary>
        ///支付类型
        /// </summary>
        public int? PayType
        {
            // Nullable, unlike TypeFlag and PayID, so null here can mean no filter on payment
            // type.
            get { return _payType; }
            set { _payType = value; }
        }
       	/// <summary>
		///0外网支付 1内网支付
		/// </summary>
        public int TypeFlag
        {
            // 0 selects external payment and 1 internal, per the field comment; 0 is also the
            // default.
            get { return _typeFlag; }
            set { _typeFlag = value; }
        }
        /// <summary>
        ///PayID
        /// </summary>
        public int PayID
        {
            get { return _payID; }
            set { _payID = value; }
        }
        /// <summary>
        ///PayIDList
        /// </summary>
        public List<int> PayIDList
        {
            // Null by default, separate from the single PayID, so readers must null-check before
            // use.
            get { return _payIDList; }
            set { _payIDList = value; }
        }
       	/// <summary>
		///0启用 1停用 \2内网支付
		/// </summary>
        public Int16 Visiable
        {
            // Documented values are 0 enabled, 1 disabled and 2 internal; the default 0 equals
            // enabled.
            get { return _visiable; }
            set { _visiable = value; }
        }
        /// <summary>
        ///PayName
        /// </summary>
        public string PayName
        {
            get { return _payName; }
            set { _payName = value; }
        }
    }
}
