/*
 * Checks that a scanned number belongs to the PelviRix account and, if it does, returns Japan Post
 * label data for it as JSON. GetPrintData first resolves the input to one transport-from record.
 * It then compares that record's user code with the configured PelviRix user code. Finally it
 * passes the record's transport order code to PrintReport.GetJpPostExcel and copies the error text
 * and JSON into a RuesltParam.
 */
using Beyond.Business.Cache;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common.EPostJp;
using Beyond.Param.Enum;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Common;
using System.Linq;
using Newtonsoft.Json;
using QUADARIO.EntityDto;

namespace Beyond.Business.CommonBll
{
    /// <summary>
    /// PelviRixPrint
    /// </summary>
    public class PelviRixPrint : BaseBLL
    {
        /// <summary>
        /// PelviRixPrint
        /// </summary>
        public PelviRixPrint()
        {
        }

        /// <summary>
        /// PelviRix订单(国外快递单号或转运单号)的日邮面单数据:订单须属于PelviRix用户(Sys_KeyValueCommon PelviRixData/UserCode),
        /// 成功时StrOut为EPostJpParam的JSON
        /// </summary>
        public RuesltParam GetPrintData(string inputNumber)
        {
            var result = new RuesltParam { BoolOut = false };
            if (string.IsNullOrEmpty(inputNumber))
            {
                result.ErrMsg = "参数不能为空";
                return result;
            }
            inputNumber = inputNumber.Trim();
            // The input may be either the overseas express number or the transport order code.
            // Records with DeleteUser other than 0, or with StatusFlag -3, are ignored.
            var from = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => (a.OSDeliveryCode == inputNumber || a.TransportOrderCode == inputNumber) && a.DeleteUser == 0 && a.StatusFlag != -3));
            if (from == null || string.IsNullOrEmpty(from.TransportOrderCode))
            {
                result.ErrMsg = "没有需要打印的订单";
                return result;
            }
            var userCode = CacheManager.GetPelviRixKeyValueCommon().Where(a => a.Key == "UserCode").Select(a => a.Value).FirstOrDefault();
            // If no user code is configured, every order is rejected. The comparison ignores case,
            // so "abc" matches "ABC".
            if (string.IsNullOrEmpty(userCode) || !string.Equals(userCode, from.UserCode, System.StringComparison.OrdinalIgnoreCase))
            {
                result.ErrMsg = "该订单不属于PelviRix";
                return result;
            }
            EPostJpParam data = new PrintReport().GetJpPostExcel(from.TransportOrderCode);
            result.ErrMsg = data.ErrMsg;
            // Success depends only on the report's error text. An empty ErrMsg gives BoolOut true
            // and puts the whole serialized EPostJpParam into StrOut; otherwise StrOut is "".
            result.BoolOut = string.IsNullOrEmpty(data.ErrMsg);
            result.StrOut = result.BoolOut ? JsonConvert.SerializeObject(data) : "";
            return result;
        }
    }
}
