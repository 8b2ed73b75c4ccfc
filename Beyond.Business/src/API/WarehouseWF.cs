/*
 * Warehouse workflow operations over transport orders, forms, claims and box merges, built on
 * BaseBLL data access. WarehouseWFExport.GetWFTranres collects store codes from the outbound
 * warehouse table, deletes matching union-pay packages, edits the matching transport orders and
 * then writes a newly generated delivery code for those store codes; OutUSAWarehouseWF passes a
 * delivery code to BRARIBEXApiBLL. WarehouseWFMergeBLL holds independent checks and updates:
 * reconciliation and single-box existence checks, stamping forms as checked, merging boxes locally
 * and through the PkgMerge service, finishing a warehousing main record and linking a claim to a
 * transport form. GetWFTranres and UpdateLrelated both queue work on a TransactionScopeEntity
 * before one Update call.
 */
namespace Beyond.Business.API
{
    using Beyond.Business.Log;
    using Beyond.Business.Transport;
    using Beyond.Entity;
    using Beyond.Entity.DBEntity;
    using Beyond.Param.Common;
    using Beyond.Param.Transport;
    using Beyond.ViewEntity;
    using Beyond.Param;
    using Hqew.DMSFrame.Access;
    using Hqew.DMSFrame.BLL;
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.ExpressionClips;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    public class WarehouseWFExport : BaseBLL
    {
        public RuesltParam GetWFTranres(TransportOrderParam param)
        {
            RuesltParam param2 = new RuesltParam();
            // When cSWInstute is positive the scope is narrowed to the outbound row whose ID
            // equals intTOrderTSRules; in every case rows whose DeleteUser is 1 are excluded,
            // while a null DeleteUser still qualifies.
            if (param.cSWInstute > 0)
            {
                base._TransactionScopeEntity.Add<Tst_TransportOutUSAWarehouse>(new WhereClip<Tst_TransportOutUSAWarehouse>(o => o.TransportOutUSAWarehouseID == param.intTOrderTSRules));
            }
            base._TransactionScopeEntity.Add<Tst_TransportOutUSAWarehouse>(new WhereClip<Tst_TransportOutUSAWarehouse>(o => o.DeleteUser != 1 || !o.DeleteUser.HasValue));
            // The conditions queued on _TransactionScopeEntity select the rows read here, and the
            // same entity is later passed to Update, so both Add calls must come before this read.
            HashSet<string> set = new HashSet<string>(base._TransactionScopeHandler.GetEntityList<Tst_TransportOutUSAWarehouse, string>(x => x.StoreCode, base._TransactionScopeEntity));
            if (set.Count < 1)
            {
                return param2;
            }
            HashSet<string> transportOrderCodes = new HashSet<string>();
            // Store codes are matched against TransportOrderCode, and only the first page of up to
            // 0x2710 (10000) rows is read, so no more codes than that are collected.
            foreach (TrView_TransportOrderAll all in base._TransactionScopeHandler.GetEntityListByPage<TrView_TransportOrderAll>(0, 0x2710, out int orderCount, new WhereClip<TrView_TransportOrderAll>(o => set.Contains(o.TransportOrderCode)), null, true))
            {
                transportOrderCodes.Add(all.TransportOrderCode);
            }
            if (transportOrderCodes.Count > 0)
            {
                base._TransactionScopeHandler.BatchDelete<Tn_UnionPayPackage>(new WhereClip<Tn_UnionPayPackage>(x => transportOrderCodes.Contains(x.TransportOrderCode)));
            }
            if (set.Count > 0)
            {
                Tr_TransportOrder order = new Tr_TransportOrder();
                // BoolOut becomes true only when at least one order row is edited; with no match
                // the method returns before Update and before any delivery code is generated.
                param2.BoolOut = base._TransactionScopeHandler.Edit<Tr_TransportOrder>(order, new WhereClip<Tr_TransportOrder>(o => transportOrderCodes.Contains(o.TransportOrderCode))) > 0;
                if (!param2.BoolOut)
                {
                    return param2;
                }
            }
            // If Update returns false, BoolOut keeps the true value from the order edit. Otherwise
            // the first of up to 10 forms whose ForeignStoreCode is in the set supplies
            // TransportFormMstID, a delivery code is generated from cTransporttoid and the line
            // rule, and BoolOut is replaced by the result of writing that code.
            if (base._TransactionScopeHandler.Update(base._TransactionScopeEntity))
            {
                TrView_TransportFromAll firstForm = base._TransactionScopeHandler.GetEntityListByPage<TrView_TransportFromAll>(0, 10, out int formCount, new WhereClip<TrView_TransportFromAll>(o => set.Contains(o.ForeignStoreCode)), null, true).FirstOrDefault<TrView_TransportFromAll>();
                if ((firstForm != null) && firstForm.TransportFormMstID.HasValue)
                {
                    long deliveryCode = CommonMethodDb.AutoTOrderTSRules(param.cTransporttoid, DraneNorTSRules.cST_TOrderTSRulesLine);
                    param2.BoolOut = CommonMethodDb.UpdateOutUSAWarehouseCreateTORule(set, DraneNorTSRules.cST_TOrderTSRulesLine, param.intTOrderTSRules, deliveryCode, firstForm.TransportFormMstID.Value);
                }
            }
            return param2;
        }

        public RuesltParam OutUSAWarehouseWF(TransportOrderParam param)
        {
            // BoolOut is always true here; the only outcome of the API call is the string placed
            // in StrOut.
            return new RuesltParam { StrOut = new BRARIBEXApiBLL().UpdateByDeliveryCodeHTCAPI(param.strDeliveryCode), BoolOut = true }
            ;
        }
    }

    public class WarehouseWFMergeBLL : BaseBLL
    {
        /// <summary>
        /// All merge logs from this class share the "BRARIBEXMerger" log channel.
        /// </summary>
        private Log_TransportFromForAPIBLL braribexLog = new Log_TransportFromForAPIBLL("BRARIBEXMerger");

        public bool CheckAirlineReconciliation(string deliveryCode)
        {
            // True only when a Type 1 airline reconciliation lists the delivery code in
            // DeliveryCodes and is valid, where a null IsValidFlag also counts as valid.
            if (!new Tst_AirlineReconciliationBLL().GetExists(new WhereClip<Tst_AirlineReconciliation>(x => (x.DeliveryCodes.Contains(deliveryCode) && (x.Type == 1)) && ((x.IsValidFlag == 1) || !x.IsValidFlag.HasValue))))
            {
                return false;
            }
            return true;
        }

        public RuesltParam CheckTransport(string deliveryCode)
        {
            RuesltParam param = new RuesltParam();
            // ForeignCheckUser is set to the constant 1 rather than a caller's ID; every form with
            // this OSDeliveryCode is stamped, and BoolOut is true when at least one row changed.
            TR_TransportFromMst ett = new TR_TransportFromMst {
                ForeignCheckUser = 1,
                ForeignCheckTime = new DateTime?(DateTime.Now)
            }
            ;
            param.BoolOut = base.Edit<TR_TransportFromMst>(ett, new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode)) > 0;
            return param;
        }

        public bool MergeTransport(TransportFormParam param)
        {
            Params args = new Params {
                UserID = param.UserID,
                StrIn2 = param.TransportFormMstIDs
            };
            // The local forced merge runs before the remote call and nothing here undoes it, so a
            // false return can follow a completed local merge.
            new TransportNew.TR_TransportOrderBLL().ForceMergeBox(args);
            XmlDocument document = base.GetBusinessXML("PkgMerge.asmx", "Merge", CommonClass.GetPostXml(CommonClass.packsystem_M, param));
            // Success means the response's root element Business has text exactly "1"; a response
            // without that root makes SelectSingleNode return null, and the call then throws.
            return document.SelectSingleNode("Business").InnerText.ToString().Equals("1");
        }

        public bool CheckSingleBox(TransportFormParam param)
        {
            var bll = new TransportNew.TR_TransportFromBLL();
            // True only when forms derived from the given ID include one with ShippingTypeFlag 4
            // and a non-null ID and one with ShippingTypeFlag 1; && skips the second query when
            // the first finds nothing.
            return (bll.GetExists(new WhereClip<TR_TransportFromMst>(x => ((x.SourceTransportFromMstID == param.TransportFormMstID) && x.TransportFormMstID.HasValue) && (x.ShippingTypeFlag == 4))) && bll.GetExists(new WhereClip<TR_TransportFromMst>(x => (x.SourceTransportFromMstID == param.TransportFormMstID) && (x.ShippingTypeFlag == 1))));
        }

        public bool FinishClaim(Params param)
        {
            bool flag = false;
            Tst_WarehousingMainBLL tstwarehousingmainbll = new Tst_WarehousingMainBLL();
            // The claim export for IntIn runs first and unconditionally, so it has already
            // happened even when the method later returns false.
            new Tst_TransportClaimBLL().DataExportClaim(new Params { IntIn = param.IntIn });
            // Every virtual address is loaded and filtered in memory by IntIn2; with no match
            // query stays null and that null is then compared with StoreCode.
            var query = (from o in new Tst_VirtualAddressBLL().GetList<Tst_VirtualAddress>()
                         where o.AddressID == param.IntIn2
                         select o.WarehouseCode).FirstOrDefault();
            Tst_WarehousingMain entity = tstwarehousingmainbll.GetEntity(new WhereClip<Tst_WarehousingMain>(o => ((o.WarehousingMainFlag == 1) && (o.DeleteFlag != 1)) && (o.StoreCode == query)));
            // Returns false if no open, undeleted main record exists for the store. The record is
            // saved only when Finish returns true.
            if (entity == null)
            {
                return flag;
            }
            if (entity.Finish((int) param.IntIn2, param.UserID))
            {
                flag = base.Edit<Tst_WarehousingMain>(entity) > 0;
            }
            return flag;
        }

        public bool UpdateLrelated(Params param)
        {
            // IntIn is the claim ID and IntIn2 the transport form ID; a missing claim ends the
            // method before anything is written.
            Tst_TransportClaim entity = new Tst_TransportClaimBLL().GetEntity(param.IntIn);
            if (entity == null)
            {
                return false;
            }
            TR_TransportFromMst ett = new TR_TransportFromMst();
            TR_TransportFromDtl dtl = new TR_TransportFromDtl();
            ett.OSDeliveryCode = entity.DeliveryCode;
            dtl.Volume = entity.Volume;
            ett.Weight = entity.Weight;
            dtl.LengthUnit = entity.LengthUnit;
            dtl.WeightUnit = entity.WeightUnit;
            dtl.TotalWeight = entity.TotalWeight;
            ett.StatusFlag = 2;
            ett.ForeignWarehouseInUser = new int?(param.UserID);
            ett.ForeignWarehouseInTime = new DateTime?(DateTime.Now);
            ett.LogisticsTransferMstID = 0;
            Tst_TransportClaim claim = new Tst_TransportClaim {
                StatusFlag = 2
            };
            Log_OrderLog log = new Log_OrderLog {
                ActionType = 1,
                CreateUserID = param.UserID,
                Descriptions = "入库关联",
                OrderCode = "",
                RelateID = new long?((long) param.IntIn2),
                RelateType = 0,
                Remarks = "",
                CreateTime = new DateTime?(DateTime.Now),
                StatusFlag = 1
            };
            // The form master, its detail rows, the claim status and the log entry are queued on
            // one TransactionScopeEntity and applied by a single Update whose bool is returned;
            // the message written to str is not used.
            TransactionScopeEntity entity3 = new TransactionScopeEntity();
            entity3.EditTS<TR_TransportFromMst>(ett, new WhereClip<TR_TransportFromMst>(a => a.TransportFormMstID == param.IntIn2));
            entity3.EditTS<TR_TransportFromDtl>(dtl, new WhereClip<TR_TransportFromDtl>(a => a.TransportFormMstID == param.IntIn2));
            entity3.EditTS<Tst_TransportClaim>(claim, new WhereClip<Tst_TransportClaim>(a => a.TransportClaimID == param.IntIn));
            entity3.AddTS(log);
            string str = "";
            return new TransactionScopeHandler().Update(entity3, out str);
        }
    }
}
