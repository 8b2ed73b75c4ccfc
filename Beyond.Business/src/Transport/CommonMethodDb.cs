/*
 * Issues delivery codes and binds outbound warehouse records to them. A caller first takes a code
 * from AutoTOrderTSRules, then passes that code with the same rules type to
 * UpdateOutUSAWarehouseCreateTORule, which writes the code onto the outbound rows and the forecast
 * ID onto the rule row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 交货单号规则(TR_TOrderTSRules)的取号与出库绑定
    /// </summary>
    public static class CommonMethodDb
    {
        /// <summary>
        /// 按规则类型为目的地取一个新交货单号:新增一条规则记录,其自增ID即单号。取到即占用,之后的绑定失败也不退回
        /// </summary>
        public static long AutoTOrderTSRules(int transportToID, string rulesType)
        {
            // CreateTime comes from this process's local clock.
            return new BaseBLL().AddReturnID(new TR_TOrderTSRules { RulesType = rulesType, TransportToID = transportToID, CreateTime = DateTime.Now });
        }

        /// <summary>
        /// 库位在storeCodes中的未删除出库记录(outUSAWarehouseID大于0时只这一条)绑定到交货单号,
        /// 该单号的规则记录记下预报单ID;同一事务提交
        /// </summary>
        public static bool UpdateOutUSAWarehouseCreateTORule(IEnumerable<string> storeCodes, string rulesType, int outUSAWarehouseID, long deliveryCode, long transportFormMstID)
        {
            // storeCodes is enumerated once here; a null sequence makes ToList throw.
            List<string> codes = storeCodes.ToList();
            // A DeleteUser that is null or any value other than 1 counts as not deleted.
            WhereClip<Tst_TransportOutUSAWarehouse> where = new WhereClip<Tst_TransportOutUSAWarehouse>(o => codes.Contains(o.StoreCode) && (o.DeleteUser != 1 || !o.DeleteUser.HasValue));
            // With an ID of 0 or less, only the store codes filter applies, so every undeleted
            // record at those locations gets the code.
            if (outUSAWarehouseID > 0) where.And(o => o.TransportOutUSAWarehouseID == outUSAWarehouseID);
            TransactionScopeEntity ts = new TransactionScopeEntity();
            ts.EditTS(new Tst_TransportOutUSAWarehouse { DeliveryCode = deliveryCode }, where);
            // The rule row is matched on both ID and rules type, so rulesType must be the type the
            // code was issued with.
            ts.EditTS(new TR_TOrderTSRules { TransportFormMstID = transportFormMstID }, new WhereClip<TR_TOrderTSRules>(a => a.TOrderTSRulesID == deliveryCode && a.RulesType == rulesType));
            string msg = "";
            // msg receives the handler's message, but the method does not return it, so callers
            // see only the bool.
            return new TransactionScopeHandler().Update(ts, ref msg);
        }
    }
}
