/*
 * Builds the print model for one transport order. It loads the order head, its detail row, its
 * non-voided forecasts with their undeleted items, and its bag, then fills one object and nests
 * each forecast's items under it.
 */
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.API;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.API
{
    /// <summary>
    /// 打印用的转运单数据(仓库客户端)
    /// </summary>
    public class PrintDataApi : BaseBLL
    {
        /// <summary>
        /// 单个转运单的信息:收件人、地址、重量、所在袋牌,以及单下各预报(不含作废)及其商品
        /// </summary>
        public SingleTransportOrder GetTransportOrderInfoByTransportOrderCode(string transportOrderCode)
        {
            // On a missing order only ErrMsg is set, and every other field keeps its default.
            var result = new SingleTransportOrder();
            var order = Get<TR_TransportOrderMst>(new WhereClip<TR_TransportOrderMst>(a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0));
            if (order == null)
            {
                result.ErrMsg = "转运单不存在";
                return result;
            }
            // A missing detail row becomes an empty object, so the address fields below come out
            // null instead of throwing.
            var dtl = Get<TR_TransportOrderDtl>(new WhereClip<TR_TransportOrderDtl>(a => a.TransportOrderID == order.TransportOrderID)) ?? new TR_TransportOrderDtl();
            var fromList = GetList<TR_TransportFromMst>(0, null, new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == transportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
            var ids = fromList.Select(a => a.TransportFormMstID).ToList();
            // With no forecasts, the item query is skipped and items is an empty list.
            var items = ids.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0));
            // The bag is only looked up when LogisticsTransferDtlID is above 0; otherwise it stays
            // null.
            var bag = order.LogisticsTransferDtlID > 0 ? Get<Tst_LogisticsTransferDtl>(new WhereClip<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferDtlID == order.LogisticsTransferDtlID)) : null;

            result.TransportOrderCode = order.TransportOrderCode;
            // UserCode is taken from the first forecast, and it is null when there are none.
            result.UserCode = fromList.Select(a => a.UserCode).FirstOrDefault();
            result.TrueName = order.TrueName;
            result.Mobile = order.Mobile;
            result.Country = order.Country;
            result.AreaName = order.AreaName;
            result.Province = dtl.Province;
            result.City = dtl.City;
            result.Address = dtl.Address;
            result.ZipCode = dtl.PostCode;
            result.Phone = dtl.Phone;
            result.Email = dtl.Email;
            result.TransportOrderRemark = order.UserRemark;
            result.Remark = order.Remarks;
            // A null weight or unit becomes 0.
            result.TotalWeight = order.Weight ?? 0;
            result.WeightUnit = order.WeightUnit ?? 0;
            // A null FeeType becomes an empty string.
            result.FeeType = order.FeeType.HasValue ? order.FeeType.Value.ToString() : "";
            // The bag code is an empty string when no bag was found.
            result.LogisticsTransferDtlCode = bag == null ? "" : bag.LogisticsTransferDtlCode;
            // This counts pieces across the items of all forecasts, treating a null quantity as 0.
            result.ProductALLNumEXR = items.Sum(a => a.ProductNum ?? 0);
            // For example, 2 pieces at 3.5 plus 1 at 10 give 17, and a null quantity or price
            // contributes 0.
            result.TotalValue = (double)items.Sum(a => (a.ProductNum ?? 0) * (a.ProductUnitPrice ?? 0));
            // Each forecast gets only the items whose TransportFormMstID matches its own, and its
            // WeightUnit is copied from the order, not the forecast.
            result.TransportFromList = fromList.Select(f => new TransportFromApi
            {
                DeliveryCode = f.OSDeliveryCode,
                DeliveryName = f.OSDeliveryShortCode,
                UserRemark = f.UserRemark,
                Weight = f.Weight ?? 0,
                WeightUnit = order.WeightUnit ?? 0,
                TransportFromDtlList = items.Where(i => i.TransportFormMstID == f.TransportFormMstID).Select(i => new MoreTransportFromDtl
                {
                    ProductCatalogName = i.ProductCatalogName,
                    ProductName = i.ProductName,
                    ProductNum = i.ProductNum ?? 0,
                    ProductDesc = i.ProductDesc,
                    ProductUnitPirce = i.ProductUnitPrice ?? 0
                }).ToList()
            }).ToList();
            return result;
        }
    }
}
