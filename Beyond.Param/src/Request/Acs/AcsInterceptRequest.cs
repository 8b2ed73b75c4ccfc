using System;

namespace Beyond.Param.Request.Acs
{
    /// <summary>
    /// acs预拦截对象
    /// </summary>  
    [Serializable]
    public class AcsInterceptRequest
    {
        /// <summary>
        /// X物流单号
        /// </summary> 
        public string shippingNo
        {
            // Lowercase property names are what a default serializer emits; renaming them changes
            // the request fields.
            get;
            set;
        }

        /// <summary>
        /// 订单类型
        /// </summary> 
        public string orderType
        {
            get;
            set;
        }

        /// <summary>
        /// 业务编号
        /// </summary> 
        public string orderCode
        {
            get;
            set;
        }
        /// <summary>
        /// 目的仓库 
        /// </summary>
        public string warehouseCode
        {
            // All fields are optional strings; nothing here requires warehouseCode or any other
            // value.
            get;
            set;
        }


        /// <summary>
        /// 备 注 
        /// </summary>
        public string remark
        {
            get;
            set;
        }
    }
}
