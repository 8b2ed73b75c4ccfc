/*
 * Writes a batch of label print records together by queuing each item in one
 * TransactionScopeEntity and submitting them in a single TransactionScopeHandler.Update call.
 */
using System.Collections.Generic;
using Beyond.Param.Transport;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;


namespace Beyond.Business.Transport
{
    /// <summary>
    /// BLL 标签打印表
    /// </summary>
    public class Tst_PrintSingleBLL : BaseBLL
    {
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool BatchInsertSingle(List<Tst_PrintSingle> items)
        {

            TransactionScopeEntity tse = new TransactionScopeEntity();

            foreach (Tst_PrintSingle item in items)
            {
                tse.AddTS(item);
            }

            TransactionScopeHandler th = new TransactionScopeHandler();

            string errorMsg = "";

            // The method returns Update's boolean result, and the error message Update outputs is
            // discarded, so callers see only true or false.
            return th.Update(tse, out errorMsg);
        }
    }
}
