/*
 * Handles warehouse-7 channel checks and pushes shipping code changes to the ACS service.
 * IsWarehouseNo7 tests a channel code against a pipe-delimited list in the
 * WarehouseNo7/ChannelCode setting. PushAcsNewShippingCode posts the request as JSON to the
 * WarehouseNo7/updateUrl address and stores the exchange as a RequestLog. It writes start, end and
 * error entries to the track log and maps the reply's flag to a ResultMessage.
 */
using Beyond.Param.Request.Acs;
using Beyond.Param.Response.Acs;
using Newtonsoft.Json;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using System.Text.RegularExpressions;
using System;
using QUADARIO.EntityDto;

namespace Beyond.Business.CommonBll
{
    public class WarehouseNo7
    {
        public bool IsWarehouseNo7(string channelCode)
        {
            var keyValueCommon = Cache.CacheManager.GetKeyValueCommon("WarehouseNo7", "ChannelCode");
            if (keyValueCommon != null && !string.IsNullOrEmpty(keyValueCommon.Value))
            {
                // The lookarounds require a pipe on both sides of the code, so the setting must
                // start and end with a pipe. Example: with "|ABC|XYZ|", "xyz" matches, but "AB"
                // does not because the next character is C.
                var regex = new Regex(string.Format(@"(?<=\|){0}(?=\|)", channelCode), RegexOptions.IgnoreCase);
                return regex.IsMatch(keyValueCommon.Value);
            }
            // A missing or empty setting means no channel counts as warehouse 7.
            return false;
        }

        public QUADARIO.EntityDto.ResultMessage PushAcsNewShippingCode(NewShippingCodeRequest req)
        {
            var acsResponse = new AcsResponse();
            try
            {

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = req.fpxShippingNo,
                    Method = "PushAcsNewShippingCode",
                    Context = "推送acs换单----- start-----" + JsonConvert.SerializeObject(req),
                    Suffix = "PushAcsNewShippingCode",
                    IsNew = true
                });

                var host = Cache.CacheManager.GetKeyValueCommon("WarehouseNo7", "updateUrl");
                var url = host.Value;
                var json = JsonConvert.SerializeObject(req);

                var request = new RequestLog { EventType = "ACS", LogType = "Update", RequestContent = json, RequestTime = DateTime.Now };
                var httpGetAgent = new Business.Common.HttpHelperAgent5();
                var result = httpGetAgent.DoPost(url, json, "application/json");
                request.ResponseContent = result;
                request.ResponseTime = DateTime.Now;
                // The request log is saved before the reply is checked, so empty replies are
                // recorded too.
                new BaseBLL().Add(request);

                if (string.IsNullOrEmpty(result)) return new ResultMessage(ResultType.Error, "[ACS推面单变更信息时]响应为空");

                acsResponse = JsonConvert.DeserializeObject<AcsResponse>(result);

                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = req.fpxShippingNo,
                    Method = "PushAcsNewShippingCode",
                    Context = "推送acs换单----- end----- " + acsResponse.data,
                    Suffix = "PushAcsNewShippingCode",
                    IsNew = true
                });
                // The result is a success only when flag equals "Success", ignoring case. Any
                // other flag returns the service's message as an error.
                return string.Equals(acsResponse.flag, ResultType.Success.ToString(), StringComparison.CurrentCultureIgnoreCase) ? new ResultMessage(ResultType.Success, "成功") : new ResultMessage(ResultType.Error, acsResponse.message);
            }
            catch (Exception ex)
            {
                LogMonitor.InsertTrackLog(new TrackLogInfo
                {
                    OrderNo = req.fpxShippingNo,
                    Method = "PushAcsNewShippingCode",
                    Context = "推送acs换单异常 ：" + ex.Message,
                    Suffix = "PushAcsNewShippingCode",
                    IsNew = true
                });

                // Any exception ends here: for example, a missing updateUrl setting or a reply
                // that cannot be parsed. It is logged and becomes a null result instead of a
                // ResultMessage, so callers must handle null.
                return null;
            }
        }
    }
}
