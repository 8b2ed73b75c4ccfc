/*
 * Turns order rows staged in TR_EbayDataSource for one container number into forecast records
 * (TR_TransportFromMst/Dtl) and transfer orders, and later groups those transfer orders under an
 * outbound logistics master and detail. SaveTranOerderInfo first calls BindData, which reads the
 * pending order and goods views into EbayOrderSParam objects. For each order it then creates a
 * forecast through TR_TransportFromBLL, reads it back by delivery code, and creates a transfer
 * order through TR_TransportOrderBLL. When both steps succeed, SavaAllInfo queues status updates
 * in a TransactionScopeEntity and commits them. CreateOutLogisticsTransfer runs on the same
 * container number to mark those transfer orders as shipped. The remaining methods insert check
 * and product-detail rows with duplicate tests and look up areas, HS-code tax rates and currency
 * IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Access;
using System.Web;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity;
using Beyond.Entity.Transport;
using Beyond.Business.Common;
using Beyond.Common.Logs;
using BeyondV3.Utility;
using Beyond.ViewEntity;
using Beyond.Param.Common;
using Beyond.Business.TransportNew;
using System.Data;
using Beyond.Entity.ViewEntity;
using Beyond.Entity;
using Newtonsoft.Json;

namespace Beyond.Business.TransportNew
{
    /// <summary>
    /// Ebay
    /// </summary>
    public class TR_EbayBLL : BaseBLL
    {
        /// <summary>
        /// Shared instance returned by GetInstance. The first call that finds it null creates it,
        /// and later calls return that same object.
        /// </summary>
        private static TR_EbayBLL __instance = null;
        public static TR_EbayBLL GetInstance()
        {
            if (__instance == null)
            {
                __instance = new TR_EbayBLL();
            }

            return __instance;
        }

        /// <summary>
        /// 插入数据到TR_EbayDataSource表中
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="errmsg"></param>
        /// <returns></returns>
        public int TR_EbayDataSourceInSert(TR_EbayDataSource entity, ref string errmsg)
        {
            // Returns the new ID, or 0 when AddReturnID throws. In that case errmsg receives the
            // exception message; on success errmsg is left as the caller passed it.
            int i = 0;
            try
            {
                i = AddReturnID(entity);
            }
            catch (Exception ex)
            {
                errmsg = ex.Message;
            }
            return i;
        }

        /// <summary>
        /// 保存订单信息
        /// </summary>
        /// <returns>true  保存成功 false 失败</returns>
        /// <param name="containerNumber">大包裹号</param>
        public bool SaveTranOerderInfo(string containerNumber, int wareHouseId, int userId, ref string errMsg)
        {
            // result starts from BindData's outcome and is only ever lowered to false by a failed
            // step. A later success never raises it back to true, because the SavaAllInfo result
            // is combined with "&& result".
            bool result = false;
            List<EbayOrderSParam> lstParam = new List<EbayOrderSParam>();
            List<ErrMsgParam> lstErrMsg = new List<ErrMsgParam>();
            result = BindData(ref lstParam, ref lstErrMsg, containerNumber, wareHouseId, ref errMsg);
            // An unknown container, or one with no pending rows, leaves lstParam empty. The method
            // then returns BindData's false, and errMsg already holds the reason.
            if (lstParam.Count > 0)
            {
                try
                {
                    foreach (EbayOrderSParam item in lstParam)
                    {
                        #region 存储地址信息，取得行政地址

                        //1.存储re对象到Mem_Address
                        Mem_Address ad = new Mem_Address();
                        ad.AddressInfo = item.reciverDetail.Address;//省市区
                        ad.AreaID = item.reciverDetail.AreaID;//绑定内部市ID
                        ad.Email = "";
                        ad.IDCard = item.reciverDetail.Cards;
                        ad.IDCardFile = "";
                        ad.IDCardFileOther = "";
                        ad.Mobile = item.reciverDetail.TelNumber;
                        ad.PostCode = item.reciverDetail.PostCode;
                        ad.Tel = "";
                        ad.TrueName = item.reciverDetail.ReciverName;
                        ad.DefaultFlag = false;
                        // The forecast is created under the account found by this fixed user code.
                        // Its UserID and PlatformID are copied onto the forecast and the address
                        // object.
                        Mem_UserMst um = new Beyond.Business.Member.Mem_UserMstBLL().GetEntityByUserCode("MPMFVSC");
                        ad.CreateUser = um.UserID;

                        #endregion 存储地址信息，取得行政地址

                        //往预报单插入数据

                        #region 往预报单插入数据

                        int caid = 0;

                        TR_TransportFromMst tffm = new TR_TransportFromMst();
                        tffm.UserCode = "MPMFVSC";
                        tffm.PlatformID = um.PlatformID;
                        tffm.AddedServices = item.AddedServices;
                        tffm.OSDeliveryCode = item.OSDeliveryCode;
                        tffm.OSDeliveryID = 1;
                        tffm.TransportFormName = "ebay";
                        tffm.UserRemark = item.UserRemark;
                        tffm.CreateUser = um.UserID;
                        tffm.UserCode = um.UserCode;
                        tffm.WarehouseID = item.WarehouseID;
                        tffm.PayFlag = 0;
                      
                        tffm.Remarks = "ebay";
                        tffm.AgentCompanyID = 0;
                        tffm.Weight = Convert.ToDecimal(item.Weight);
                        tffm.IsMerger = item.IsMerger;
                        tffm.CanvassOrderID = caid;
                      
                        // Several fields set above are assigned again here, and the later value is
                        // the one passed to SaveTransportFrom. AddedServices and Remarks end up
                        // empty, and UserRemark ends up as the fixed remark below.
                        tffm.ChannelCode = "QIYINGHM";
                        tffm.ProductChannelID = 12;
                        tffm.IsQuickTurn = false;
                        tffm.OSDeliveryCode = item.OSDeliveryCode;
                        tffm.ForeignWarehouseInUser = 1;
                        tffm.AddedServices = "";
                        tffm.Remarks = "";
                        tffm.UserRemark = "Ebay";
                        tffm.Weight = Convert.ToDecimal(item.Weight);

                        //下面是预报单的详情
                        TR_TransportFromDtl tffd = new TR_TransportFromDtl();
                        tffd.HasInsure = false;
                        tffd.TotalWeight = Convert.ToDecimal(item.Weight);
                        // Builds the product list as a JSON-like array with single-quoted keys and
                        // values, one object per product. Apostrophes are removed from product
                        // names so that they cannot close the quoted value. CurrencyEnum is fixed
                        // at '0'.
                        string pis = "[";
                        for (int i = 0; i < item.AddProducts.Count; i++)
                        {
                            pis += "{\'ProductName\':\'" + item.AddProducts[i].ProductName.Replace("\'", "") + "\',";
                            pis += "\'ProductUnitPrice\':\'" + item.AddProducts[i].ProductPrice + "\',";
                            pis += "\'ProductNum\':\'" + item.AddProducts[i].ProductNum + "\',";

                            pis += "\'ProductCatalogID\':\'" + item.AddProducts[i].CatalogID + "\',";
                            pis += "\'ProductCatalogName\':\'" + item.AddProducts[i].CatalogName + "\',";
                            pis += "\'ItemSKU\':\'" + item.AddProducts[i].ProductSKU + "\',";
                            pis += "\'CurrencyEnum\':\'0\'},";
                        }
                        // Removes the comma after the last object. With two products the result is
                        // "[{...},{...}]". With no products nothing is trimmed and pis becomes
                        // "[]".
                        pis = pis.TrimEnd(',');
                        pis += "]";
                        TransportParam tff = new TransportParam();
                        tff.TransportFromMst = tffm;
                        tff.TransportFromDtl = tffd;
                        tff.TransportFromItem = pis;

                        //这是生成预报单的开始
                        TransactionScopeEntity entity = new TransactionScopeEntity();
                        Logger.Info("大包裹号：" + item.PackageNumber + "订单：" + item.OSDeliveryCode + "生成预报单开始" + System.DateTime.Now);
                        // A failure is logged and makes the result false. Processing continues and
                        // the transfer-order step runs anyway.
                        var rlt = new TR_TransportFromBLL().SaveTransportFrom(tff);
                        if (!rlt.BoolOut)
                        {
                            result = false;
                            Logger.Info("生成预报单错误信息：" + rlt.StrOut);
                        }
                        Logger.Info("生成预报单结束" + System.DateTime.Now);
                        #endregion 往预报单插入数据


                        //在转运单表5-1....中插入数据
                        #region 往转运单的5-1的表插入数据
                        Logger.Info("大包裹号：" + item.PackageNumber + "订单：" + item.OSDeliveryCode + "生成转运单开始" + System.DateTime.Now);
                        #region 查询转运单信息

                        // Finds the forecast just created through its delivery code, excluding
                        // deleted forecasts and StatusFlag -3. If the forecast was not created,
                        // tfroms is null and this order is skipped, so the remaining orders of the
                        // container still run.
                        var tfroms = this.Get<TR_TransportFromMst>(a => a.OSDeliveryCode == tffm.OSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != -3);
                        if (tfroms == null)
                        {
                            continue;
                        }

                        #endregion
                        #region 查询预报单信息
                        // The forecast detail must exist and have an AddressID. Reading .Value on
                        // a null AddressID throws, which the catch below turns into a rethrow that
                        // ends the loop for all remaining orders.
                        var dtisf = this.Get<TR_TransportFromDtl>(a => a.TransportFormMstID == tfroms.TransportFormMstID);
                        #endregion
                        Params isparam = new Params();
                        // The transfer-order call receives its arguments through the generic
                        // Params fields. StrIn2 holds the forecast ID as text, IntIn the address
                        // ID, and IP and AllIP both hold the delivery code. A null fee on either
                        // side becomes 0.
                        isparam.StrIn2 = tfroms.TransportFormMstID.Value.ToString();//预报单id
                        isparam.StrIn = "";
                        isparam.IntIn = dtisf.AddressID.Value;//地址id
                        isparam.Money1 = dtisf.CarryPortUserId == null ? (decimal)0 : dtisf.CarryPortUserId.Value;//买家承担转运费
                        isparam.Money2 = tfroms.CarryPort == null ? (decimal)0 : tfroms.CarryPort.Value;//卖家承担转运费
                        isparam.IP = item.OSDeliveryCode;
                        isparam.AllIP = item.OSDeliveryCode;
                        // A failed transfer order lowers result and is logged. The loop still
                        // moves on to the next order.
                        var rltnew = new TR_TransportOrderBLL().NewTransNewOderEbay(isparam);
                        if (!rltnew.BoolOut)
                        {
                            result = false;
                            Logger.Info("生成转运单错误信息：" + rltnew.StrOut);
                        }
                        Logger.Info("生成转运单结束" + System.DateTime.Now);
                        #endregion 往转运单的5-1的表插入数据

                        // SavaAllInfo runs only when both the forecast and the transfer order
                        // succeeded. The forecast is read again after the transfer-order step
                        // because SavaAllInfo finds the transfer order through the forecast's
                        // TransportOrderCode.
                        if (rlt.BoolOut && rltnew.BoolOut)
                        {
                            var fromEntity = new TR_TransportFromBLL().GetFromMstEntityByDeliveryCode(tffm.OSDeliveryCode);
                            // SavaAllInfo is evaluated first, so it runs even when result is
                            // already false. Its outcome can only keep result true or make it
                            // false.
                            result = SavaAllInfo(entity, item, fromEntity, userId) && result;


                        }
                    }

                }
                catch (Exception e)
                {
                    // Any exception stops the remaining orders and is rethrown with its full text.
                    // Orders handled before the exception are not rolled back here.
                    result = false;
                    //错误记录
                    Beyond.Common.Logs.Logger.Error(e.ToString());
                    throw new Exception(e.ToString());
                }
                // False when BindData or any order's forecast, transfer order or update failed.
                return result;
            }
            else
            return result;
        }
        
        /// <summary>
        /// Returns true once every pending order of the container has been mapped into
        /// listOrderParam. It returns false with errMsg set when the container has no rows at all
        /// or has no StatusFlag 0 orders. Exceptions during mapping are logged and rethrown, not
        /// returned as false. Rows whose source record SavaAllInfo has already set to StatusFlag 1
        /// are meant to drop out of these StatusFlag 0 views.
        /// </summary>
        public bool BindData(ref List<EbayOrderSParam> listOrderParam, ref List<ErrMsgParam> listErrMsg, string containerNumber, int wareHouseId, ref string errMsg)
        {
            #region 绑定数据
            bool result = false;
            // This existence check reads every source row of the container, whatever its status.
            // It separates "unknown container" from "nothing pending".
            List<TR_EbayDataSource> lstaItem = this.GetList<TR_EbayDataSource>(0, null, a => a.ContainerNumber == containerNumber);
            if (lstaItem == null || lstaItem.Count == 0)
            {
                result = false;
                errMsg = "该大包裹号不存在";
                return result;
            }
            else
            {
                // Goods are loaded once for the whole container and matched to each order in
                // memory by TrackingNumber, instead of being queried per order.
                List<TRView_EbayDataSourceGoods> lstItem = this.GetList<TRView_EbayDataSourceGoods>(0, null, a => a.StatusFlag == 0 && a.ContainerNumber == containerNumber);
                List<TRView_EbayDataSourceOrder> lstOrderOne = this.GetList<TRView_EbayDataSourceOrder>(0, null, a => a.StatusFlag == 0 && a.ContainerNumber == containerNumber);
                if (lstOrderOne != null && lstOrderOne.Count > 0)
                {

                    try
                    {
                        foreach (TRView_EbayDataSourceOrder item in lstOrderOne)
                        {


                            StringBuilder sb = new StringBuilder();
                            EbayOrderSParam eOrderParam = new EbayOrderSParam();
                            //错误信息实体
                            ErrMsgParam errEntity = new ErrMsgParam();
                            ReciverDetail recDetail = new ReciverDetail();

                            // The recipient's province, city and district are fixed values, not
                            // taken from the order. The area is looked up by district and city and
                            // accepted only if its NamePath contains "^province^city^". For
                            // example, a path "^P^C^D^" passes for province P and city C.
                            // Otherwise AreaID keeps its default.
                            eOrderParam.ChannelCode = "QIYINGHM";
                            recDetail.ReciverName = item.ConsigneeName;
                            recDetail.Provice = "广东省";
                            recDetail.City = "深圳市";
                            recDetail.Area = "宝安区";
                            Beyond.Entity.DBEntity.Sys_Area area = new Beyond.Business.SystemBase.Sys_AreaBLL().GetAreaInfoByName(recDetail.Area, recDetail.City);
                            if (area != null && area.NamePath.Contains("^" + recDetail.Provice + "^" + recDetail.City + "^"))
                                recDetail.AreaID = area.AreaID.Value;
                            // ToString on a null Address, ConsigneePhone or ZipCode throws here,
                            // and the catch below logs the exception and rethrows it.
                            recDetail.Address = item.Address.ToString();
                            recDetail.TelNumber = item.ConsigneePhone.ToString();
                            recDetail.Cards = item.ConsigneeIDNumber;
                            recDetail.PostCode = item.ZipCode.ToString();
                            eOrderParam.reciverDetail = recDetail;
                            List<Products> lstr = new List<Products>();

                            //绑定商品信息
                            List<TRView_EbayDataSourceGoods> gg = lstItem.Where(a => a.TrackingNumber == item.TrackingNumber).ToList();
                            foreach (TRView_EbayDataSourceGoods goods in gg)
                            {
                                Products pro = new Products();
                                // The same fixed catalog is looked up for every goods row,
                                // restricted to child entries (ParentID > 0) that are not deleted.
                                // Every product of the order is filed under it.
                                Tst_Catalog tst = this.Get<Tst_Catalog>(a => a.CatalogName == "其他物品" && a.ParentID > 0 && a.DeleteUser == 0);
                                pro.CatalogName = tst.CatalogName;
                                pro.CatalogID = tst.CatalogID.ToString();
                                pro.ProductName = goods.ProductDescription.Trim();
                                pro.ProductPrice = Utils.StrToDecimal(goods.UnitPrice.ToString());
                                pro.ProductNum = Utils.StrToInt(goods.ItemQuantity, 0);
                                pro.CatalogName = "其他物品";
                                pro.ProductSKU = goods.ItemSku;
                                pro.ProductWeight = 0;
                                lstr.Add(pro);
                                // Resets the order weight to 0 for each product. The weight is
                                // replaced below only when the order row carries a non-empty
                                // Weight.
                                eOrderParam.Weight = 0;

                            }

                            eOrderParam.AddProducts = lstr;
                            // The trimmed tracking number becomes the delivery code.
                            // SaveTranOerderInfo uses it to find the new forecast, and SavaAllInfo
                            // uses it as the TR_EbayOrderCheck ParcelTrackingNumber.
                            eOrderParam.OSDeliveryCode = item.TrackingNumber.Trim();
                            // EID of the source row, which SavaAllInfo uses through GetEntity to
                            // set that row's StatusFlag to 1.
                            eOrderParam.OrdersId = (int)item.EID.Value;
                            eOrderParam.OrderNo = item.OrderNumber;
                            eOrderParam.CustomCode = "";
                            // Temp1 and Temp2 pass through unchanged. TPID is later written to
                            // TaobaoLogisticsID on the transfer order and on the forecast.
                            eOrderParam.key = item.Temp1;
                            eOrderParam.TPID = item.Temp2;
                            eOrderParam.PackageNumber = item.ContainerNumber;
                            eOrderParam.WarehouseID = wareHouseId;
                            eOrderParam.BatchNumber = item.BatchNumber;



                            // An empty weight is replaced with "0" on the view row only, and the
                            // order weight stays at the 0 set in the goods loop. A value such as
                            // "1.25" becomes 1.25m on the order.
                            if (string.IsNullOrEmpty(item.Weight))
                            {
                                item.Weight = "0";
                            }
                            else
                            {
                                eOrderParam.Weight = Convert.ToDecimal(item.Weight);
                            }

                            listOrderParam.Add(eOrderParam);
                        }
                        // Set only after every order has been mapped without an exception.
                        result = true;
                    }
                    catch (Exception e)
                    {
                        result = false;
                        //错误记录
                        Beyond.Common.Logs.Logger.Error(e.ToString());
                        throw new Exception(e.ToString());
                    }
                }
                else
                {
                    result = false;
                    errMsg = "大包裹" + containerNumber + "下暂无数据!";
                }
             }
            return result;
            #endregion
        }
       
       
        /// <summary>
        /// 保存所有信息
        /// </summary>
        /// <param name="tsEntity"></param>
        /// <param name="item"></param>
        /// <param name="entity"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        private bool SavaAllInfo(TransactionScopeEntity tsEntity, EbayOrderSParam item, TR_TransportFromMst entity, int userId)
        {
            // Queues edits for the transfer order, the forecast master and detail, and the
            // TR_EbayOrderCheck row on tsEntity through EditTS, then commits them in one
            // TransactionScopeHandler.Update call whose result is returned. The TR_EbayDataSource
            // status edit uses Edit directly, not tsEntity, so it is not part of that commit.
            // Exceptions are logged and rethrown.
            bool result = false;
            try
            {
                #region 修改转运单5-1对应的表数据 
                Logger.Info("更新转运单开始TR_TransportOrderMst：" + item.OSDeliveryCode);

                //成功以后修改状态，方便打印一票多件
                TR_TransportOrderMst transport = this.Get<TR_TransportOrderMst>(a => a.TransportOrderCode == entity.TransportOrderCode);
                transport.StatusFlag = 2;//准备中
                transport.PayFlag = 2;
                transport.PayName = "Ebay";
                transport.PackageNumber = item.PackageNumber;
                transport.DomesticDeliveryCode = item.OSDeliveryCode;
                transport.TaobaoLogisticsID = item.TPID;
                // The edit is queued only for a row that has an ID, and it is matched by that ID.
                if (transport != null && transport.TransportOrderID != null)
                {
                    //不进行业务检查,修改主表状态
                    tsEntity.EditTS(transport, a => a.TransportOrderID == transport.TransportOrderID);
                }
                Logger.Info("更新转运单结束");
                #endregion
                #region 修改预报单数据
                Logger.Info("更新预报单开始TR_TransportFromMst：" + item.OSDeliveryCode);
                // A fresh object carries only the values to write. It is matched to the forecast
                // by the transfer order's code, and the edit is skipped when that code is empty.
                TR_TransportFromMst from = new TR_TransportFromMst();
                from.PayFlag = 2;
                from.ForeignWarehouseInTime = DateTime.Now;
                from.ForeignWarehouseInUser = userId;
                from.TaobaoLogisticsID = item.TPID;
                from.ShipperOrderNo = item.OrderNo;
                from.Weight = item.Weight;
                // A non-empty code from ChangeChannel replaces the forecast's channel. An empty
                // result leaves ChannelCode unset on this update object.
                string channelCode = new CheckChannelBLL().ChangeChannel(transport.TransportOrderCode);
                if (!string.IsNullOrEmpty(channelCode))
                {
                    from.ChannelCode = channelCode;
                }
                from.IsMerger = false;
                if (!string.IsNullOrEmpty(transport.TransportOrderCode))
                {
                    tsEntity.EditTS(from, a => a.TransportOrderCode == transport.TransportOrderCode);
                }
                // Read to get the forecast master ID, because the detail row is keyed by
                // TransportFormMstID rather than by order code.
                TR_TransportFromMst fromEntity = this.Get<TR_TransportFromMst>(a => a.TransportOrderCode == transport.TransportOrderCode);
                TR_TransportFromDtl dtl = new TR_TransportFromDtl();
                //预报单的重量也要改变
                dtl.TotalWeight = item.Weight;
                dtl.WeightUnit = 2;
                if (fromEntity != null && fromEntity.TransportFormMstID != null)
                {
                    tsEntity.EditTS(dtl, a => a.TransportFormMstID == fromEntity.TransportFormMstID);
                }
                Logger.Info("更新预报单结束");
                #endregion
                #region 修改TR_EbayOrderCheck数据
                Logger.Info("更新表TR_EbayOrderCheck：" + item.OSDeliveryCode);
                // Matched by ParcelTrackingNumber equal to the delivery code. The edit is skipped
                // when that code is empty.
                TR_EbayOrderCheck chk = new TR_EbayOrderCheck();
                chk.BatchNumber = item.BatchNumber;
                chk.PackageNumber = item.PackageNumber;
                chk.ParcelTrackingNumber = item.OSDeliveryCode;
                chk.CreateTime = DateTime.Now;
                chk.OrderNo = item.OrderNo;
                if (!string.IsNullOrEmpty(item.OSDeliveryCode))
                {
                    tsEntity.EditTS(chk, a => a.ParcelTrackingNumber == item.OSDeliveryCode);
                }
                Logger.Info("更新表结束");
                #endregion
                #region 修改TR_EbayDataSource表的更新时间
                Logger.Info("更新表TR_EbayDataSource：" + item.OSDeliveryCode);
                TR_EbayDataSource ds = new TR_EbayDataSource();
                // GetEntity returns null for a missing or non-positive ID, in which case no status
                // change is made.
                ds = GetEntity(item.OrdersId);
                if (ds != null)
                {
                    ds.StatusFlag = 1;
                    Edit(ds, a => a.EID == item.OrdersId);
                }
                Logger.Info("更新表结束");
                #endregion
                string error = "";
                // Commits every edit queued on tsEntity above. The method's result is exactly this
                // call's outcome.
                result = new TransactionScopeHandler().Update(tsEntity, ref error);
            }

            catch (Exception e)
            {
                //错误记录
                Beyond.Common.Logs.Logger.Error(e.ToString());
                throw new Exception(e.ToString());
            }
            return result;
        }

        /// <summary>
        ///  ID查询
        /// </summary>
        /// <returns></returns>
        public TR_EbayDataSource GetEntity(int? ID)
        {
            // A null ID makes "ID > 0" false, so both null and non-positive IDs return null
            // without a query.
            if (ID > 0 && ID != null)
            {
                return this.Get<TR_EbayDataSource>(a => a.EID == ID);
            }
            return null;
        }

        /// <summary>
        /// 检查包裹是否存在
        /// </summary>
        /// <param name="parcelTrackingNumber"></param>
        /// <returns></returns>
        public TR_EbayOrderCheck GetEntityByLP(string parcelTrackingNumber)
        {
            // Returns null without querying when the tracking number is null or empty.
            if (!string.IsNullOrEmpty(parcelTrackingNumber))
            {
                return this.Get<TR_EbayOrderCheck>(a => a.ParcelTrackingNumber == parcelTrackingNumber);
            }
            return null;
        }

        /// <summary>
        /// 得到行政地址id
        /// </summary>
        /// <param name="countryCode">国家简码</param>
        /// <returns></returns>
        public Sys_Area GetArea(string countryCode)
        {
            // Matches the area by ShortCode only, with no status or deletion filter.
            Beyond.Business.SystemBase.Sys_AreaBLL sysbll = new Beyond.Business.SystemBase.Sys_AreaBLL();
            return sysbll.GetSysArea(a => a.ShortCode == countryCode);
        }

        /// <summary>
        /// 查询名称-等级
        /// </summary>
        /// <param name="areaName"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public Sys_Area GetArea(string areaName, int level)
        {
            // The name is trimmed before matching, and only active (StatusFlag 1), undeleted areas
            // at the given EntryLevel qualify.
            if (string.IsNullOrEmpty(areaName))
                return null;

            Beyond.Business.SystemBase.Sys_AreaBLL sysbll = new Beyond.Business.SystemBase.Sys_AreaBLL();
            return sysbll.GetSysArea(a => a.AreaName == areaName.Trim()
                   && a.DeleteUser == 0
                   && a.StatusFlag == 1
                   && a.EntryLevel == level);
        }

        public Beyond.Param.Common.RuesltParam InsertAddress(Mem_Address address)
        {
            // Delegates unchanged to Mem_AddressBLL.InsertAddress and returns its result.
            return new Beyond.Business.Member.Mem_AddressBLL().InsertAddress(address);
        }

        /// <summary>
        /// EbayOrderCheck的插入
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="errmsg"></param>
        /// <returns></returns>
        public bool TR_EbayOrderCheckInSert(TR_EbayOrderCheck entity, ref string errmsg,TR_EbayDataSource item)
        {
            // Returns false without inserting when a check row with the same ParcelTrackingNumber
            // already exists. Otherwise it looks for an earlier check with the same consignee
            // name, phone, province, city and address that has Status 2 and a nonzero AddressId.
            // The newest match by UpdateTime lends its address ID, phone, ID card and email, and
            // the new row gets Status 2 and InfoSource 3.
            bool b = false;
            int result = 0;
            try
            {
                result = GetCount<TR_EbayOrderCheck>(a => a.ParcelTrackingNumber == entity.ParcelTrackingNumber);
                if (result > 0)
                {
                    return false;
                }
                else
                {
                    try
                    {
                        var ad = this.GetList<TRView_EbayCheckAndSource>(0, null, a => a.ConsigneeName == item.ConsigneeName && a.ConsigneePhone == item.ConsigneePhone && a.Province == item.Province && a.City == item.City
                            && a.Address == item.Address
                            && a.Status == 2 && a.AddressId != 0);
                        var sortedChecks = ad.OrderByDescending(s => s.UpdateTime);
                        if (sortedChecks.Count() > 0)
                        {
                            var o = sortedChecks.FirstOrDefault();
                            entity.AddressId = o.AddressId;
                            entity.Status = 2;
                            entity.Phone = o.Phone;
                            entity.IdentityCard = o.IdentityCard;
                            entity.Email = o.Email;
                            entity.InfoSource =3;
                            entity.UpdateTime = DateTime.Now;
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failed lookup only records the message. The row is still inserted
                        // below, without reused details.
                        errmsg = exc.Message;
                    }
                    // The insert always runs first and the status test comes after it. A repeat
                    // consignee is therefore inserted but reported as false, while a new consignee
                    // whose insert returns an ID above 0 gives true.
                    if (AddReturnID(entity) > 0 && entity.Status != 2)
                    {
                        b = true;
                    }
                    else
                    {
                        b = false;
                    }
                }
            }
            catch (Exception e)
            {
                errmsg = e.Message;
            }
            return b;
        }

        /// <summary>
        /// Ebay商品明细的插入
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="errmsg"></param>
        /// <returns></returns>
        public bool EbayProductDetailInSert(Ebay_ProductDetails entity, ref string errmsg)
        {
            // A product detail counts as a duplicate when LpNumber and Sku both match an existing
            // row. Duplicates return false without inserting, and errmsg stays unchanged.
            bool b = false;
            int result = 0;
            try
            {
                result = GetCount<Ebay_ProductDetails>(a => a.LpNumber == entity.LpNumber && a.Sku == entity.Sku);
                if (result > 0)
                {
                    return false;
                }
                b = AddReturnID(entity) > 0;
            }
            catch (Exception e)
            {
                errmsg = e.Message;
            }
            return b;
        }


        /// <summary>
        /// 创建出库总单
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="WarehouseID"></param>
        /// <returns></returns>
        public ResultParam CreateOutLogisticsTransfer(string PackageNumber,int userID, int WarehouseID)
        {
            // Creates or reuses an outbound logistics master whose code equals the container
            // number. Each pending transfer order is then marked as shipped and linked to the
            // master and its detail, its forecast is updated, and order logs plus an
            // assessment-report row are written. BoolOut turns false with a message for an unknown
            // container, no pending orders, or a failed master or detail insert. Exceptions are
            // logged and rethrown, not returned.
            var pp = new ResultParam();
            pp.BoolOut = true;
            pp.StrOut = "";
            Logger.Info("大包裹号：" + PackageNumber + "订单： 出库CreateOutLogisticsTransfer 开始 "+System.DateTime.Now);
            try
            {
                #region 创建物流总单

                //先判断是否存在这个包裹
                var containerList = this.GetList<TR_EbayDataSource>(0, null, a => a.ContainerNumber == PackageNumber);

                if(containerList==null||containerList.Count==0)
                {
                    pp.StrOut = "该大包裹号不存在";
                    pp.BoolOut = false;
                    return pp;
                }


                // Pending orders are those not in StatusFlag -2 or 4 and not yet attached to a
                // master (LogisticsTransferMstID 0). A second run on the same container therefore
                // finds none and returns the "no data" message.
                var orderList = this.GetList<TR_TransportOrderMst>(0, null, a => a.PackageNumber == PackageNumber && a.StatusFlag != -2 && a.StatusFlag != 4 && a.LogisticsTransferMstID == 0);
                if (orderList == null || orderList.Count == 0)
                {
                    pp.StrOut = "该大包裹号下暂无数据";
                    pp.BoolOut = false;
                    return pp;
                }
                int lineid = 0;
                int lineidtwo = 0;
                // A master whose code equals the container number is reused. Only when none exists
                // are a new master and one detail created.
                var logisticsEntity = this.Get<Tst_LogisticsTransferMst>(a => a.LogisticsTransferMstCode == PackageNumber);

                if (logisticsEntity == null)
                {
                    Tst_LogisticsTransferMst LTMentity = new Tst_LogisticsTransferMst();
                    LTMentity.LogisticsTransferMstCode = PackageNumber;
                    LTMentity.VWarehouseID = WarehouseID;

                    // Default logistics ID, replaced by the company record with the fixed name
                    // below when that record exists.
                    LTMentity.LogisticsID = 54;


                    var com = this.Get<Sys_LogisticsCompany>(a => a.LogisticsName == "QIYINGHM");
                    if (com != null)
                    {
                        LTMentity.LogisticsID = com.LogisticsID;
                    }
                    LTMentity.InterDeliveryCode = "";
                    // Out-of-warehouse time is set 30 minutes after now. The same offset is used
                    // for the join and change times on each order, while the pay time uses 10
                    // minutes.
                    LTMentity.WarehouseOutTime = System.DateTime.Now.AddMinutes(30);
                    LTMentity.WarehouseOutUser = userID;
                    LTMentity.BagNum = 1;
                    LTMentity.FromNum = 0; //这个需要统计
                    // Counts the pending orders found above. FromNum and ProductNum are stored as
                    // 0.
                    LTMentity.OrderNum = orderList.Count;
                    LTMentity.ProductNum = 0;
                    LTMentity.DirectMail = false;
                    LTMentity.Customs = 0;
                    LTMentity.Remarks = "Ebay的单";
                    LTMentity.StatusFlag = 2;
                    LTMentity.CreateTime = DateTime.Now;
                    LTMentity.CreateUser = userID;
                    LTMentity.UpdateTime = StaticConst.DATEBEGIN;
                    LTMentity.Destination = "QIYINGHM";
                    // The port-express record is chosen from whichever LogisticsID was settled on
                    // above.
                    var portt = this.Get<Sys_PortExpress>(a => a.LogisticsID == LTMentity.LogisticsID);
                    if (portt != null)
                    {
                        LTMentity.PortExpressID = portt.ID;
                    }

                    LTMentity.UpdateUser = 0;
                    // A log entry is written only after a successful insert. On failure the method
                    // returns before any order is touched.
                    lineid = base.AddReturnID(LTMentity);
                    if (lineid > 0)
                    {
                        Log_OrderLog log = new Log_OrderLog();
                        log.ActionType = 1;
                        log.CreateUserID = userID;
                        log.Descriptions = "出库总单正式出库";
                        log.OrderCode = LTMentity.LogisticsTransferMstCode;
                        log.RelateID = lineid;
                        log.RelateType = 2;
                        log.Remarks = "";
                        log.CreateTime = System.DateTime.Now.AddMinutes(30);

                        new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                    }
                    else
                    {
                        pp.StrOut = "创建出库总单出错";
                        pp.BoolOut = false;
                        return pp;
                    }

                    Tst_LogisticsTransferDtl LTDentity = new Tst_LogisticsTransferDtl();
                    LTDentity.LogisticsTransferMstID = lineid;
                    // Bag code made of "P", twelve time digits from yyMMddHHmmss and "001", 16
                    // characters in all. Two bags created in the same second get the same code.
                    LTDentity.LogisticsTransferDtlCode = "P" + System.DateTime.Now.ToString("yyMMddHHmmss") + "001";
                    LTDentity.LogisticsID = 0;
                    LTDentity.StatusFlag = 1;
                    LTDentity.CreateUser = userID;
                    LTDentity.CreateTime = DateTime.Now;
                    lineidtwo = AddReturnID(LTDentity);

                    if (lineidtwo > 0)
                    {
                        Log_OrderLog log = new Log_OrderLog();

                        log.ActionType = 1;
                        log.CreateUserID = userID;
                        log.Descriptions = "出货袋号生成";
                        log.OrderCode = LTDentity.LogisticsTransferDtlCode;
                        log.RelateID = lineidtwo;
                        log.RelateType = 2;
                        log.Remarks = "";

                        new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                    }
                    else
                    {
                        pp.StrOut = "新建袋号出错！";
                        pp.BoolOut = false;
                        return pp;
                    }
                }
                Tst_LogisticsTransferDtl dtlEntity = null;
                if (logisticsEntity != null)
                {

                    // For a reused master, the detail found here supplies the bag ID given to
                    // every order.
                    dtlEntity = this.Get<Tst_LogisticsTransferDtl>(a => a.LogisticsTransferMstID == logisticsEntity.LogisticsTransferMstID);
                }

                #endregion

                foreach (var item in orderList)
                {
                    int dstWarehouseID = 0;
                    #region 修改转运单主表
                    // StatusFlag 4 marks the order as shipped, which also removes it from the
                    // pending filter used above.
                    item.StatusFlag = 4;
                    item.WarehouseOutTime = System.DateTime.Now.AddMinutes(30);
                    item.WarehouseOutUser = userID;
                    if (logisticsEntity == null)
                    {
                        item.LogisticsTransferMstID = lineid;
                        item.LogisticsTransferDtlID = lineidtwo;
                    }
                    else
                    {
                        item.LogisticsTransferMstID = logisticsEntity.LogisticsTransferMstID;
                        item.LogisticsTransferDtlID = dtlEntity.LogisticsTransferDtlID;
                    }
                    item.WarehouseID = WarehouseID;

                    item.joinToLogisticsTime = System.DateTime.Now.AddMinutes(30);
                    item.joinToLogisticsUser = userID;
                    item.JoinPackageUser = userID;
                    item.JoinPackageTime = System.DateTime.Now.AddMinutes(30);
                    item.PayTime = System.DateTime.Now.AddMinutes(10);
                    item.PayFlag = 2;
                    item.IsShowDomesticCode = false;

                    // The external code becomes the domestic delivery code. Its carrier defaults
                    // to ID 11 and is replaced by the company with the fixed short code when that
                    // company exists.
                    item.DomesticDeliveryCode = item.ExternalCode;

                    item.DomesticDeliveryID = 11;
                    var comm = this.Get<Sys_LogisticsCompany>(a => a.ShortCode == "TTKD");
                    if (comm != null)
                    {
                        item.DomesticDeliveryID = comm.LogisticsID;
                    }
                    item.ChangeOrderTime = System.DateTime.Now.AddMinutes(30);
                    item.ChangeOrderUser = userID;
                    // Writes every field set on the loaded order, matched by its
                    // TransportOrderCode.
                    base.Edit(item, a => a.TransportOrderCode == item.TransportOrderCode);

                    // This log object is inserted here and then reused, with changed fields, for
                    // the forecast log below.
                    Log_OrderLog log = new Log_OrderLog();
                    log.ActionType = 1;
                    log.CreateUserID = userID;
                    log.Descriptions = "出库操作";
                    log.OrderCode = item.TransportOrderCode;
                    log.RelateID = item.TransportOrderID;
                    log.RelateType = 2;
                    log.Remarks = "";
                    log.CreateTime = System.DateTime.Now.AddMinutes(30);
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                    #endregion

                    #region 修改预报单
                    // The forecast linked to this order gets the same master and detail IDs and
                    // warehouse, PayFlag 2 and StatusFlag 4. It is then read back, excluding
                    // deleted rows and StatusFlag -3, to fill the log.
                    TR_TransportFromMst fromMst = new TR_TransportFromMst();
                    if (logisticsEntity == null)
                    {
                        fromMst.LogisticsTransferMstID = lineid;
                        fromMst.LogisticsTransferDtlID = lineidtwo;
                    }
                    else
                    {
                        fromMst.LogisticsTransferMstID = logisticsEntity.LogisticsTransferMstID;
                        fromMst.LogisticsTransferDtlID = dtlEntity.LogisticsTransferDtlID;
                    }
                    fromMst.WarehouseID = WarehouseID;
                    fromMst.PayFlag = 2;
                    fromMst.ForeignWarehouseInTime = DateTime.Now;
                    fromMst.ForeignWarehouseInUser = userID;
                    fromMst.StatusFlag = 4;
                    base.Edit(fromMst, a => (a.TransportOrderCode == item.TransportOrderCode));
                    fromMst = base.Get< TR_TransportFromMst>(a => (a.TransportOrderCode == item.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != -3));
                    log.ActionType = 1;
                    log.CreateUserID = userID;
                    log.Descriptions = "预报入库";
                    log.OrderCode = fromMst.TransportOrderCode;
                    log.RelateID = fromMst.TransportFormMstID;
                    log.RelateType = 0;
                    log.Remarks = "";
                    log.CreateTime = System.DateTime.Now;
                    new Beyond.Business.Log.Log_OrderLogBLL().Insert(log);
                    #endregion

                    #region 运营质检明细表


                    // One assessment-report row is added per order, with stock-out and air-agent
                    // times 30 minutes ahead of now.
                    ASV_ServerAssesmentReport model = new ASV_ServerAssesmentReport();

                    model.SAR_StockInTime = System.DateTime.Now;//进仓时间
                    model.SAR_PayTime = System.DateTime.Now;  //支付时间
                    model.TO_Code = item.TransportOrderCode;  //转运单号
                    model.SAR_QuickTransport = false; //是否快速转运

                    model.SAR_IsMerger = false; //是否合箱
                    model.SAR_CustomerID = userID;    //客户id
                    model.SAR_CreateTime = System.DateTime.Now; //创建时间
                    model.SAR_StockOutTime = System.DateTime.Now.AddMinutes(30); //出仓门到香港时间

                    model.SAR_DelivaryAirAgentTime = System.DateTime.Now.AddMinutes(30);//发送空运代理时间
                    // Equals the WarehouseID parameter assigned above. It is used as the AddressID
                    // of the virtual warehouse address whose name goes into the report.
                    dstWarehouseID = (int)item.WarehouseID;
                    var wareAdd = this.Get<Tst_VirtualAddress>(a => a.AddressID == dstWarehouseID);
                    if (wareAdd != null) model.SAR_WarehouseName = wareAdd.AddressName;

                   var formMstv= this.Get<TR_TransportFromMst>(a => a.TransportOrderCode == item.TransportOrderCode && a.DeleteUser == 0);

                    if(formMstv!=null)
                    {
                        // The channel row is found through the forecast's ProductChannelID, while
                        // SAR_ChannelName takes the forecast's ChannelCode text.
                        var channel = this.Get<Tst_TransportChannel>(a => a.ChannelID == formMstv.ProductChannelID);
                        if(channel!=null)
                        {
                            model.SAR_ProductName = channel.ChannelName;
                        }
                        model.SAR_ChannelName = formMstv.ChannelCode;
                        model.SAR_UserCode = formMstv.UserCode;
                    }
                    model.SAR_OrderExternalCode = item.ExternalCode;   //平台物流单号
                    model.SAR_DepartureBatchID = PackageNumber;       //大包裹号

                    this.AddReturnID(model);
                    #endregion
                }
            }
            catch (Exception e)
            {
                // The message is stored on pp, but the method rethrows, so callers see the
                // exception rather than this result.
                pp.StrOut = e.ToString();
                pp.BoolOut = false;
                Logger.Error(e.ToString());
                throw new Exception(e.ToString());
            }

            Logger.Info("出库CreateOutLogisticsTransfer结束 " + System.DateTime.Now);
            return pp;
        }

        /// <summary>
        /// Returns the tax rate for an HS code by prefix. It first collects entries starting with
        /// the code's first four characters. If more than one matches, the first entry starting
        /// with the first six characters wins, and otherwise the first four-character match. For
        /// input "12345678" with entries "12340000" and "12345600", the rate of "12345600" is
        /// returned. A single match returns its rate, and no match returns 0. A code shorter than
        /// six characters makes Substring throw, the exception is swallowed, and the method returns
        /// 0.
        /// </summary>
        public decimal HsCodeRate(string hscode, List<Ebay_ItemHSCode> listHscode)
        {
            List<Ebay_ItemHSCode> hscodelist = new List<Ebay_ItemHSCode>();
            try
            {
                string hscodeFour = hscode.Substring(0, 4);
                string hscodeSix = hscode.Substring(0, 6);

                hscodelist = listHscode.FindAll(a => a.HSCode.StartsWith(hscodeFour));
                if (hscodelist.Count > 1)
                {
                    List<Ebay_ItemHSCode> tempHscodeList = new List<Ebay_ItemHSCode>();
                    tempHscodeList = listHscode.FindAll(a => a.HSCode.StartsWith(hscodeSix));
                    if (tempHscodeList.Count > 0)
                    {
                        return tempHscodeList[0].TaxRate.Value;
                    }
                    else
                    {
                        return hscodelist[0].TaxRate.Value;
                    }
                }
                else if (hscodelist.Count == 1)
                {
                    return hscodelist[0].TaxRate.Value;
                }
            }
            catch (Exception e)
            {
            }
            return 0;
        }

        public int ReturnCurrencyID(string currencyShortCode, int defaultValueID)
        {
            // A null or empty code returns the supplied default without a query.
            if (string.IsNullOrEmpty(currencyShortCode))
            {
                return defaultValueID;
            }

            // Normalised before lookup, so " usd " is matched as "USD". An unknown code falls back
            // to defaultValueID.
            currencyShortCode=currencyShortCode.ToUpper().Trim();


            Sys_CurrencyType sct = this.Get<Sys_CurrencyType>(a => a.CurrencyCode == currencyShortCode);
            if (sct != null)
            {
                return sct.CurrencyID.Value;
            }
            return defaultValueID;
        }
    }
}
