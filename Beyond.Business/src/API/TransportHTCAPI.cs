/*
 * Serves transfer-centre API calls over transport forms and logistics traces, using the data
 * access methods inherited from BaseBLL. Trace lookups go to Tst_LogisticsTransferTraceBLL.
 * GetTraceByCodeSTemp keeps each delivery code's trace as JSON in a Tst_TransferLogisticsTrack row
 * and refetches it once that row is 12 hours old. MergeBoxAPI cancels the existing merges of the
 * forms carrying an external code, then force-merges them. FinishKeyAPI sets FinishKey on the
 * forms with that code.
 */
#region << using >>
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using System;
using System.Linq;
using Beyond.Param.Common;
using System.Collections.Generic;
using Newtonsoft.Json;
using Beyond.Entity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param;
using Beyond.Entity.Transport;
using Beyond.Business.Transport;
using BeyondV3.Utility;
#endregion

namespace Beyond.Business.API
{
    /// <summary>
    /// <para>描述: 中转中心API。 </para>
    /// <para>日期：2017-9-22。</para>
    /// <para>文档号：DM-TR-v5.0-SD(HERTZ系统详细设计）。</para>
    /// </summary>
    public partial class TransportHTCAPI : BaseBLL
    {

        /// <summary>
        /// 测试
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public String TestMethod(object obj)
        {
            // Reads the DomainURL value under the WebServices node of the configuration and trims
            // it.
            string result = ConfigHelper.SelectSingleNode("DomainURL", "WebServices").Trim();
            return result;
        }
        #region << 展示物流轨迹 -GetTranceForAPI >>
        /// <summary>
        /// <para>功        能： 获得物流轨迹。 </para>
        /// <para> 修改日期：2016-12-26。</para>
        /// <para>文  档  号：DM-TR-v5.0-SD(HERTZ系统详细设计）</para>
        /// </summary>
        public List< TransferTraceView > GetTranceForAPI(string code)
        {
            // A null or empty code yields null, not an empty list, so callers must check for null.
            if (string.IsNullOrEmpty(code))
                return null;
            List<TransferTraceView> result = new List<TransferTraceView>();
            Tst_LogisticsTransferTraceBLL bll = new Tst_LogisticsTransferTraceBLL();
            result = bll.GetTranceForAPI(code);
            return result;
        }
        #endregion


        /// <summary>
        /// 中转中轨迹
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public List<TransferTraceView> GetTraceByCodeSTemp(string code)
        {
            // Commas are stripped before use, so "AB,12" becomes "AB12", and that stripped value
            // is both the cache key and the query argument. The code must not be null here.
            code = code.Replace(",", "");
            var track = Get<Tst_TransferLogisticsTrack>(new WhereClip<Tst_TransferLogisticsTrack>(a => a.DeliveryCode == code));
            if (track != null)
            {
                // The stored trace is stale once UpdateTime is 12 or more hours old. For example,
                // a row updated at 08:00 is refetched by a call at 21:00, while a call at 19:00
                // still returns the stored JSON.
                if (track.UpdateTime <= DateTime.Now.AddHours(-12))
                {
                    var transferTraceMsg = new Tst_LogisticsTransferTraceBLL().GetTraceByCodeS(code);
                    track.DeliveryCode = code;
                    track.LogisticsTrackMsg = JsonConvert.SerializeObject(transferTraceMsg);
                    track.CreateTime = DateTime.Now;
                    track.UpdateTime = DateTime.Now;
                    track.IsFinish = false;
                    // The existing row is overwritten by TrackID, and CreateTime is reset along
                    // with UpdateTime.
                    Edit(track, new WhereClip<Tst_TransferLogisticsTrack>(a => a.TrackID == track.TrackID));
                    return transferTraceMsg;
                }
                else
                    return JsonConvert.DeserializeObject<List<TransferTraceView>>(track.LogisticsTrackMsg);
            }
            else
            {
                // With no stored row, the trace is fetched, saved as a new row and returned.
                var transferTraceMsg = new Tst_LogisticsTransferTraceBLL().GetTraceByCodeS(code);
                track = new Tst_TransferLogisticsTrack();
                track.DeliveryCode = code;
                track.LogisticsTrackMsg = JsonConvert.SerializeObject(transferTraceMsg);
                track.CreateTime = DateTime.Now;
                track.UpdateTime = DateTime.Now;
                track.IsFinish = false;
                Add(track);
                return transferTraceMsg;
            }
        }


        /// <summary>
        /// 合箱(支持上传箱单+海关单)
        /// </summary>
        public bool MergeBoxAPI(string code)
        {
            // Only forms that are not deleted (DeleteUser 0) and whose StatusFlag is not -3 are
            // merged.
            var forms = GetList<TR_TransportFromMst>(0,null, new WhereClip<TR_TransportFromMst>(a => a.ExternalCode == code && a.DeleteUser == 0 && a.StatusFlag != -3), null);
            if (forms == null || forms.Count() == 0)
                return false;
            // If any such form has no ForeignWarehouseInUser yet, the method reports true without
            // merging.
            int count = GetCount<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.ExternalCode == code && a.DeleteUser == 0 && a.ForeignWarehouseInUser == 0 && a.StatusFlag != -3));
            if (count > 0)
                return true;
            string ids = "";
            foreach (var model in forms)
            {
                // IDs are comma-joined, so forms 5 and 9 give "5,9,", and the trailing comma is
                // removed below.
                ids += model.TransportFormMstID + ",";
                // The previous merge of each form's order is cancelled before the forced merge.
                new TransportNew.TR_TransportOrderBLL().CancelMerger(model.TransportOrderCode);
            }
            if (ids.Length > 0)
                ids = ids.Remove(ids.Length - 1, 1);
            Params par = new Params();
            par.StrIn = "";
            // The merge receives the ID list in StrIn2 with StrIn empty, and its BoolOut is
            // returned.
            par.StrIn2 = ids;
            var result = new TransportNew.TR_TransportOrderBLL().ForceMergeBox(par);
            return result.BoolOut;
        }


        /// <summary>
        /// 完成标记API
        /// </summary>
        /// <returns></returns>
        public bool FinishKeyAPI(string code)
        {
            TR_TransportFromMst model = new TR_TransportFromMst();
            model.FinishKey = true;
            // Every form with this ExternalCode is matched, whatever its DeleteUser or StatusFlag,
            // and the result is true when at least one row is updated.
            return Edit<TR_TransportFromMst>(model, new WhereClip<TR_TransportFromMst>(a => a.ExternalCode == code)) > 0;
        }
    }
}
