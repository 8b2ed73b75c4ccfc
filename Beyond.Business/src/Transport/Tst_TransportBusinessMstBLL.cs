/*
 * Manages transport business master records through the inherited Get and Edit queries. A bulk
 * import gives every row one generated code prefix plus a sequence suffix. Inbound weighing
 * updates a record by its code and, the first time it goes Online, writes wallet debit entries for
 * the record's creator. Outbound handling marks a record signed-for. Multi-row writes are queued
 * on a TransactionScopeEntity and committed by TransactionScopeHandler.Update, whose success flag
 * and error text are copied into the returned RuesltParam.
 */
using System;
using System.Collections.Generic;
using MariaDbSqlClient;
using QUADARIO.EntityDto;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Param;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.Access;
using Beyond.Param.Enum;
using BeyondV3.Utility;


namespace Beyond.Business.Transport
{
    public class Tst_TransportBusinessMstBLL : BaseBLL
    {
        public RuesltParam InsertImport(List<Beyond.Entity.DBEntity.Tst_TransportBusinessMst> list)
        {
            RuesltParam rurult = new RuesltParam();
            Beyond.Entity.DBEntity.Tst_TransportBusinessMst mst = new Beyond.Entity.DBEntity.Tst_TransportBusinessMst();
            TransactionScopeEntity ts = new TransactionScopeEntity();
             var code = "";
            // Builds a prefix of "YB", the current date as yyMMdd and a random number part, and
            // retries while any existing record code starts with that prefix, so no earlier batch
            // shares it.
            do
            {
                code = "YB" + string.Format("{0:yyMMdd}", DateTime.Now) + BeyondV3.Utility.RandomHelper.RandNum(4);
            } while (Get<Beyond.Entity.DBEntity.Tst_TransportBusinessMst>(m => m.TransportBusinessMstCode.Like(code + "%")) != null);
            int index = 1;//加4位流水号
            foreach (var item in list)
            {   
                // The suffix is zero-padded to four digits: the first item gets prefix+"0001" and
                // the tenth gets prefix+"0010". Past 9999 items it grows to five digits.
                item.TransportBusinessMstCode = code + index.ToString("0000");
                ts.AddTS(item);
                index++;
            }
            Hqew.DMSFrame.Access.TransactionScopeHandler handler = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string errMsg = string.Empty;
            // All queued inserts are committed in one Update call, and BoolOut and ErrMsg report
            // its outcome for the whole list.
            rurult.BoolOut = handler.Update(ts, out errMsg);
            rurult.ErrMsg = errMsg;
            return rurult;
        }

        public Beyond.Entity.DBEntity.Tst_TransportBusinessMst GetFromMstEntityByDeliveryCode(string deliveryCode)
        {
            // Matches the parameter against TransportBusinessMstCode, not DeliveryCode, and skips
            // rows whose DeleteUser is nonzero.
            return Get<Beyond.Entity.DBEntity.Tst_TransportBusinessMst>(a => a.TransportBusinessMstCode == deliveryCode && a.DeleteUser == 0);
        }

        /// <summary>
        /// 入库称重，并用钱包支付运费
        /// </summary>
        /// <param name="inputData"></param>
        /// <returns></returns>
        public RuesltParam UpdateByBusinessCode(string[] inputData)
        {
            RuesltParam rurult = new RuesltParam();
            rurult.BoolOut = false;
            rurult.IntOut = 0;

            // inputData is positional: [0] business code, [1] weight, [2] total weight, [3]
            // volume, [7] fallback warehouse, [8] operator user, [9] length unit, [10] weight
            // unit. At least 11 entries are needed. An empty code returns IntOut -2 with BoolOut
            // false.
            if (string.IsNullOrEmpty(inputData[0])) { rurult.IntOut = -2; return rurult; }

            int vWarehouseID;
            Beyond.Entity.DBEntity.Adm_User user = Get<Adm_User>(a => a.UserID == Utils.StrToInt(inputData[8]));
            vWarehouseID = Utils.StrToInt(inputData[7]);
            // When the operator user exists, its VWarehouseID replaces the value from
            // inputData[7].
            if (user != null)
                vWarehouseID = user.VWarehouseID.Value;

            var address = Get<Beyond.Entity.DBEntity.Tst_VirtualAddress>(a => a.AddressID == vWarehouseID);
            string storageCode = "";

            var isOK = false;
            // Only the fields set here form the edit set that is applied to every row with the
            // given code. StorageCode is always written as an empty string.
            Beyond.Entity.DBEntity.Tst_TransportBusinessMst mstLog = new Entity.DBEntity.Tst_TransportBusinessMst();
            mstLog.Weight = Utils.StrToDecimal(inputData[1]);
            mstLog.TotalWeight = Utils.StrToDecimal(inputData[2]);
            mstLog.Volume = inputData[3];
            mstLog.StatusFlag = (short)BusinessMstStatus.Online;
            mstLog.UpdateTime = DateTime.Now;
            mstLog.UpdateUser = Utils.StrToInt(inputData[8]);
            mstLog.LengthUnit = Utils.StrToInt(inputData[9]);
            mstLog.WeightUnit = Utils.StrToInt(inputData[10]);
            mstLog.OSWarehouseInTime = mstLog.UpdateTime;
            mstLog.OSWarehouseInUser = mstLog.UpdateUser;
            mstLog.VWarehouseID = vWarehouseID;
            mstLog.StorageCode = storageCode;
            // Read before the edit so it records whether the row was not yet Online. After the
            // edit the status is Online, so the payment step runs only on the first weighing.
            var prior = Get<Beyond.Entity.DBEntity.Tst_TransportBusinessMst>(a => a.TransportBusinessMstCode == inputData[0] && a.StatusFlag != (int)BusinessMstStatus.Online);
            // Edit returns the affected row count, so BoolOut is true if any row with this code
            // was updated.
            rurult.BoolOut = Edit(mstLog, a => a.TransportBusinessMstCode == inputData[0]) > 0;//入库称重

            if (rurult.BoolOut && prior != null)
            {
                // Re-read after the edit, so the price below uses the new weight. Deleted rows and
                // rows in WaitPay status are skipped.
                var tst = Get<Beyond.Entity.DBEntity.Tst_TransportBusinessMst>(a => a.TransportBusinessMstCode == inputData[0] && a.DeleteUser == 0 && a.StatusFlag != (int)BusinessMstStatus.WaitPay);
                if (tst != null)
                {
                    Beyond.Entity.DBEntity.Fin_OrderPay epay = new Entity.DBEntity.Fin_OrderPay();
                    epay.BankID = 0;
                    epay.PayID = 1;
                    epay.UserID = tst.CreateUser;
                    epay.PayName = "钱包支付";
                    epay.IP = tst.TransportBusinessMstCode;
                    epay.AllIP = "1";
                    epay.GetAmount = (decimal)0.0;

                    TransactionScopeEntity ts = new TransactionScopeEntity();
                    var balance = (decimal)0;
                    var deny = (decimal)0;
                    var peeY = (decimal)0; var peeZ = (decimal)0;
                    string[] params1 = new string[3];
                    params1[0] = tst.WeightUnit.ToString();
                    params1[1] = tst.Weight.ToString();
                    params1[2] = tst.Province.ToString();
                    // The settlement price comes from the weight unit, weight and province, passed
                    // as strings in that order.
                    peeY = new Lorlaria.Business.TransportNew.TR_TransportOthersBLL().GetSettlementPriceNew(params1);
                    peeZ = 0;
                    var exchangeRate = new Beyond.Business.Finance.Fin_ExchangeRateBLL().GetRateCommon();
                    balance += peeY;
                    balance += peeZ;
                    Params paramx = new Params();
                    deny = balance;
                    var userN = Get<Beyond.Entity.DBEntity.Mem_UserMst>(a => a.UserID == tst.CreateUser);
                    // PriceEx is a comma list: price, 0, Money1 or "0", Money2, exchange rate, and
                    // then 100 is appended. Because GetAmount is 0 here, the third field is always
                    // "0".
                    epay.PriceEx = peeY + ",0," + (epay.GetAmount > (decimal)0.0 && epay.GetAmount != null ? paramx.Money1.ToString() : "0") + "," + paramx.Money2 + "," + exchangeRate;

                    epay.PriceEx += "," + 100;
                    // The total is peeY + 0 + paramx.Money2. For example, a price of 25 with
                    // Money2 of 0 gives a balance of 25, and both wallet rows then carry -25.
                    balance += paramx.Money2;
                    Guid payRelateGUID = Guid.NewGuid();//充值流水
                    Beyond.Entity.DBEntity.Fin_UserWallet_Log uwLog = new Beyond.Entity.DBEntity.Fin_UserWallet_Log();
                    uwLog = new Entity.DBEntity.Fin_UserWallet_Log();
                    uwLog.Amount = -balance;
                    uwLog.CreateTime = DateTime.Now;
                    uwLog.CreateUser = tst.CreateUser;
                    uwLog.PayID = (int)PayType.AccountZero;
                    uwLog.PayRelateCode = tst.TransportBusinessMstCode;
                    uwLog.PayRelateGUID = Guid.Empty;
                    uwLog.PayRelateType = 0;//运单
                    uwLog.UserID = userN.UserID;
                    ts.AddTS(uwLog);

                    Beyond.Entity.DBEntity.Fin_UserWalletTransaction wal = new Beyond.Entity.DBEntity.Fin_UserWalletTransaction();
                    wal.CreateTime = DateTime.Now;
                    wal.Amount = -balance;
                    // Snapshots the user's UnRefundAmount + RefundAmount as read before this
                    // debit.
                    wal.CurrentAmount = userN.UnRefundAmount + userN.RefundAmount;
                    wal.Memo = "消费付款:" + uwLog.PayRelateCode;
                    wal.PayRelateType = 1;
                    wal.PayID = (int)PayType.AccountZero;
                    wal.PayName = "钱包支付";
                    wal.PayRelateCode = uwLog.PayRelateCode;
                    wal.UserID = userN.UserID;
                    ts.AddTS(wal);

                    Hqew.DMSFrame.Access.TransactionScopeHandler tsl = new Hqew.DMSFrame.Access.TransactionScopeHandler();
                    string errMsg = "";
                    // Both wallet rows commit together. BoolOut is overwritten with this result,
                    // so a failure here returns false even though the weighing edit is already
                    // saved.
                    rurult.BoolOut = tsl.Update(ts, out errMsg);//支付事务
                    rurult.ErrMsg = errMsg;
                }
            }
            return rurult;
        }

        //出库称重成功后处理
        public RuesltParam ChangeOrder(Params param)
        {
            RuesltParam result = new RuesltParam();
            // StrIn is the business code and StrIn2 the outbound delivery code. A non-deleted
            // record with that code must exist.
            var order = Get<Beyond.Entity.DBEntity.Tst_TransportBusinessMst>(a => a.TransportBusinessMstCode == param.StrIn&&a.DeleteUser==0);
            order.StatusFlag = (int)BusinessMstStatus.SignFor;//已签收
            order.LogisticsID = 16;//设为天网运力
            order.DeliveryCode = param.StrIn2;//天网出库单号
            TransactionScopeEntity ts = new TransactionScopeEntity();
            // The edit is keyed on the primary ID of the row just read.
            ts.EditTS(order, a => a.TransportBusinessMstID == order.TransportBusinessMstID);
            Hqew.DMSFrame.Access.TransactionScopeHandler handler = new Hqew.DMSFrame.Access.TransactionScopeHandler();
            string errMsg = "";
            result.BoolOut = handler.Update(ts, out errMsg);
            result.ErrMsg = errMsg;
            return result;
        }
    }
}
