/*
 * Carries a parcel number and a string user id, with User_ID as an integer view that re-parses
 * UserID on each read.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Beyond.Param.Response.Common
{
    [Serializable]
    [DataContract]
    public class ReinforceCompleteCondition
    {
        #region 属性
        /// <summary>
        /// 包裹号
        /// </summary>
        [DataMember]
        [Description("包裹号")]
        public string HawbCode { get; set; }

        /// <summary>
        /// 用户id
        /// </summary>
        [DataMember]
        [Description("用户ID")]
        public string UserID { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int User_ID
        {
            get
            {
                var userid = 0;
                // Any text Int32.TryParse rejects, including null, makes the getter throw; because
                // User_ID has no DataMember, it is left out of data-contract serialization.
                if (!int.TryParse(UserID, out userid))
                {
                    throw new Exception("UserID必需为大于0的数字！");
                }
                return userid;
            }
        }
        #endregion

    }
}
