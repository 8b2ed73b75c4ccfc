/*
 * Looks up a delivery code in the two transport-from tables and packs whatever it finds, plus the
 * detail rows as JSON.
 */
using Beyond.Business.Transport;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;

namespace Beyond.Business.API
{
    /// <summary>
    /// 对接平台(PlatformAPI)用的查询
    /// </summary>
    public class PlatformAPIBLL : BaseBLL
    {
        /// <summary>
        /// 按国外快递单号取发货详细:预报(trFromMst,不含作废)、转运单头(TransportFromMst)及其明细(TransportFromDtl,JSON);都不存在时为null
        /// </summary>
        public TransportFromParam GetTransportFromDetail(string deliveryCode)
        {
            // A null or empty code returns null before any query runs.
            if (string.IsNullOrEmpty(deliveryCode)) return null;
            // The first lookup matches OSDeliveryCode. Rows with DeleteUser other than 0 or
            // StatusFlag -3 are skipped.
            var trFromMst = Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            // The second lookup matches DeliveryCode, not OSDeliveryCode, and only keeps undeleted
            // rows.
            var fromMst = Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == deliveryCode && a.DeleteUser == 0));
            // A result is built as soon as either row exists, so trFromMst or TransportFromMst may
            // still be null.
            if (trFromMst == null && fromMst == null) return null;
            // TransportFromDtl is always a JSON string. It is "[]" when there is no fromMst row or
            // its GUID is null; otherwise it is the serialized detail list for that GUID.
            return new TransportFromParam
            {
                trFromMst = trFromMst,
                TransportFromMst = fromMst,
                TransportFromDtl = fromMst == null || !fromMst.TransportFormMstGuid.HasValue ? "[]"
                    : JsonConvert.SerializeObject(new Tst_TransportFromMstBLL().GetTransportFromDtlByMstGuid(fromMst.TransportFormMstGuid.Value))
            };
        }
    }
}
