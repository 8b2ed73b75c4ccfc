using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.DAL;
using Beyond.Entity;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;


namespace Beyond.Business.Transport
{
    public class Tst_BEXCodeBLL : BaseBLL
    {
        public bool ImportCodeData(List<string> codeList)
        {
            // A null or empty list is rejected with false before any query.
            if (codeList == null || codeList.Count == 0)
                return false;

            TransactionScopeEntity tse = new TransactionScopeEntity();
            foreach(string code in codeList)
            {
                // Only stored rows are checked, so a code repeated within codeList is queued once
                // per occurrence.
                if (GetCount<Tst_BEXCode>(new WhereClip<Tst_BEXCode>(a => a.BEXCode == code)) == 0)
                {
                    Tst_BEXCode bexcode = new Tst_BEXCode();
                    bexcode.BEXCode = code;
                    bexcode.CreateUser = 1;
                    bexcode.IsReceive = false;
                    // Unreceived records carry StaticConst.DATEBEGIN rather than a real receive
                    // time.
                    bexcode.ReceiveTime = StaticConst.DATEBEGIN;
                    bexcode.CreateTime = DateTime.Now;
                    tse.AddTS(bexcode);
                }
            }

            TransactionScopeHandler transactionHandle = new TransactionScopeHandler();
            string strError = "";
            // All queued records are saved together in one transaction; the return value is the
            // outcome of that save.
            return transactionHandle.Update(tse,ref strError);
        }
    }
}
