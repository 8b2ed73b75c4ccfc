/*
 * Wraps a generic result list with a destination-country or product name, on top of the fields
 * RuesltParam supplies.
 */
using System.Collections.Generic;
using Beyond.Param.Common;

namespace Beyond.Param.Transport
{
    public class CountryAndProductData<T> : RuesltParam
    {
        /// <summary>
        /// 目的国名称或者报关产品名称
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// 结果集
        /// </summary>
        public List<T> ResultData { get; set; }
        
    }
}
