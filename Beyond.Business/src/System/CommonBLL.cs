/*
 * Static helpers used across business code. They cover a list intersection extension, a per-token
 * cache of platform records, queuing of charging and order-update jobs through PushToJobManager, a
 * box-volume setting with a default of 8000, recording of an issue, and an MD5 hex digest. The
 * public SendChargingData filters by member category and open issues, then hands off to a private
 * overload that checks payment flags and queues the job. Failed job pushes throw instead of
 * returning false.
 */
using Beyond.Business;
using Beyond.Business.Dapper;
using Beyond.Business.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QUADARIO.EntityDto;

namespace System
{
    public static class CommonBLL
    {
        /// <summary>
        /// listA中有的listB中也有等于listB
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="listA"></param>
        /// <param name="listB"></param>
        /// <returns></returns>
        public static List<T> CompareList<T>(this List<T> listA, List<T> listB)
        {
            List<T> retList = new List<T>();
            // Keeps the distinct items of listA that also occur in listB, in listA's order, using
            // default equality. Example: A=[1,2,2,3] and B=[2,3,4] give A.Except(B)=[1], then
            // A.Except([1])=[2,3].
            retList = listA.Except(listA.Except(listB)).ToList();
            return retList;
        }

        /// <summary>
        /// Entries are added on successful lookups and never removed in this class, so a changed
        /// platform record is not seen again while the process runs.
        /// </summary>
        private static readonly Dictionary<string, PlatformInfo> DicPlatformInfos = new Dictionary<string, PlatformInfo>();

        /// <summary>
        ///token查询平台信息
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static PlatformInfo GetPlatformInfo(string token)
        {
            // The lock also covers the database query, so concurrent lookups for different tokens
            // wait on each other. A null token throws from ContainsKey.
            lock (DicPlatformInfos)
            {
                if (DicPlatformInfos.ContainsKey(token))
                {
                    return DicPlatformInfos[token];
                }
                // Single quotes are doubled to keep the token inside the SQL literal. The WHERE
                // condition on a.PlatformID drops unmatched rows, so the LEFT JOIN acts as an
                // inner join.
                var psel = DbHelper.Get<PlatformInfo>(string.Format(@"SELECT  a.EMail ,a.UserCode , a.UserID ,a.NewUserCode ,b.PlatformID ,b.Token ,b.Name ,b.[Key] FROM dbo.Pla_Platform b WITH(NOLOCK)  LEFT JOIN  dbo.Mem_UserMst a WITH(nolock) ON a.PlatformID=b.PlatformID WHERE   a.PlatformID > 0   AND a.PlatformID = b.PlatformID  AND b.Token = '{0}'", token.Replace("'", "''")));
                if (psel != null)
                {
                    DicPlatformInfos[token] = psel;
                    return psel;
                }
            }
            // A token with no match is not cached, so every such call queries again.
            return null;
        }

        /// <summary>
        /// 下单或签出生成单子后发送计费指令：使用消息机制，异步处理
        /// </summary>
        /// <param name="fromMstId">操作对象内部订单号</param>
        /// <param name="issueType">异常类型</param>
        /// <param name="memCategory">1:B2B 2:B2C</param>
        /// <param name="payFlag"></param>
        /// <param name="memAutoPayFlag"></param>
        /// <param name="orderCode"></param>
        /// <param name="userId"></param>
        /// <param name="pushType"></param>
        /// <param name="recordFlag"></param>
        /// <returns></returns>
        public static bool SendChargingData(long fromMstId, int issueType, int memCategory, short payFlag, bool memAutoPayFlag, string orderCode, int userId, string recordFlag, string ip, string pushType = "OrderChargingOrder")
        {
            //1和2的计费，3的忽略
            if (memCategory == 1 || memCategory == 2)
            {
                //排除异常件
                bool hasIssue = false;
                // The issue count is looked up only for a positive issueType. Any existing issue
                // of that type stops charging.
                if (issueType > 0)
                {
                    //有异常件则不计费
                    hasIssue = new Tst_IssueBLL().GetIssueCount(issueType, fromMstId) > 0;
                }
                
                if (!hasIssue)
                {
                    return SendChargingData(payFlag, memAutoPayFlag, orderCode, userId, recordFlag, ip, pushType);
                }
                
            }
            // Categories other than 1 or 2, and orders with issues, return false with nothing
            // queued.
            return false;
        }
        /// <summary>
        /// 下单或签出生成单子后发送计费指令：使用消息机制，异步处理
        /// </summary>
        /// <param name="payFlag"></param>
        /// <param name="memAutoPayFlag"></param>
        /// <param name="orderCode"></param>
        /// <param name="userId"></param>
        /// <param name="pushType"></param>
        /// <param name="recordFlag"></param>
        /// <returns></returns>
        static bool SendChargingData(short payFlag, bool memAutoPayFlag, string orderCode, int userId, string recordFlag, string ip, string pushType = "OrderChargingOrder")
        {
            //产品提出，部分月结客户，不需要订单预预结就能进行计费处理
            //排除【未支付】、【线下支付】，且是【自动扣费】的，进行指令下发
            if (payFlag != -3
                && payFlag != -2
                && memAutoPayFlag == true
                && new Lorlaria.Business.Finance.Fin_OrderPayNewBLL().GetPayStatus(orderCode) == false
                )
            {

                //插入推送消息JOB
                DispatchDataParams paramsData = new DispatchDataParams()
                {
                    PushType = pushType,
                    KeyData = orderCode,
                    ParamsData = string.Format("{{\"TransportOrderCode\":\"{0}\",\"OperatorUserId\": {1},\"ClientIp\":\"{2}\"}}", orderCode, userId, ip),
                    PlanSendTime = DateTime.Now
                };

                ResultMessage result = PushToJobManager.PushMessageBatch(new List<DispatchDataParams> { paramsData }, false);
                if (result.Status != ResultType.Success)
                {
                    // A failed push throws with recordFlag in the message, so on this path the
                    // method either returns true or throws.
                    throw new Exception(string.Format("{1}-推送计费扣费指令-{0}", result.Message, recordFlag));
                }
                return result.Status == ResultType.Success;
            }
            // Any other combination of flags queues nothing and returns false.
            return false;
        }

        /// <summary>
        /// 获取材积重最大的值
        /// </summary>
        public static decimal GetBoxVolumeKey(List<Sys_KeyValueCommon> list = null)
        {
            const string key = "BoxVolumeKey";
            const string keyType = "BoxVolumeKeyType";
            // Only a null list triggers the cache read. An empty list skips it and yields the 8000
            // default.
            if (list ==null)
            {
                list = Beyond.Business.Cache.CacheManager.GetSysKeyValByAll(true);
            }
            if (list!=null && list.Any(x=>x.Key==key&&x.KType==keyType))
            {
                var item = list.Where(x => x.Key == key && x.KType == keyType).FirstOrDefault();
                // An empty value falls back to 8000. A non-numeric value makes Convert.ToDecimal
                // throw; parsing uses the current culture.
                return string.IsNullOrEmpty(item.Value) ? 8000 : Convert.ToDecimal(item.Value);
            }

            return 8000;
        }


        /// <summary>
        /// 油菜UPU 下单或签出生成单子后发送到菜鸟计费指令 
        /// </summary>
        /// <param name="osDeliveryCode"></param>
        /// <param name="trackingNumber"></param>
        /// <param name="eventSource"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        public static bool SendUpdateOrderInfoToPelviRix(string osDeliveryCode, string trackingNumber, string eventSource, string weight)
        {

            //插入推送消息JOB
            DispatchDataParams paramsData = new DispatchDataParams()
            {
                PushType = "PelviRixStore",
                KeyData = osDeliveryCode,
                ParamsData = JsonConvert.SerializeObject(new PelviRixLogisticsParams
                {
                    EventCode = "PELVIRIX_GLOBAL_SORTINGCENTER_ORDERINFOUPDATE_CALLBACK",
                    EventTime = DateTime.Now.AddSeconds(-10).ToString("yyyy-MM-dd HH:mm:ss"),
                    EventSource = eventSource,
                    TagCode = trackingNumber,
                    DeliveryCode = osDeliveryCode,
                    Remarks = weight,
                }),
                PlanSendTime = DateTime.Now
            };

            // The event time is stamped ten seconds before now. A failed push throws, so the
            // method returns true or throws.
            ResultMessage result = PushToJobManager.PushMessageBatch(new List<DispatchDataParams> { paramsData }, false);
            if (result.Status != ResultType.Success)
            {
                throw new System.Exception(string.Format("向菜鸟推送派送单号-{0}", result.Message));
            }
            return result.Status == ResultType.Success;
        }

        public static Beyond.Param.Common.RuesltParam SignIssue(TR_TransportFromMst mstEntity, int userId)
        {
            var issueKind = new Tst_IssueKindBLL().GetIssueTypeByType("OtherIssue");
            Beyond.Param.Common.RuesltParam resultEntity = new Beyond.Param.Common.RuesltParam();
            // Every return path leaves IntOut at -999, so callers tell outcomes apart only by
            // ErrMsg. No weight is checked here; the method only records the issue.
            resultEntity.IntOut = -999;
            if (issueKind == null)
            {
                resultEntity.ErrMsg = "系统异常，找不到问题类型配置【OtherIssue】，请联系IT处理";
                return resultEntity; ;
            }
            // Remark is set on the loaded issue kind before AddIssueByType, so it goes in with the
            // issue.
            issueKind.Remark = "菜鸟UPU重量低于10g时，标记为问题件。";
            bool b = new Tst_IssueBLL().AddIssueByType(mstEntity, issueKind, userId);

            if (!b)
            {
                resultEntity.ErrMsg = "菜鸟UPU重量低于10g时，标记为问题件失败。";
                return resultEntity;
            }
            resultEntity.ErrMsg = "菜鸟UPU重量低于10g时，标记为问题件。 禁止出库。";
            return resultEntity;
        }

        /// <summary>
        /// 获得字符串的MD5值
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string getMD5String(string text)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Encoding.Default is the machine's code page on .NET Framework, so non-ASCII text may
            // hash differently across machines. A null text throws.
            byte[] bytes = Encoding.Default.GetBytes(text);
            byte[] md5bytes = md5.ComputeHash(bytes);
            string strchineswege = null;
            foreach (byte b in md5bytes)
            {
                // Each byte becomes two lowercase hex digits, giving 32 characters. Empty text
                // still hashes to a full digest.
                strchineswege += b.ToString("x2");
            }
            return strchineswege;
        }



    }
}
