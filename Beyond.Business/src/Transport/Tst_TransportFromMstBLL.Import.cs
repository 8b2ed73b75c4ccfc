/*
 * Validates a batch of forecast records, each a master entity plus its detail rows, and queues
 * every accepted record into one shared TransactionScopeEntity. Nothing is written until the
 * single accessHandler.Update call at the end. A row that fails a check gets a numbered message
 * appended to the result and is skipped. Rows that pass have their system-managed fields reset and
 * their product totals computed. A non-empty transaction error replaces the whole result string.
 */
using System;
using System.Collections.Generic;
using MariaDbSqlClient;
using Beyond.Param.Common;
using IO = System.IO;
using System.Linq.Expressions;

using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

using System.Transactions;
using Beyond.Param.Transport;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Web;

using Beyond.Entity.DBEntity;
using Beyond.Entity.Transport;
using Beyond.ViewEntity;

using Beyond.Entity;
using QUADARIO.EntityDto;
using Beyond.Connect;

namespace Beyond.Business.Transport
{
    internal partial class Tst_TransportFromMstBLL : BaseBLL
    {
        #region 导入
        /// <summary>
        /// 批量导入预报信息
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public string ImportBatchTransport(List<TransportFromDetail> list)
        {
            // Collects per-row messages, each ending in "<br/>". It stays empty only when every
            // row passed and the commit reported no error.
            string ret = "";

            // A 1-based row number, raised before any check so skipped rows still count. For
            // example, a failure on the third item reads "第3行".
            int ii = 0;

            // One scope holds the entities of every accepted row, so the whole batch is committed
            // together at the end.
            TransactionScopeEntity tsp = new TransactionScopeEntity();
            foreach (TransportFromDetail detail in list)
            {
                ii = ii + 1;
                #region 1先校验
                // Only these three exact, case-sensitive codes are accepted, and each is rewritten
                // to the value that gets stored.
                switch (detail.fromMst.ChannelCode)
                {
                    case "USPS":
                        detail.fromMst.ChannelCode = "USPS";
                        break;
                    case "SPEEDPOST":
                        detail.fromMst.ChannelCode = "SpeedPost";
                        break;
                    case "4PXCN":
                        detail.fromMst.ChannelCode = "S";
                        break;
                    default:
                        // Inside a switch, continue moves to the next item of the enclosing
                        // foreach, so this row is skipped.
                        ret += "第" + ii + "行数据物流产品不存在;<br/>";
                        continue;
                }

                //1.1校验发货方编码是否已存在（未删除且状态不为-3）
                if (this.GetCount(new WhereClip<Tst_TransportFromMst>(a => a.DeliveryCode == detail.fromMst.DeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3)) > 0)
                {
                    ret += "第" + ii + "行数据已存在预报信息;<br/>";
                    continue;
                }

                //1.2校验用户编码是否存在
                var user = this.Get<Mem_UserMst>(new WhereClip<Mem_UserMst>(a => a.UserCode == detail.fromMst.UserCode));
                // The looked-up user's UserID later becomes CreateUser on the master and on every
                // detail row.
                if (user == null)//用户不存在
                {
                    ret += "第" + ii + "行数据用户编码不存在;<br/>";
                    continue;
                }
                #endregion

                #region 2先存 Tst_TransportFromDtl  之后存Tst_TransportFromMst
                var mstEntity = detail.fromMst;

                // Whatever the caller sent for these fields is overwritten with fixed starting
                // values.
                mstEntity.DeliveryOrderMstID = 0;
                mstEntity.OSWarehouseInTime = StaticConst.DATEBEGIN;
                mstEntity.OSWarehouseInUser = 0;
                mstEntity.OtherAddedServices = "";
                mstEntity.StatusFlag = 0;
                mstEntity.TotalWeight = 0;
                mstEntity.LogisticsTransferMstID = 0;
                mstEntity.VWarehouseID = 2;
                mstEntity.LogisticsID = 0;
                mstEntity.UserRemark = "";
                mstEntity.AddedServices = "";
                mstEntity.Remarks = "";
                mstEntity.PayFlag = 0;
                mstEntity.PayName = "";
                mstEntity.UserCode = user.UserCode;

                // This GUID links each detail row to its master, so it must be set before the
                // detail loop.
                Guid mstGUID = Guid.NewGuid();
                mstEntity.TransportFormMstGuid = mstGUID;
                mstEntity.TransportOrderCode = "";
                mstEntity.Volume = "0*0*0";
                mstEntity.OSWarehouseInTime = StaticConst.DATEBEGIN;
                mstEntity.OSWarehouseInUser = 0;
                mstEntity.Weight = 0;

                bool isCheckExit = true;
                // Keeps generating "YB" plus a six-digit yyMMdd date plus six random digits until
                // no stored master already uses that code.
                while (isCheckExit)
                {
                    mstEntity.TransportFormMstCode = "YB" + string.Format("{0:yyMMdd}", DateTime.Now) + BeyondV3.Utility.RandomHelper.RandNum(6);
                    if (this.Get<Tst_TransportFromMst>(new WhereClip<Tst_TransportFromMst>(a => a.TransportFormMstCode == mstEntity.TransportFormMstCode)) == null)
                    {
                        isCheckExit = false;
                    }
                }

                mstEntity.CreateTime = DateTime.Now;
                mstEntity.CreateUser = user.UserID;
                mstEntity.UpdateTime = StaticConst.DATEBEGIN;
                mstEntity.UpdateUser = 0;
                mstEntity.DeleteTime = StaticConst.DATEBEGIN;
                mstEntity.DeleteUser = 0;

                // Running totals for the master. The names are joined with a trailing comma, for
                // example "A,B,". The count sums ProductNum, and the price sums price times
                // quantity: two units at 3.5 and one at 10 give 17.
                var catalogNameEXR = "";
                var productNameEXR = "";
                var productNumEXR = 0;
                decimal productPirceEXR = 0;

                var dtlList = detail.fromDtlList;

                foreach (var dtlEntity in dtlList)
                {
                    dtlEntity.CurrencyEnum = 2;
                    dtlEntity.ProductCatalogID = 0;
                    dtlEntity.ProductCatalogIDPath = "";
                    dtlEntity.StatusFlag = 1;
                    dtlEntity.TransportFormMstGuid = mstGUID;
                    dtlEntity.CreateTime = DateTime.Now;
                    dtlEntity.CreateUser = mstEntity.CreateUser;
                    dtlEntity.UpdateTime = StaticConst.DATEBEGIN;
                    dtlEntity.UpdateUser = 0;
                    dtlEntity.DeleteTime = StaticConst.DATEBEGIN;
                    dtlEntity.DeleteUser = 0;

                    catalogNameEXR += dtlEntity.CatalogName + ",";
                    productNameEXR += dtlEntity.ProductName + ",";
                    // ProductNum and ProductPirce are nullable, so .Value throws
                    // InvalidOperationException when either is null.
                    productNumEXR += dtlEntity.ProductNum.Value;
                    productPirceEXR += (dtlEntity.ProductPirce.Value * dtlEntity.ProductNum.Value);

                    // Detail rows are queued before their master within the scope.
                    tsp.AddTS(dtlEntity);
                }

                mstEntity.CatalogNameEXR = catalogNameEXR;
                mstEntity.ProductNameEXR = productNameEXR;
                mstEntity.ProductNumEXR = productNumEXR;
                mstEntity.ProductPirceEXR = productPirceEXR;

                // The form name reuses the same comma-joined product names.
                mstEntity.TransportFormName = productNameEXR;

                tsp.AddTS(mstEntity);
                #endregion
            }

            TransactionScopeHandler accessHandler = new TransactionScopeHandler();
            string transactionException = "";
            // Runs every queued insert. Any failure comes back as text through the ref parameter
            // rather than as a thrown exception.
            accessHandler.Update(tsp, ref transactionException);

            // A transaction error replaces, rather than adds to, the validation messages collected
            // above.
            if (transactionException != "")
                ret = transactionException;

            return ret;
        }

        #endregion
    }

}
