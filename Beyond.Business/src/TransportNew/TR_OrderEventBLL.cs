/*
 * Records an order event by running the sp_AddOrderEvent stored procedure, and skips events that
 * lack required fields without any error.
 */
using Beyond.Business.Dapper;
using Beyond.Entity.TransportNew;
using Hqew.DMSFrame.BLL;

namespace Beyond.Business.TransportNew
{
    public class TR_OrderEventBLL : BaseBLL
    {
        const string sql = "EXEC dbo.sp_AddOrderEvent  @OrderType ,@LogisticsId , @LogisticsTransferMstID, @EventType , @EventTime, @Remark, @AttrJson";
        public static void AddOrderEvent(DraneNorEvent parms)
        {
            // Nothing runs without parms, a nonzero OrderType and an EventType. Type 1 also needs
            // LogisticsId, and type 2 a nonzero LogisticsTransferMstID.
            if (parms == null || parms.OrderType == 0 || string.IsNullOrEmpty(parms.EventType) ) return;
            if (parms.OrderType == 1 && string.IsNullOrEmpty(parms.LogisticsId)) return;
            if (parms.OrderType == 2 && parms.LogisticsTransferMstID == 0) return;


            DbHelper.RunSql(c => c.Execute(sql, parms));
        }
    }
}
