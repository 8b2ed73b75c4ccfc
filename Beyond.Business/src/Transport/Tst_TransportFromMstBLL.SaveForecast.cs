/*
 * Saves a new forecast master record and its detail lines, which arrive as a JSON string, and
 * returns the outcome in a RuesltParam. SaveTransportFrom checks the input, trims the delivery
 * code and rejects duplicates, then picks an unused form code. It can link an existing claim
 * record, copying its warehouse, weight and volume data onto the master. The claim update, every
 * detail insert and the master insert are queued in one TransactionScopeEntity, which
 * TransactionScopeHandler.Update commits together. After a successful commit the master is read
 * back by its GUID and order logs are written outside that scope.
 */
using System;
using System.Collections.Generic;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Param.Transport;
using Hqew.DMSFrame.Entity;
using Beyond.Param.Common;
using Newtonsoft.Json;
using System.Security.Cryptography;
using Beyond.Business.SystemBase;
using Beyond.Param.Log;
using Beyond.Common;

namespace Beyond.Business.Transport
{
    internal partial class Tst_TransportFromMstBLL : BaseBLL
    {
        #region 平台公共添加预报

        /// <summary>
        /// 平台公共添加预报
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Beyond.Param.Common.RuesltParam SaveTransportFrom(Beyond.Param.Transport.TransportFromParam param)
        {
            // BoolOut keeps its default on the early returns, so callers see failure together with
            // the message in StrOut.
            Beyond.Param.Common.RuesltParam outParam = new Param.Common.RuesltParam();
            Tst_TransportFromMst mstEntity = param.TransportFromMst;

            if (!string.IsNullOrEmpty(mstEntity.TransportFormName))
            {
                // Double quotes are removed from the form name before it is stored.
                mstEntity.TransportFormName = mstEntity.TransportFormName.Replace("\"", "");
            }

            // 获取明细
            List<Tst_TransportFromDtl> listDetail = JsonConvert.DeserializeObject<List<Tst_TransportFromDtl>>(param.TransportFromDtl);
            // One GUID ties the master, every detail and any linked claim together, and is later
            // used to read the saved master back.
            Guid mstGUID = Guid.NewGuid();
            // A null result or an empty JSON list both stop the save before anything is queued.
            if ((listDetail == null) || (listDetail.Count == 0))
            {
                outParam.StrOut = "预报明细不存在，不能进行保存操作！";
                return outParam;
            }
            //获取物流公司
            Sys_LogisticsCompany logisticsCompany = base.Get<Sys_LogisticsCompany>(s => s.LogisticsID == mstEntity.LogisticsID);
            // 修改处理预报单号
            if (param.TransportFromMst.DeliveryCode != null && param.TransportFromMst.DeliveryCode.Length == 30)
                param.TransportFromMst.DeliveryCode = param.TransportFromMst.DeliveryCode.Remove(0, 8);
            // A 30-character code loses its first 8 characters, leaving 22, and a 34-character
            // code loses its first 22, leaving 12. Because 22 is not 34, at most one trim applies.
            if (param.TransportFromMst.DeliveryCode != null && param.TransportFromMst.DeliveryCode.Length == 34)
                param.TransportFromMst.DeliveryCode = param.TransportFromMst.DeliveryCode.Remove(0, 22);

            // The duplicate check skips deleted masters (nonzero DeleteUser) and those with
            // StatusFlag -3. An empty code is never checked.
            if (!string.IsNullOrEmpty(param.TransportFromMst.DeliveryCode) && base.Get<Tst_TransportFromMst>(s => s.DeliveryCode == param.TransportFromMst.DeliveryCode && s.DeleteUser == 0 && s.StatusFlag != -3) != null)
            {
                outParam.StrOut = "快递编号单号已存在，请重新输入。";
                return outParam;
            }

            // If no claim ID is supplied, claim stays a fresh entity. If the lookup finds nothing,
            // claim becomes null and the link step below is skipped.
            Tst_TransportClaim claim = new Tst_TransportClaim();
            if (mstEntity.DeliveryOrderMstID != null &&mstEntity.DeliveryOrderMstID>0)
            {
                claim = base.Get<Tst_TransportClaim>(a => a.TransportClaimID == mstEntity.DeliveryOrderMstID);
            }
            // On input, DeliveryOrderMstID carries the claim ID. It is cleared to 0 before the
            // master is saved.
            mstEntity.DeliveryOrderMstID = 0;

            // These are defaults for a forecast that has not been received yet. The claim branch
            // below overwrites them when a claim is linked.
            mstEntity.OSWarehouseInTime =StaticConst.DATEBEGIN;
            mstEntity.OSWarehouseInUser = 0;
            mstEntity.OtherAddedServices = "";
            mstEntity.StatusFlag = 0;
            mstEntity.TotalWeight = 0;
            mstEntity.LogisticsTransferMstID = 0;
            mstEntity.TransportFormMstGuid = mstGUID;
            mstEntity.TransportOrderCode = "";
            mstEntity.Volume = "0*0*0";
            mstEntity.OSWarehouseInTime =StaticConst.DATEBEGIN;
            mstEntity.OSWarehouseInUser = 0;
            mstEntity.Weight = 0;

            while (true)
            {
                // The code is "YB", then the current date as yyMMdd, then RandNum(6). The loop
                // draws again until no master uses that code, with no limit on attempts.
                mstEntity.TransportFormMstCode = "YB" + string.Format("{0:yyMMdd}", DateTime.Now) + BeyondV3.Utility.RandomHelper.RandNum(6);//规则
                if (base.Get<Tst_TransportFromMst>(a => a.TransportFormMstCode == mstEntity.TransportFormMstCode) == null)
                {
                    break;
                }
            }
            mstEntity.CreateTime = DateTime.Now;
            mstEntity.UpdateTime = StaticConst.DATEBEGIN;
            mstEntity.UpdateUser = 0;
            mstEntity.DeleteTime = StaticConst.DATEBEGIN;
            mstEntity.DeleteUser = 0;
            // Nothing reaches the database until tsHandler.Update runs. EditTS and AddTS only
            // queue operations here.
            TransactionScopeEntity transScope = new TransactionScopeEntity();

            // A linked claim is set to status 2 and pointed at the new master GUID. The master
            // also takes status 2 and the claim's measurements and storage data. The claim's
            // CreateTime and CreateUser become the overseas warehouse-in time and user.
            if (claim != null && claim.TransportClaimID != null)
            {
                claim.TransportFormMstGUID = mstGUID;
                claim.StatusFlag = (short)2;
                transScope.EditTS<Tst_TransportClaim>(claim, w => w.TransportClaimID == claim.TransportClaimID);
                mstEntity.StatusFlag = (short)2;
                mstEntity.Weight = claim.Weight;
                mstEntity.WeightUnit = claim.WeightUnit;
                mstEntity.TotalWeight = claim.TotalWeight;
                mstEntity.Volume = claim.Volume;
                mstEntity.LengthUnit = claim.LengthUnit;
                mstEntity.OSWarehouseInTime = claim.CreateTime;
                mstEntity.OSWarehouseInUser = claim.CreateUser;
                mstEntity.StorageCode = claim.StorageCode;
                mstEntity.StoreCode = claim.StoreCode;
                mstEntity.Package = claim.Package;
                // The US warehouse-in fields are filled only when the claim carries a StoreCode.
                if (!string.IsNullOrEmpty(claim.StoreCode))
                {
                    mstEntity.USAWarehouseInTime = claim.CreateTime;
                    mstEntity.USAWarehouseInUser = claim.CreateUser;
                }
            }

            // 获取地址
            Mem_Address address = base.Get<Mem_Address>(a => a.AddressID == mstEntity.AddressID);
            // 产品品名
            string productName = "";
            string productNameEXr = "";
            int productNumEXr = 0;
            decimal productPirceEXr = new decimal(0);
            // 直接保存
            foreach (Tst_TransportFromDtl item in listDetail)
            {
                // Each detail gets its catalog's IDPath, CurrencyEnum 2, status 1, the master GUID
                // and the master's CreateUser.
                Tst_Catalog catalog = base.Get<Tst_Catalog>(a => a.CatalogID == item.ProductCatalogID);

                item.CurrencyEnum = 2;
                item.ProductCatalogIDPath = catalog.IDPath;
                item.StatusFlag = 1;
                item.TransportFormMstGuid = mstGUID;
                item.CreateTime = DateTime.Now;
                item.CreateUser = mstEntity.CreateUser;
                item.UpdateTime =StaticConst.DATEBEGIN;
                item.UpdateUser = 0;
                item.DeleteTime =StaticConst.DATEBEGIN;
                item.DeleteUser = 0;
                // The summary strings keep a trailing comma. For example, catalog names A and B
                // give "A,B,".
                productName += catalog.CatalogName + ",";
                productNameEXr = productNameEXr + item.ProductName + ",";

                // ProductNum and ProductPirce must both have values. Lines of 2 at 3.50 and 1 at
                // 4.00 give quantity 3 and a total of 11.00.
                productNumEXr += item.ProductNum.Value;

                productPirceEXr += item.ProductPirce.Value * item.ProductNum.Value;

                transScope.AddTS(item);
            }

            mstEntity.CatalogNameEXR = productName;
            mstEntity.ProductNameEXR = productNameEXr;
            mstEntity.ProductNumEXR = productNumEXr;
            mstEntity.ProductPirceEXR = productPirceEXr;
            // The master is queued after its details but commits in the same transaction.
            transScope.AddTS(mstEntity);

            Mem_UserMst userMst = base.Get<Mem_UserMst>(a => a.UserCode == mstEntity.UserCode);
            // The identity notice applies only to an active user, a non-merged forecast on channel
            // "BEX", and an address that fails HandleVerifications. IsMerger must have a value.
            if (userMst != null && userMst.ActiveFlag.Value)
            {
                //判断实名认证
                if (!mstEntity.IsMerger.Value && mstEntity.ChannelCode == "BEX")
                {
                    if (!Common.BaseClassBLL.HandleVerifications(address))
                    {
                        // The email uses the "IdentityNotice" template. Its DeliveryCode, TrueName
                        // and AddressInfo tags are filled from the trimmed code and the address.
                        // InsertSend runs before the transaction is committed.
                        Sys_EmailTemplate sys_EmailTemplateEntity = SystemBase.Sys_EmailTemplateBLL.GetInstance().GetEntityByTemplateCode("IdentityNotice");
                        if (sys_EmailTemplateEntity != null)
                        {
                            Beyond.Param.Log.Log_EmailQueueEX emailParam = new Param.Log.Log_EmailQueueEX();
                            emailParam.ToUserGUID = userMst.UserGuid;
                            emailParam.ToUserID = userMst.UserID;
                            emailParam.ToEMail = userMst.EMail;
                            emailParam.EMailTitle = sys_EmailTemplateEntity.TemplateName;
                            emailParam.EMailHTMLBody = sys_EmailTemplateEntity.Content;
                            emailParam.EMailTextBody = "";
                            emailParam.SystemFlag = true;
                            emailParam.TemplateID = sys_EmailTemplateEntity.TemplateID;
                            emailParam.SendType = 1;
                            emailParam.FromUserID = 7;
                            emailParam.SendNow = true;
                            emailParam.RelateTemplateID = sys_EmailTemplateEntity.RelateTemplateID;
                            emailParam.TagParam = new List<EmailTagParam>();
                            emailParam.TagParam.Add(new EmailTagParam("DeliveryCode", mstEntity.DeliveryCode));
                            emailParam.TagParam.Add(new EmailTagParam("TrueName", address.TrueName));
                            emailParam.TagParam.Add(new EmailTagParam("AddressInfo", address.AddressInfo));
                            Log.Log_EmailQueueBLL.GetInstance().InsertSend(emailParam);
                        }
                    }
                }
            }

            TransactionScopeHandler tsHandler = new TransactionScopeHandler();
            string errMsg = "";
            // StrOut receives whatever Update wrote to errMsg, whether or not the commit
            // succeeded.
            outParam.BoolOut = tsHandler.Update(transScope, ref errMsg);

            // 保存快递记录
            if (outParam.BoolOut)
            {
                //获取快递ID
                Tst_TransportFromMst transportFromMst = base.Get<Tst_TransportFromMst>(a => a.TransportFormMstGuid == mstGUID);
                // Reading back by GUID supplies the TransportFormMstID for the logs. The log
                // records use the stored DeliveryCode and ChannelCode.
                if (transportFromMst != null)
                {
                    Beyond.Entity.DBEntity.Log_OrderLog log_Order = new Entity.DBEntity.Log_OrderLog();
                    log_Order.ActionType = 1;
                    log_Order.CreateUserID = -1;
                    log_Order.Descriptions = "预报生成";
                    log_Order.OrderCode = transportFromMst.DeliveryCode;
                    log_Order.RelateID = transportFromMst.TransportFormMstID;
                    log_Order.RelateType = (short)0;
                    log_Order.Remarks = "生成预报，初始渠道为：" + transportFromMst.ChannelCode;
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(log_Order);

                    // With a linked claim, a second log records the warehouse entry under the
                    // claim creator's ID. The first log uses user ID -1.
                    if (claim != null && claim.TransportClaimID != null)
                    {
                        Beyond.Entity.DBEntity.Log_OrderLog log_Order1 = new Entity.DBEntity.Log_OrderLog();
                        log_Order1.ActionType = 1;
                        log_Order1.CreateUserID = claim.CreateUser;
                        log_Order1.Descriptions = "预报入库";
                        log_Order1.OrderCode = transportFromMst.DeliveryCode;
                        log_Order1.RelateID = transportFromMst.TransportFormMstID;
                        log_Order1.RelateType = (short)0;
                        log_Order1.Remarks = "认领入库";
                        new Beyond.Business.Log.Log_OrderLogBLL().Insert(log_Order1);
                    }
                }
            }
            outParam.StrOut = errMsg;
            return outParam;
        }
        #endregion
    }
}
