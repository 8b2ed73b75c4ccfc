using System;

namespace Beyond.Param.Request.Acs
{
    /// <summary>
    /// acs推送访问参数
    /// </summary>  
    [Serializable]
    public class NewShippingCodeRequest
    {
        /// <summary>
        /// X物流单号
        /// </summary> 
        public string fpxShippingNo
        {
            // Carries both shipping numbers; lowercase names become the serialized field names, so
            // renaming changes the payload.
            get;
            set;
        }

        /// <summary>
        /// M物流单号
        /// </summary> 
        public string shippingNo
        {
            get;
            set;
        }

        /// <summary>
        /// 第三方物流配送商
        /// </summary> 
        public string lastMileProviderCode
        {
            get;
            set;
        }
    }
}
