/*
 * Adds a detail line to a transport master found by delivery code, then rebuilds the master's
 * summary fields (catalog names, product names, total quantity, total value) from the new line
 * plus its live detail rows. Also flips a master's indemnity flag and writes an order-log entry,
 * and turns print rows into master entities for printing. Live rows are those with DeleteUser 0;
 * deletion is marked by setting DeleteUser to 1 and DeleteTime.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.DBEntity;
using System.Linq.Expressions;
using Beyond.Entity.Transport;
using Beyond.Param.Common;
using System.Web;
using QUADARIO.EntityDto;
using Beyond.Param.Enum;

namespace Beyond.Business.Transport
{
    internal partial class Tst_TransportFromMstBLL:BaseBLL
    {
        #region TransportDTLAPI
        /// <summary>
        /// Reads only the first element of fromDtlList. Returns an empty string on success,
        /// "Storage" when the master's StatusFlag is positive, or an error message when input is
        /// missing, the master is not found, or the insert fails.
        /// </summary>
        public string AddTransportDTLAPI(Beyond.Entity.Transport.TransportFromDetail detail)
        {
            if (detail == null)
                return "传入参数有误";
            if (string.IsNullOrEmpty(detail.fromMst.DeliveryCode))
                return "传入参数有误";
            if (detail.fromDtlList == null || detail.fromDtlList.Count == 0)
                return "传入参数有误";

            // Only a live master matches, so a deleted master counts as missing.
            Tst_TransportFromMst mst = base.Get<Tst_TransportFromMst>(a => a.DeliveryCode == detail.fromMst.DeliveryCode && a.DeleteUser == 0);

            if (mst == null)
            {
                return "订单号不存在";
            }

            Tst_TransportFromDtl dtlEntity = new Tst_TransportFromDtl();

            // If the catalog lookup finds nothing, the new line gets catalog ID 0 and an empty ID
            // path.
            Tst_Catalog this_catalog = base.Get<Tst_Catalog>(a => a.CatalogID == detail.fromDtlList[0].ProductCatalogID);
            dtlEntity.CurrencyEnum = (int)CurrencyEnum.RIB;
            dtlEntity.ProductName = detail.fromDtlList[0].ProductName;
            dtlEntity.ProductNum = detail.fromDtlList[0].ProductNum;
            dtlEntity.ProductPirce = detail.fromDtlList[0].ProductPirce;
            dtlEntity.ExternalID = detail.fromDtlList[0].ExternalID;

            dtlEntity.ProductCatalogID = this_catalog == null ? 0 : this_catalog.CatalogID;
            dtlEntity.ProductCatalogIDPath = this_catalog == null ? "" : this_catalog.IDPath;

            dtlEntity.StatusFlag = (short)TransportFromStatusFlag.TransportFromStatusFlaged;
            dtlEntity.TransportFormMstGuid =mst.TransportFormMstGuid;
            dtlEntity.CreateTime = DateTime.Now;
            dtlEntity.CreateUser = mst.CreateUser;
            dtlEntity.UpdateTime = StaticConst.DATEBEGIN;
            dtlEntity.UpdateUser = 0;
            dtlEntity.DeleteTime = StaticConst.DATEBEGIN;
            dtlEntity.DeleteUser = 0;

            // The external code is copied only while the master has none, so an existing code is
            // never overwritten.
            if (string.IsNullOrEmpty(mst.ExternalCode))
            {
                mst.ExternalCode = detail.fromMst.ExternalCode;

                Edit(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            }

            // A positive ExternalID means the incoming line replaces earlier rows with that ID;
            // they are marked deleted here, before the live rows are read below, so they drop out
            // of the totals.
            if (detail.fromDtlList[0].ExternalID != null && detail.fromDtlList[0].ExternalID > 0)
            {
                Tst_TransportFromDtl d = new Tst_TransportFromDtl();
                d.DeleteUser = 1;
                d.DeleteTime = DateTime.Now;
                Edit(d, a => a.ExternalID == detail.fromDtlList[0].ExternalID);
            }

            // The summary strings start with the incoming line's values, each followed by a comma;
            // with no catalog found this begins with a bare ",".
            string catalogName = "" + (this_catalog == null ? "" : this_catalog.CatalogName) + ",";
            string productName ="" +  dtlEntity.ProductName + ",";
            int productNum = (int)dtlEntity.ProductNum;
            decimal productPirce = (decimal)dtlEntity.ProductPirce * productNum;

            // This list is read before the new line is added at the return, so the incoming line
            // is counted once, through the starting values above.
            List<Tst_TransportFromDtl> lit_dtl = base.GetList<Tst_TransportFromDtl>(0, null, a => a.TransportFormMstGuid == mst.TransportFormMstGuid && a.DeleteUser == 0);
            foreach (Tst_TransportFromDtl item in lit_dtl)
            {

                // The lookup uses each existing line's own ProductCatalogID, so each line appends
                // its own catalog name.
                Tst_Catalog catalog1 = base.Get<Tst_Catalog>(a => a.CatalogID == item.ProductCatalogID);
                if (catalog1 != null)
                {
                    catalogName = catalogName + catalog1.CatalogName + ",";
                    productName = productName + item.ProductName + ",";
                    productNum += (int)item.ProductNum;
                    // The incoming line and existing lines both add price × quantity; e.g.
                    // incoming 10×3 plus existing 5×2 gives 40.
                    productPirce += (decimal)item.ProductPirce * (int)item.ProductNum;
                }
                else
                {
                    // Rows whose catalog is not found are left out of every total; those that also
                    // have an empty product name are marked deleted.
                    if (item.ProductName == "")
                    {
                        
                            item.DeleteUser = 1;
                            item.DeleteTime = DateTime.Now;
                            base.Edit(item, a => a.TransportFormDtlID == item.TransportFormDtlID);
                    }
                }

            }
            mst.CatalogNameEXR =catalogName;
            mst.ProductNameEXR =productName;
            mst.ProductNumEXR =productNum;
            mst.ProductPirceEXR = productPirce;

            // The master's summary is saved before the new detail row is inserted.
            base.Edit(mst, a => a.TransportFormMstID == mst.TransportFormMstID);
            string status = "";
            if (mst.StatusFlag > 0)
            {
                status = "Storage";
            }
            return base.Add(dtlEntity) > 0 ? status : "新增异常";
        }



        #endregion


        /// <summary>
        /// Toggles the master's indemnity flag. IntOut is -2 for ID 0 and -3 when no master is
        /// found; otherwise BoolOut reports whether the update changed any rows.
        /// </summary>
        public RuesltParam Indemnity(Beyond.Param.Common.Params param)
        {
            RuesltParam rp = new RuesltParam();

            rp.BoolOut = false;
            rp.IntOut = 0;

            if (param.IntIn == 0)
            {
                rp.IntOut = -2;
                return rp;
            }
            Tst_TransportFromMst pEntity = GetEntity(param.IntIn);

            if (pEntity == null)
            {
                rp.IntOut = -3;
                return rp;
            }
            // A fresh entity that holds only the flipped value is passed to Edit, keyed by the ID
            // from the parameters.
            Tst_TransportFromMst pEntityEx = new Tst_TransportFromMst();
            if(pEntity.Indemnity.Value)
                pEntityEx.Indemnity = false;
            else         
            pEntityEx.Indemnity = true;

            rp.BoolOut = Edit(pEntityEx, a => a.TransportFormMstID == param.IntIn) > 0;

            if (rp.BoolOut)
            {
                Log_OrderLog pEntityOrderLog = new Log_OrderLog();

                pEntityOrderLog.ActionType = (int)LogActionTypeEnum.LogActionTypeEnumModify;
                pEntityOrderLog.CreateUserID = param.UserID;
                pEntityOrderLog.Descriptions = "更新赔付信息";
                pEntityOrderLog.OrderCode = "";
                pEntityOrderLog.RelateID = param.IntIn;
                pEntityOrderLog.RelateType = (short)LogRelateTypeEnum.LogRelateTypeEnumConsignor;
                // The remark uses the value read before the update, so a master that was
                // indemnified is logged as changed to not indemnified.
                pEntityOrderLog.Remarks = pEntity.Indemnity.Value ? "更新为未赔付状态" : "更新为已赔付状态";

                (new Beyond.Business.Log.Log_OrderLogBLL()).Insert(pEntityOrderLog);
            }

            return rp;
        }



        /// <summary>
        /// Returns one entity per print row, in input order. Found masters get CreateUser and
        /// UpdateUser replaced by the row's CreateUser and Riders, and none of these changes are
        /// saved here.
        /// </summary>
        public List<Tst_TransportFromMst> GetTransportListForHKSingle(List<Tst_PrintSingle> list)
        {
            List<Tst_TransportFromMst> lstOut = new List<Tst_TransportFromMst>();
            Tst_TransportFromMst thisEntity;
            foreach (var item in list)
            {

                thisEntity = base.Get<Tst_TransportFromMst>(a => a.DeliveryCode == item.Title);
                if (thisEntity != null)
                {
                    thisEntity.CreateUser = item.CreateUser;
                    thisEntity.UpdateUser = item.Riders;
                    lstOut.Add(thisEntity);
                }
                else
                {
                    // When no master matches, a placeholder is built from the row's Title and
                    // Quantity with an empty catalog summary.
                    thisEntity = new Tst_TransportFromMst();
                    thisEntity.DeliveryCode = item.Title;
                    thisEntity.CatalogNameEXR = "";
                    thisEntity.ProductNumEXR = item.Quantity;
                    thisEntity.CreateUser = item.CreateUser;
                    thisEntity.UpdateUser = item.Riders;
                    lstOut.Add(thisEntity);
                }
            }

            return lstOut;
        }

    }
}
