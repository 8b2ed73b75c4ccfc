/*
 * Groups a user code with the list of outbound delivery codes that belong to that user.
 */
using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    public class UserOSdeliveryCodes
    {
         /// <summary>
       ///用戶编码
        /// </summary>
        public string userCode { get; set; }
         /// <summary>
        ///出库单号list
        /// </summary>
        public List<string> OsdeliveryCodeList { get; set; }

        
    }
}
