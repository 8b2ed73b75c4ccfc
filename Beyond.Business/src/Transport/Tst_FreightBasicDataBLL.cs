/*
 * Imports freight base data for one from/to area pair. Existing rows for that pair are flagged
 * DeleteFlag and the imported rows are added, all in one TransactionScopeEntity submitted once.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.ViewEntity;
namespace Beyond.Business.Transport
{
    public class Tst_FreightBasicDataBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// 导入保存
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam InsertImport(List<Tst_FreightBasicData> list)
        {
            var ret = new Beyond.Param.Common.RuesltParam();

            var delEntity = new Tst_FreightBasicData();
            delEntity.DeleteFlag = true;
            // The area pair comes only from list[0], so an empty list throws
            // ArgumentOutOfRangeException; items with a different pair are still added, but their
            // old rows are not flagged.
            delEntity.FromAreaID = list[0].FromAreaID;
            delEntity.ToAreaID = list[0].ToAreaID;
            var transEnt = new Hqew.DMSFrame.Entity.TransactionScopeEntity();
            // The flagging edit is queued before the inserts.
            transEnt.EditTS(delEntity,
                                new Hqew.DMSFrame.Entity.ExpressionClips.WhereClip<Tst_FreightBasicData>(a =>
                                a.FromAreaID == delEntity.FromAreaID && a.ToAreaID == delEntity.ToAreaID));

            foreach (var item in list)
            {
                transEnt.AddTS(item);
            }

            var handler = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string msg = string.Empty;
            // BoolOut and ErrMsg carry the handler's result and message.
            ret.BoolOut = handler.Update(transEnt, ref msg);
            ret.ErrMsg = msg;

            return ret;
        }
    }
}
