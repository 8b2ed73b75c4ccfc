/*
 * Fetches an order payment by its code for a given user and fills its PriceEx from
 * TR_TransportOrderBLL using the payment GUID. It also saves payments back through BaseBLL's Edit,
 * matched by OrderPayID. Update builds a new entity from a fixed set of columns, while
 * UpdateOrderPayEntity passes the caller's entity unchanged.
 */
using Lorlaria.Business;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using System.Data.Common;
using QUADARIO.EntityDto;
using Beyond.Business.TransportNew;

namespace Lorlaria.Business.Finance
{
    public class Fin_OrderPayBLL : BaseBLL
    {
        public Fin_OrderPay GetEntityByCode(Beyond.Param.Common.Params param)
        {
            // A null or empty code returns null without querying.
            if (string.IsNullOrEmpty(param.StrIn))
                return null;
            // Matching on UserID as well as the code means a code owned by another user gives
            // null.
            var entity = Get<Fin_OrderPay>(null, a => a.OrderPayCode == param.StrIn && a.UserID == param.UserID);
            if (entity != null)
            {
                // Reads OrderPayGUID.Value, so a found record must have its GUID set or this
                // throws.
                entity.PriceEx = new TR_TransportOrderBLL().GetTransportOrderByPayGuiID(entity.OrderPayGUID.Value);
            }
            return entity;
        }

        public bool Update(Fin_OrderPay entity)
        {
            // This clears PriceEx on the caller's own object, not only on the copy sent to the
            // database.
            entity.PriceEx = null;

            var orderPayDB= new Fin_OrderPay()
            {
                AllIP = entity.AllIP,
                BankID = entity.BankID,
                BankName = entity.BankName,
                GetAmount = entity.GetAmount,
                IP = entity.IP,
                OrderAmount = entity.OrderAmount,
                OrderPayCode = entity.OrderPayCode,
                OrderPayGUID = entity.OrderPayGUID,
                PayID = entity.PayID,
                PayName = entity.PayName,
                PayTime = entity.PayTime,
                StatusFlag = entity.StatusFlag,
                UserID = entity.UserID
            };

            // With OrderPayID of zero or less this returns false and Edit is never called;
            // otherwise it is true when Edit reports at least one row.
            return entity.OrderPayID > 0 && Edit<Fin_OrderPay>(orderPayDB, a => a.OrderPayID == entity.OrderPayID) > 0;
        }

        public bool UpdateOrderPayEntity(Fin_OrderPay entity)
        {
            // Unlike Update, there is no OrderPayID check here.
            return Edit<Fin_OrderPay>(entity, a => a.OrderPayID == entity.OrderPayID)> 0;
        }
    }
}
