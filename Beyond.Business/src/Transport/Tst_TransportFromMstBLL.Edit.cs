/*
 * Edits a transport form and its detail lines as one transaction. It rejects a delivery code
 * already used by another live form, then queues updates that mark the existing detail rows
 * deleted. It then re-adds details parsed from JSON, writes recomputed summary fields onto the
 * master row and commits everything together. On success it records an order log entry. The lookup
 * returns the details not marked deleted for a master GUID.
 */
using System;
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Newtonsoft.Json;
using Beyond.Param;
using Beyond.Business.Log;
using Beyond.Param.Log;

namespace Beyond.Business.Transport
{
    internal partial class Tst_TransportFromMstBLL : Hqew.DMSFrame.BLL.BaseBLL
    {

        /// <summary>
        /// StrOut carries either the duplicate-code message or the transaction handler's message,
        /// and BoolOut is true only when the commit succeeds.
        /// </summary>
        public RuesltParam EditTransportFrom(TransportFromParam param)
        {
            RuesltParam ress = new RuesltParam();
            List<Tst_TransportFromDtl> dtlList;
            #region 检查参数
            Tst_TransportFromMst mstEntity = param.TransportFromMst;
            if (!string.IsNullOrEmpty(mstEntity.TransportFormName))
            {
                mstEntity.TransportFormName = mstEntity.TransportFormName.Replace("\"", "");
            }
            // Details arrive as a JSON array string, not as typed objects.
            dtlList = JsonConvert.DeserializeObject<List<Tst_TransportFromDtl>>(param.TransportFromDtl);
            #endregion
            // The master GUID must be set, because it keys the detail replacement, the master
            // update and the reload after commit.
            var mstGUID = mstEntity.TransportFormMstGuid.Value;
            mstEntity.UpdateTime = DateTime.Now;
            if (!string.IsNullOrEmpty(param.TransportFromMst.DeliveryCode))
            {
                // Only rows not deleted, not in status -3 and not this form itself count as
                // conflicts, so saving a form with its own unchanged code passes.
                if (Get<Tst_TransportFromMst>(o => o.DeliveryCode == param.TransportFromMst.DeliveryCode && o.DeleteUser == 0 && o.StatusFlag != -3 && o.TransportFormMstGuid != param.TransportFromMst.TransportFormMstGuid) != null)
                {
                    ress.StrOut = "快递编号单号已存在，请重新输入。";
                    return ress;
                }
            }


            // Nothing is written until handler.Update, so the duplicate check above is the only
            // early exit that leaves the data untouched.
            TransactionScopeEntity tet = new TransactionScopeEntity();

            Tst_TransportFromDtl dtlEntity = new Tst_TransportFromDtl();
            dtlEntity.DeleteUser = mstEntity.UpdateUser;
            dtlEntity.DeleteTime = DateTime.Now;
            string CatalogNameEXR = "";
            string ProductNameEXR = "";
            int ProductNumEXR = 0;
            decimal ProductPirceEXR = 0;
            // This is queued before the AddTS calls, so in queue order it reaches only the rows
            // that already existed under this master GUID.
            tet.EditTS<Tst_TransportFromDtl>(dtlEntity, a => a.TransportFormMstGuid == mstEntity.TransportFormMstGuid);

            Mem_Address address = base.Get<Mem_Address>(a => a.AddressID == mstEntity.AddressID);


            // The pseudo-channel "Allot" is stored as the concrete channel "BEX".
            if (param.TransportFromMst.ChannelCode == "Allot")
            {
                mstEntity.ChannelCode = "BEX";

                Tst_TransportChannel channellist = base.Get<Tst_TransportChannel>(a => a.ChannelCode == "BEX");
            }
            foreach (var dtl in dtlList)
            {
                Tst_Catalog catalogEntity = base.Get<Tst_Catalog>(a => a.CatalogID == dtl.ProductCatalogID);

                // Each incoming detail is saved as a fresh row. DeleteUser 0 and DATEBEGIN mark it
                // as live, which matches the DeleteUser == 0 filters used elsewhere.
                dtl.CurrencyEnum = 2;
                dtl.ProductCatalogIDPath = catalogEntity.IDPath;
                dtl.StatusFlag = 1;
                dtl.TransportFormMstGuid = mstGUID;

                dtl.CreateTime = DateTime.Now;
                dtl.CreateUser = mstEntity.UpdateUser;
                dtl.UpdateTime = StaticConst.DATEBEGIN;
                dtl.UpdateUser = 0;
                dtl.DeleteTime = StaticConst.DATEBEGIN;
                dtl.DeleteUser = 0;

                CatalogNameEXR += catalogEntity.CatalogName + ",";
                ProductNameEXR += dtl.ProductName + ",";
                ProductNumEXR += dtl.ProductNum.Value;
                ProductPirceEXR += dtl.ProductPirce.Value * dtl.ProductNum.Value;
                tet.AddTS(dtl);
            }
            mstEntity.CatalogNameEXR = CatalogNameEXR;
            mstEntity.ProductNameEXR = ProductNameEXR;
            mstEntity.ProductNumEXR = ProductNumEXR;
            mstEntity.ProductPirceEXR = ProductPirceEXR;

            // The master edit is queued last, after the summaries are filled in.
            tet.EditTS<Tst_TransportFromMst>(mstEntity, a => a.TransportFormMstGuid == mstEntity.TransportFormMstGuid);

            TransactionScopeHandler handler = new TransactionScopeHandler();
            string strMessage = "";
            ress.BoolOut = handler.Update(tet, ref strMessage);
            if (ress.BoolOut)
            {
                // The master row is reloaded to read the DeliveryCode and numeric ID that the log
                // needs.
                var entity = base.Get<Tst_TransportFromMst>(log => log.TransportFormMstGuid == mstGUID);
                #region 2018-01-04 预报修改 记录日志

                if (entity != null)
                {
                    Log_OrderLog logModel = new Log_OrderLog();
                    logModel.ActionType = 1;
                    // The log uses a fixed user ID of -1, not mstEntity.UpdateUser.
                    logModel.CreateUserID = -1;
                    logModel.Descriptions = "预报修改";
                    logModel.OrderCode = entity.DeliveryCode;
                    logModel.RelateID = entity.TransportFormMstID;
                    logModel.RelateType = 0;
                    logModel.Remarks = "";
                    new Log_OrderLogBLL().Insert(logModel);
                }

                #endregion
            }

            // StrOut is overwritten with the handler message whether or not the commit succeeded.
            ress.StrOut = strMessage;
            return ress;
        }


        /// <summary>
        /// 根据主键获取明细（非webhook）
        /// </summary>
        /// <param name="transportFormMstGuid"></param>
        /// <returns></returns>
        public List<Tst_TransportFromDtl> GetTransportFromDtlByMstGuid(Guid transportFormMstGuid)
        {
            // Rows marked deleted by an earlier edit are excluded, so only the current set of
            // details is returned.
            WhereClip<Tst_TransportFromDtl> wheredtl = new WhereClip<Tst_TransportFromDtl>(o => o.DeleteUser == 0);
            wheredtl.And<Tst_TransportFromDtl>(o => o.TransportFormMstGuid == transportFormMstGuid);
            return GetList<Tst_TransportFromDtl>(0, null, wheredtl, null);
        }
    }
}
