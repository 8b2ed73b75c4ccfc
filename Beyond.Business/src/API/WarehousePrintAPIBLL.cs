/*
 * Serves warehouse scanning and label-printing requests. It builds outbound, returned, merge,
 * shelf, issue and urge lists from stored procedures, views and the transport tables, and it
 * prints labels by giving a transport order an external tracking code. Most print methods pass a
 * code-fetching delegate to PrintTestChannelOrder. That method resolves the scanned parcel or
 * order code, checks problem, return, payment, address and ID-card state, and queues the
 * delegate's edits in one TransactionScopeEntity. It then commits, logs, and calls GetPrintZFData
 * to build the print payload; PrintKJYOrder and PrintWzOrder run the same steps inline, and
 * PrintRuleOrder hands the work to WaybillClient. The instance flags IsKJY and IsWz, set by their
 * print methods, change the express type GetPrintZFData reports on later calls on the same
 * instance.
 */
using Beyond.Business;
using Beyond.Business.Dapper;
using Beyond.Business.DeliveryCompanyInterface.Ttkd;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Connect;
using Beyond.Entity.API;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.Param.PushDataParam;
using Beyond.Param.Common;
using Beyond.Param.Request.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Beyond.Param.Enum;

namespace Beyond.Business.API
{
    /// <summary>
    ///  获取打印客户订单原
    /// </summary>
    public partial class WarehousePrintAPIBLL : Hqew.DMSFrame.BLL.BaseBLL
    {
        /// <summary>
        /// Static, so a single lock object is shared by every instance in the process;
        /// PrintKJYOrder is the only shown user.
        /// </summary>
        private static object symObj = new object();


        private bool IsYunda = false;
        /// <summary>
        /// Set to true by PrintKJYOrder after a successful print. While it stays true,
        /// GetPrintZFData on this instance reports KJY as the express type for every later print,
        /// whatever channel that print belongs to.
        /// </summary>
        private bool IsKJY = false;
        /// <summary>
        /// Set to true by PrintWzOrder. GetPrintZFData tests IsKJY first, so WZDG is reported only
        /// while IsKJY is still false on the same instance.
        /// </summary>
        private bool IsWz = false;
        private bool IsHkzt = false;
        private bool IsTtkd = false;
        /// <summary>
        /// 验证证书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        public bool CheckValidationResult(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            // Accepts the server certificate only when the handshake reported no policy errors; a
            // name mismatch, an untrusted chain or a missing certificate makes this return false,
            // and the connection using this callback then fails.
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// 读取base64数据，转换为图片
        /// </summary>
        /// <param name="base64string"></param>
        public Bitmap GetImageFromBase64(string base64string)
        {
            // Throws FormatException when the input is not valid Base64; the Bitmap constructor
            // below throws ArgumentException when the bytes are not a supported image format.
            var bytes = Convert.FromBase64String(base64string);
            // The stream is handed to the Bitmap and left open because GDI+ may read from it
            // lazily for as long as the bitmap lives; disposing it early would break later drawing
            // or saving.
            MemoryStream ms = new MemoryStream(bytes);
            Bitmap bitmap = new Bitmap(ms);
            return bitmap;
        }

        //显示图片
        protected string GetImage(string img)
        {
            // Builds the file-server location of an image from its file name, under the label
            // folder named in the call; the 0, FileType.None and empty trailing arguments are
            // passed through unchanged.
            return BeyondV3.Utility.FileHandler.GetFileServerPath(0, "USPSLabel", FileType.None, img, "");
        }

        /// <summary>
        /// 获取增值服务
        /// </summary>
        /// <param name="AddedServices"></param>
        /// <param name="FinishedAddedServices"></param>
        /// <returns></returns>
        private string ReturnAddedServices(string AddedServices, string FinishedAddedServices, int photograph)
        {
            // Builds a comma-joined list of labels for work still pending on the parcel: the photo
            // label when the photo count is positive, then service 4 and service 6 when requested
            // but not yet in the finished set. Example: AddedServices "4,6", FinishedAddedServices
            // "4" and photograph 1 give the photo label followed by the service-6 label.
            string str = "";
            if (photograph > 0)
            {
                str += "拍照,";
            }
            // Contains is a substring test, so an entry such as 14 also counts as 4. Both strings
            // must be non-null or Contains throws, which is why GetExWarehouseScanningList
            // coalesces them to empty first.
            if (AddedServices.Contains("4") && !FinishedAddedServices.Contains("4"))
            {
                str += "清点,";
            }
            if (AddedServices.Contains("6") && !FinishedAddedServices.Contains("6"))
            {
                str += "加固,";
            }
            // Each label is appended with a trailing comma and the last comma is trimmed here;
            // when nothing applies the result is an empty string.
            return str.TrimEnd(',');
        }

        /// <summary>
        /// 获取已支付的订单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<OutListResponse> GetExWarehouseScanningList2(OutListRequest request)
        {
            // Any exception anywhere in the method, including database errors and a malformed
            // limit setting, is caught, and the caller receives null rather than a list.
            try
            {
                // The property names line up one-to-one with the @ placeholders in the EXEC text
                // below, so a new filter needs a matching property and placeholder.
                var dp = new
                {
                    WarehouseID = request.WarehouseID,
                    ChannelCode = request.ChannelCode,
                    HasStoreCode = request.HasStoreCode,
                    OrderBy = request.OrderBy,
                    ProductCode = request.ProductCode,
                    IsPayTime = request.isPayTime,
                    BeginTime = request.BeginPayTime,
                    EndTime = request.EndPayTime,
                    UserCode = request.UserCode,
                    TransportFormName = request.TransportFormName
                };
                // The procedure's row order matters: the repeat limits below keep the first rows
                // they meet, so earlier rows win. A null result becomes an empty list, which skips
                // the whole filtering block and returns an empty response.
                List<WarehouseOutListView> list = DbHelper.GetList<WarehouseOutListView>(@"EXEC dbo.sp_WarehouseOutList @WarehouseID ,@ChannelCode ,@HasStoreCode ,@OrderBy ,@ProductCode ,@IsPayTime ,@BeginTime ,@EndTime ,@UserCode,@TransportFormName", dp)
                    ?? new List<WarehouseOutListView>();
                var response = new List<OutListResponse>();
                // The limit settings, the automatic-delivery update and the filtering loop all run
                // only when the procedure returned rows. The ID-card setting read just below holds
                // the channel codes for which each ID card is listed only once.
                if (list.Any())
                {
                    //身份证号是否限流
                    var sysKeyValueCommon = DbHelper.Get<Sys_KeyValueCommon>("SELECT [Value] FROM dbo.Sys_KeyValueCommon WITH ( NOLOCK ) WHERE KType='ChannelCode' AND [Key]='IDCardLimit' AND DeleteUser=0 ")
                        ?? new Sys_KeyValueCommon();

                    //自动发货
                    foreach (var item in list.Where(a => a.IsCustomerDelivery == (int)CustomerSpecifyDeliveryType.Automatic && !string.IsNullOrEmpty(a.TransportOrderCode)).ToList())
                    {
                        // For rows whose customer chose automatic delivery and that already have a
                        // transport order, the row's express company is written back to that
                        // order. This happens before any filtering, so rows held back later are
                        // updated too; the entity passed in has only ExpressCompanyCode set.
                        Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { ExpressCompanyCode = item.ExpressCompanyCode },
                           a => a.TransportOrderCode == item.TransportOrderCode && a.DeleteUser == 0);
                    }

                    // Maps a procedure row to the response shape. Merged orders show their
                    // transport order code and single parcels their delivery code, so every parcel
                    // of one merged order maps to the same TransportOrderCode and the duplicate
                    // check below keeps only the first.
                    Func<WarehouseOutListView, OutListResponse> convert = a =>
                    new OutListResponse
                    {
                        IsPay = a.PayFlag == (short)PayType.Paid ? "已支付" : "未支付",
                        ChannelCode = a.ChannelCode,
                        Products = a.Products,
                        TransportOrderCode = a.IsMerger ? a.TransportOrderCode : a.DeliveryCode,
                        TransportOrderID = a.TransportOrderID,
                        StoreCode = a.StoreCode,
                        PayDate = a.PayDate,
                        UserCode = a.UserCode,
                        City = a.City,
                        ExpressCompanyCode = a.ExpressCompanyCode,
                        IdCard = a.IDCard,
                        Mobile = a.Mobile,
                        Address = a.Address,
                        AddedServices = ReturnAddedServices(a.AddedServices, a.FinishedAddedServices, a.Photograph),
                        TrueName = a.TrueName,
                        WarehouseInTime = a.WarehouseInTime
                    };

                    // ID cards already handled under the ID-card setting; each card appears in the
                    // response at most once.
                    var hasReBuild = new List<string>();
                    // The InfoRepeatForTimes setting holds per-channel limits written as
                    // CHANNEL:mobile:idcard:address, each one to three digits. A missing row or a
                    // channel with no entry leaves all three limits at 0, which turns the check
                    // off.
                    var keyValueCommon = DbHelper.Get<Sys_KeyValueCommon>("SELECT [Value] FROM dbo.Sys_KeyValueCommon WITH ( NOLOCK ) WHERE KType='InfoRepeatForTimes' AND [Key]='InfoRepeatForTimes' AND DeleteUser=0 ")
                        ?? new Sys_KeyValueCommon();

                    // Indexes 0, 1 and 2 hold the mobile, ID-card and address limits, in the order
                    // the check below uses them.
                    var readtimses = new int[3];
                    if (!string.IsNullOrEmpty(keyValueCommon.Value))
                    {
                        // The lookbehind requires the channel code as a whole word followed by a
                        // colon. For the setting "AB:2:3:0,ABC:5:5:5" and channel ABC the match is
                        // "5:5:5"; for channel AB it is "2:3:0", because the \b stops AB from
                        // matching inside ABC.
                        var str = @"(?<=\b" + request.ChannelCode + @"\b\:)\d{1,3}\:\d{1,3}\:\d{1,3}";
                        if (Regex.IsMatch(keyValueCommon.Value, str))
                        {
                            var matched = Regex.Match(keyValueCommon.Value, str).Value;
                            var strArray = matched.Split(':');

                            for (int i = 0; i < strArray.Length; i++)
                            {
                                // Example: the match "2:3:0" fills the array with 2, 3 and 0, so a
                                // mobile may appear twice, an ID card three times, and addresses
                                // are not limited.
                                readtimses[i] = int.Parse(strArray[i]);
                            }
                        }
                    }

                    // Collects the form IDs of rows held back by the channel limits as a
                    // comma-separated list; the trailing comma is removed before the list is
                    // passed on.
                    var sbIds = new StringBuilder();
                    //非合单
                    foreach (var item in list)
                    {
                        // The mobile limit gates all three checks: when it is 0, none of the
                        // channel limits apply, even if the ID-card or address limits are set.
                        if (readtimses.Length >= 3 && readtimses[0] > 0)
                        {
                            // Counts run against the rows already accepted into response, so the
                            // first N rows in stored-procedure order are kept and later ones are
                            // held back. A limit of 0 for the ID card or address turns that check
                            // off.
                            if ((!(string.IsNullOrEmpty(item.Mobile)) && response.Count(w => w.Mobile == item.Mobile) == readtimses[0]) ||
                                (readtimses[1] > 0 && !(string.IsNullOrEmpty(item.IDCard)) && response.Count(w => w.IdCard == item.IDCard) == readtimses[1]) ||
                                (readtimses[2] > 0 && !(string.IsNullOrEmpty(item.Address)) && response.Count(w => w.Address == item.Address) == readtimses[2])

                             )
                            {
                                // Only rows held back by the channel limits are recorded here;
                                // rows dropped by the later checks are not.
                                sbIds.Append(item.TransportFormMstID).Append(',');
                                continue;
                            }
                        }

                        // Converted before the duplicate check because that check compares the
                        // converted TransportOrderCode, which depends on IsMerger.
                        var rsp = convert(item);
                        //把已合单的过滤掉
                        if (response.Any(a => a.TransportOrderCode == rsp.TransportOrderCode))
                        {
                            continue;
                        }

                        //非合单 同一个订单中 一个身份证与多个收货人
                        if (!string.IsNullOrEmpty(sysKeyValueCommon.Value) && sysKeyValueCommon.Value.Contains(item.ChannelCode) && !string.IsNullOrEmpty(item.IDCard))
                        {
                            // This applies when the ID-card setting contains the row's channel
                            // code as a substring and the row has an ID card. Later rows for a
                            // card already handled are dropped, whatever receiver they name.
                            if (hasReBuild.Contains(item.IDCard))
                            {
                                continue;
                            }
                            else
                            {
                                // The first row met for a card is swapped for the row carrying
                                // that card that entered the warehouse earliest, searched over the
                                // whole procedure result. The listed receiver is therefore the
                                // earliest one, not the first in procedure order.
                                hasReBuild.Add(item.IDCard);
                                var firstIDCard = list.Where(a => a.IDCard == item.IDCard).OrderBy(a => a.OSWarehouseInTime).FirstOrDefault();
                                if (firstIDCard != null)
                                {
                                    rsp = convert(firstIDCard);
                                }
                            }
                        }

                        // Per-warehouse limits on receiver name and mobile; both stay 0 unless the
                        // setting has an entry for the row's house code.
                        var newRieTimes = new int[2];

                        // The setting is read from the database again for every row in the loop.
                        // Its entries have the form HOUSECODE:name:mobile, with the house code
                        // taken from GetHouseCode.
                        var keyValueCommon1 = DbHelper.Get<Sys_KeyValueCommon>("SELECT [Value] FROM dbo.Sys_KeyValueCommon WITH ( NOLOCK ) WHERE KType='InfoRepeatForWareHou' AND [Key]='InfoRepeatForWareHouse' AND DeleteUser=0 ")
                ?? new Sys_KeyValueCommon();

                        if (!string.IsNullOrEmpty(keyValueCommon1.Value))
                        {

                            //获取仓库标识
                            var houseCode = GetHouseCode(item.VWarehouseID, item.ChannelCode);
                            // An empty house code, which GetHouseCode returns for every warehouse
                            // but 11 and for an empty channel, skips the setting and leaves these
                            // limits off.
                            if (houseCode != "")
                            {
                                // Example: warehouse 11 with channel AB gives house code DEFRA-AB,
                                // and the setting "DEFRA-AB:2:5" then yields a name limit of 2 and
                                // a mobile limit of 5.
                                var str = @"(?<=\b" + houseCode + @"\b\:)\d{1,3}\:\d{1,3}";
                                if (Regex.IsMatch(keyValueCommon1.Value, str))
                                {
                                    var matched = Regex.Match(keyValueCommon1.Value, str).Value;
                                    var strArray = matched.Split(':');

                                    for (int i = 0; i < strArray.Length; i++)
                                    {
                                        newRieTimes[i] = int.Parse(strArray[i]);
                                    }
                                }

                            }
                        }


                        // Only a positive name limit turns this check on. A row is dropped when
                        // the accepted rows already hold exactly the name limit with the same
                        // receiver name, or exactly the mobile limit with the same mobile.
                        if (newRieTimes.Length >= 2 && newRieTimes[0] > 0)
                        {
                            if ((!(string.IsNullOrEmpty(item.TrueName)) && response.Count(w => w.TrueName == item.TrueName) == newRieTimes[0]) ||
                                (!(string.IsNullOrEmpty(item.Mobile)) && response.Count(w => w.Mobile == item.Mobile) == newRieTimes[1])

                             )
                            {
                                // Unlike the channel limits, rows dropped here are not added to
                                // the held-back ID list.
                                continue;
                            }
                        }

                        response.Add(rsp);
                    }

                    // Passes the held-back form IDs with the trailing comma removed; an empty
                    // string is passed when no row was held back.
                    UpdateTR_OperateTimeStatus(sbIds.ToString().TrimEnd(','), true);

                }

                //排序
                if (request.OrderBy == "2")
                    response = response.OrderBy(a => a.PayDate).ToList();
                else if (request.OrderBy == "1")
                    response = response.OrderBy(a => a.StoreCode).ToList();
                else
                    response = response.OrderBy(a => a.PayDate).OrderBy(a => a.StoreCode).ToList();
                // Before this return the list is sorted: "2" orders by pay date, "1" by store
                // code, and any other value by store code. In that last case LINQ OrderBy is
                // stable, so rows with equal store codes keep their pay-date order from the first
                // OrderBy.
                return response;
            }
            catch (Exception e)
            {
                // The exception is discarded, so the null result is the only sign of failure.
                return null;
            }

        }

        /// <summary>
        /// 更改
        /// </summary>
        /// <param name="Idlist"></param>
        public void UpdateTR_OperateTimeStatus(string Idlist, bool isrepet)
        {
            // An empty list, or one shorter than two characters, makes the method return at once.
            if (string.IsNullOrEmpty(Idlist) || Idlist.Length < 2)
                return;
        }

        /// <summary>
        /// 退件出库单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<OutListReturnedGoods> GetReturnedList(OutListRequest request)
        {
            // Any exception is caught and reported to the caller as null.
            try
            {
                // The same filter set as the outbound list, without the form-name filter; the
                // names match the @ placeholders in the EXEC text.
                var dp = new
                {
                    WarehouseID = request.WarehouseID,
                    ChannelCode = request.ChannelCode,
                    HasStoreCode = request.HasStoreCode,
                    OrderBy = request.OrderBy,
                    ProductCode = request.ProductCode,
                    IsPayTime = request.isPayTime,
                    BeginTime = request.BeginPayTime,
                    EndTime = request.EndPayTime,
                    UserCode = request.UserCode
                };
                // A null result from the procedure becomes an empty list, so null means only that
                // an exception was caught.
                List<OutListReturnedGoods> list = DbHelper.GetList<OutListReturnedGoods>(@"EXEC dbo.sp_WarehouseReturnedList @WarehouseID ,@ChannelCode ,@HasStoreCode ,@OrderBy ,@ProductCode ,@IsPayTime ,@BeginTime ,@EndTime ,@UserCode", dp)
                    ?? new List<OutListReturnedGoods>();

                return list;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// 出库扫描列表（旧系统，Tst_TransportOutUSAWarehouseView）：按仓库、渠道、产品、客户编号、是否有库位和付款时间筛选，
        /// 按 OrderBy 排序（同 GetExWarehouseScanningList2）；合箱的列转运单号（每单一行），单票的列快递单号
        /// </summary>
        public List<OutListResponse> GetExWarehouseScanningList(OutListRequest request)
        {
            // The view is filtered in the database by the optional request fields; a zero
            // warehouse ID or an empty code means no filter on that column.
            var where = new WhereClip<Beyond.ViewEntity.Tst_TransportOutUSAWarehouseView>(a => a.DeleteUser == 0);
            if (request.WarehouseID > 0)
                where.And(a => a.VWarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (!string.IsNullOrEmpty(request.ProductCode))
                where.And(a => a.ProductCode == request.ProductCode);
            if (!string.IsNullOrEmpty(request.UserCode))
                where.And(a => a.UserCode == request.UserCode);
            // HasStoreCode "1" or "true" keeps shelved rows and "0" or "false" keeps unshelved
            // rows; any other value, null included, keeps both.
            if (request.HasStoreCode == "1" || request.HasStoreCode == "true")
                where.And(a => !string.IsNullOrEmpty(a.StoreCode));
            else if (request.HasStoreCode == "0" || request.HasStoreCode == "false")
                where.And(a => string.IsNullOrEmpty(a.StoreCode));
            // GroupBy on the mapped TransportOrderCode keeps the first row per code, so a merged
            // order appears once while single parcels, keyed by delivery code, stay separate. The
            // grouping runs in memory after the filtered view has been loaded.
            var response = GetList<Beyond.ViewEntity.Tst_TransportOutUSAWarehouseView>(0, null, where, null).Select(a => new OutListResponse
            {
                IsPay = a.PayFlag == (short)PayType.Paid ? "已支付" : "未支付",
                TransportOrderCode = a.IsMerger ? a.TransportOrderCode : a.DeliveryCode,
                TransportOrderID = a.TransportOrderID,
                DeliveryCode = a.DeliveryCode,
                StoreCode = a.StoreCode,
                ChannelCode = a.ChannelCode,
                CatalogName = a.CatalogNameEXR,
                PayDate = a.PayDate,
                ExpressCompanyCode = a.ExpressCompanyCode,
                UserCode = a.UserCode,
                Products = a.Products,
                AddedServices = ReturnAddedServices(a.AddedServices ?? "", a.FinishedAddedServices ?? "", a.Photograph),
                TrueName = a.TrueName,
                WarehouseInTime = a.OSWarehouseInTime
            }).GroupBy(a => a.TransportOrderCode).Select(a => a.First()).ToList();
            //付款时间(PayDate 为 yyyy-MM-dd HH:mm:ss)
            if (request.isPayTime && request.BeginPayTime.HasValue)
                response = response.Where(a => a.PayDate != null && string.CompareOrdinal(a.PayDate, request.BeginPayTime.Value.ToString("yyyy-MM-dd HH:mm:ss")) >= 0).ToList();
            // PayDate is a string, so each bound is formatted the same way and compared ordinally;
            // the fixed-width, year-first format makes text order match time order. Rows with a
            // null PayDate are dropped as soon as either bound is given.
            if (request.isPayTime && request.EndPayTime.HasValue)
                response = response.Where(a => a.PayDate != null && string.CompareOrdinal(a.PayDate, request.EndPayTime.Value.ToString("yyyy-MM-dd HH:mm:ss")) <= 0).ToList();
            // The same ordering rules as GetExWarehouseScanningList2; in the default case the
            // stable second OrderBy groups rows by store code and keeps pay-date order inside each
            // group.
            if (request.OrderBy == "2")
                return response.OrderBy(a => a.PayDate).ToList();
            if (request.OrderBy == "1")
                return response.OrderBy(a => a.StoreCode).ToList();
            return response.OrderBy(a => a.PayDate).OrderBy(a => a.StoreCode).ToList();
        }

        /// <summary>
        /// 盖尔转单装架列表（Tst_TransportOutGerWarehouseView）：按仓库、渠道、产品和付款时间筛选
        /// </summary>
        public List<Beyond.ViewEntity.Tst_TransportOutGerWarehouseView> GetGerWarehouseScanningList(OutListRequest request)
        {
            // No DeleteUser condition is added here, and the pay-time bounds are compared as dates
            // inside the query.
            var where = new WhereClip<Beyond.ViewEntity.Tst_TransportOutGerWarehouseView>();
            if (request.WarehouseID > 0)
                where.And(a => a.VWarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (!string.IsNullOrEmpty(request.ProductCode))
                where.And(a => a.ProductCode == request.ProductCode);
            if (request.isPayTime && request.BeginPayTime.HasValue)
                where.And(a => a.PayTime >= request.BeginPayTime);
            if (request.isPayTime && request.EndPayTime.HasValue)
                where.And(a => a.PayTime <= request.EndPayTime);
            return GetList<Beyond.ViewEntity.Tst_TransportOutGerWarehouseView>(0, null, where, null);
        }

        /// <summary>
        /// 出仓关单列表（Tst_TransportWaitOutView）：按仓库、渠道筛选
        /// </summary>
        public List<OutListResponse> GetTransportWaitOutView(OutListRequest request)
        {
            // Only four columns are carried into the response; pay state, dates and services stay
            // unset.
            var where = new WhereClip<Beyond.ViewEntity.Tst_TransportWaitOutView>();
            if (request.WarehouseID > 0)
                where.And(a => a.VWarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            return GetList<Beyond.ViewEntity.Tst_TransportWaitOutView>(0, null, where, null).Select(a => new OutListResponse
            {
                TransportOrderCode = a.TransportOrderCode,
                DeliveryCode = a.DeliveryCode,
                StoreCode = a.StoreCode,
                ChannelCode = a.ChannelCode
            }).ToList();
        }

        /// <summary>
        /// EUB 非关单列表（Tst_TransportEView）：按仓库、渠道筛选
        /// </summary>
        public List<Beyond.ViewEntity.Tst_TransportEView> GetTransportEOut(OutListRequest request)
        {
            // View rows are returned as they are, filtered only by warehouse and channel when
            // those are given.
            var where = new WhereClip<Beyond.ViewEntity.Tst_TransportEView>();
            if (request.WarehouseID > 0)
                where.And(a => a.VWarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            return GetList<Beyond.ViewEntity.Tst_TransportEView>(0, null, where, null);
        }

        /// <summary>
        /// 待出库列表（Tst_WaitingOutWarehouseView）：按仓库、渠道、产品、客户编号筛选
        /// </summary>
        public List<OutListResponse> GetWaitingOutWarehouseView(OutListRequest request)
        {
            var where = new WhereClip<Beyond.ViewEntity.Tst_WaitingOutWarehouseView>(a => a.DeleteUser == 0);
            if (request.WarehouseID > 0)
                where.And(a => a.VWarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (!string.IsNullOrEmpty(request.ProductCode))
                where.And(a => a.ProductCode == request.ProductCode);
            if (!string.IsNullOrEmpty(request.UserCode))
                where.And(a => a.UserCode == request.UserCode);
            // Number may be null in the view; null becomes 0 before the int cast.
            return GetList<Beyond.ViewEntity.Tst_WaitingOutWarehouseView>(0, null, where, null).Select(a => new OutListResponse
            {
                IsPay = a.PayFlag == (short)PayType.Paid ? "已支付" : "未支付",
                TransportOrderCode = a.TransportOrderCode,
                DeliveryCode = a.DeliveryCode,
                StoreCode = a.StoreCode,
                ChannelCode = a.ChannelCode,
                CatalogName = a.CatalogNameEXR,
                Number = (int)(a.Number ?? 0),
                PayDate = a.PayDate,
                ExpressCompanyCode = a.ExpressCompanyCode,
                UserCode = a.UserCode,
                TrueName = a.TrueName,
                WarehouseInTime = a.OSWarehouseInTime
            }).ToList();
        }

        /// <summary>
        /// 五千件待出库列表（Tst_FiveWaitingOutWarehouseView，库位为 FiveStorage）：按渠道、产品、客户编号筛选
        /// </summary>
        public List<OutListResponse> GetFiveWaitingOutWarehouseView(OutListRequest request)
        {
            // No warehouse filter applies here, and the store code shown is the view's FiveStorage
            // column rather than the foreign store code.
            var where = new WhereClip<Beyond.ViewEntity.Tst_FiveWaitingOutWarehouseView>(a => a.DeleteUser == 0);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (!string.IsNullOrEmpty(request.ProductCode))
                where.And(a => a.ProductCode == request.ProductCode);
            if (!string.IsNullOrEmpty(request.UserCode))
                where.And(a => a.UserCode == request.UserCode);
            return GetList<Beyond.ViewEntity.Tst_FiveWaitingOutWarehouseView>(0, null, where, null).Select(a => new OutListResponse
            {
                IsPay = a.PayFlag == (short)PayType.Paid ? "已支付" : "未支付",
                TransportOrderCode = a.TransportOrderCode,
                DeliveryCode = a.DeliveryCode,
                StoreCode = a.FiveStorage,
                ChannelCode = a.ChannelCode,
                CatalogName = a.CatalogNameEXR,
                Number = (int)(a.Number ?? 0),
                PayDate = a.PayDate,
                UserCode = a.UserCode,
                TrueName = a.TrueName,
                WarehouseInTime = a.OSWarehouseInTime
            }).ToList();
        }

        /// <summary>
        /// 五千件仓待拉取列表（TrView_FiveWarehousePull）：已上架且已生成转运单的包裹
        /// </summary>
        public List<Beyond.ViewEntity.TrView_FiveWarehousePull> GetFiveTransportPull(OutListRequest request)
        {
            // The request is not used; every view row that has both a stored code and a transport
            // order code is returned.
            return GetList<Beyond.ViewEntity.TrView_FiveWarehousePull>(0, null, a => !string.IsNullOrEmpty(a.StoredCode) && !string.IsNullOrEmpty(a.TransportOrderCode), null);
        }

        /// <summary>
        /// 合箱作业列表（TrView_TransportMstOrder）：待合箱（StatusFlag 2）的合箱包裹，每包裹一行，可按仓库、渠道、产品、目的国、转运单号筛选
        /// </summary>
        public List<OutListResponse> GetMergerOperationList(OutListRequest request)
        {
            // Fixed conditions: not deleted, merged, and StatusFlag1 equal to 2; the request
            // fields then narrow the list. A DestCountry of "All" means every country.
            var where = new WhereClip<Beyond.ViewEntity.TrView_TransportMstOrder>(a => a.DeleteUser == 0 && a.IsMerger == true && a.StatusFlag1 == 2);
            if (request.WarehouseID > 0)
                where.And(a => a.WarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (request.ProuductId > 0)
                where.And(a => a.ProductChannelID == request.ProuductId);
            if (!string.IsNullOrEmpty(request.DestCountry) && request.DestCountry != "All")
                where.And(a => a.CountryOfDestination == request.DestCountry);
            if (!string.IsNullOrEmpty(request.StrTransportOrderID))
                where.And(a => a.TransportOrderCode == request.StrTransportOrderID);
            // A null Weight1 is shown as 0.
            return GetList<Beyond.ViewEntity.TrView_TransportMstOrder>(0, null, where, null).Select(a => new OutListResponse
            {
                TransportOrderCode = a.TransportOrderCode,
                TransportOrderID = a.TransportOrderID,
                DeliveryCode = a.OSDeliveryCode,
                StoreCode = a.ForeignStoreCode,
                ChannelCode = a.ChannelCode,
                CatalogName = a.CatalogNameEXR,
                Weight = a.Weight1 ?? 0,
                WarehouseInTime = a.ForeignWarehouseInTime,
                DestCountry = a.CountryOfDestination
            }).ToList();
        }


        /// <summary>
        /// 打印跨境易
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TransportOrderEx PrintKJYOrder(Params param)
        {
            // StrIn is the scanned parcel or transport order code, optionally followed by '^' and
            // more text. Only the part before the first '^' is looked up, and the number of parts
            // decides whether a new code is taken. A null StrIn throws here.
            var code = param.StrIn;
            var iid = param.IntIn;
            var codes = code.Split('^');
            code = codes[0];
            var tempEntity = new TransportOrderEx();

            #region 验证
            // The scan is tried first as a foreign delivery code; if no live parcel has it, it is
            // treated as a transport order code.
            var fromOrder = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            TR_TransportOrderMst order = null;
            if (fromOrder != null)
            {
                order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == fromOrder.TransportOrderCode && a.DeleteUser == 0);
            }
            else
            {
                order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
                // This fallback lookup excludes StatusFlag -15 rather than the Trash status used
                // by the first lookup.
                fromOrder = Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -15);
            }

            if (order == null)
            {
                tempEntity.BagName = "没有需要操作的订单";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            var fromList = new List<TR_TransportFromMst>();

            // An order found by code with no live parcel row has nothing to print.
            if (fromOrder == null)
            {
                tempEntity.BagName = "没有需要操作的订单";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            // Parcels that already belong to an order are checked together, so one flagged parcel
            // blocks the whole merged order; a parcel with no order code is checked alone.
            if (!string.IsNullOrWhiteSpace(fromOrder.TransportOrderCode))
            {
                fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == fromOrder.TransportOrderCode && a.DeleteUser == 0
                && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
            }
            else
            {
                // This lookup has no DeleteUser or status filter.
                var fromOrder1 = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
                if (fromOrder1 != null)
                    fromList.Add(fromOrder1);
            }

            var problem = new StringBuilder();
            // The loop stops at the first flagged parcel, so the message names only that parcel;
            // on each parcel the problem flag is tested before the return flag.
            foreach (var item in fromList)
            {
                if (item.ReturnFlag == (short)ReturnFlag.FAILURE)
                {
                    problem.AppendLine($"该转单下物流编号为：{item.OSDeliveryCode} 的货物被标为问题件，不能进行打单操作。");
                    break;
                }

                if (item.IndemnityFlag > 0)
                {
                    problem.AppendLine($"该转单下物流编号为：{item.OSDeliveryCode} 的货物被标为退件单，不能进行打单操作。");
                    break;
                }
            }

            if (problem.Length > 0)
            {
                tempEntity.BagName = problem.ToString();
                tempEntity.IsFinish = false;
                return tempEntity;
            }

            // Payment is checked only after the parcel flags, so an unpaid order that also has a
            // flagged parcel reports the parcel.
            if (order.PayFlag != (int)PayType.Paid)
            {
                tempEntity.BagName = "该订单还没有支付，请稍后再进行操作！";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            #endregion
            else if (!string.Equals("KJY", fromOrder.ChannelCode))
            {
                // Only parcels whose channel code equals KJY exactly, compared ordinally and
                // case-sensitively, may be printed by this method.
                tempEntity.BagName = "该订单不属于中外运渠道，禁止打印！";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            else
            {
                var threadIds = fromList.Select(a => a.TransportFormMstID).ToList();
                if (threadIds == null || threadIds.Count < 1)
                {
                    threadIds = new List<long?>();
                    threadIds.Add(fromOrder.TransportFormMstID);
                }

                // When the order already has an external code and the scan had no '^' part, no new
                // code is taken: only the print time and user are stored, and the existing code is
                // returned with IsFinish true. A '^' part forces a new code even when one exists.
                if (!string.IsNullOrEmpty(order.ExternalCode) && codes.Length == 1)
                {
                    var tem = new TR_TransportOrderMst();
                    tem.PrintSingleDate = DateTime.Now;
                    tem.PrintSingleUser = iid;
                    Edit<TR_TransportOrderMst>(tem, a => a.TransportOrderID == order.TransportOrderID);
                    tempEntity.IsFinish = true;
                    tempEntity.BagName = "已经打单";
                    tempEntity.ExternalCode = order.ExternalCode;
                    return tempEntity;
                }

                #region 获取单号

                // One or two parts take a new code. Three or more skip this block and go straight
                // to logging and printing with whatever code the order already has.
                if (codes.Length == 1 || codes.Length == 2)
                {
                    // Set on the loaded order so that the order edit queued inside the lock saves
                    // them along with the new code.
                    order.PrintSingleDate = DateTime.Now;
                    order.PrintSingleUser = iid;

                    var tsEntity = new TransactionScopeEntity();
                    var now = DateTime.Now;

                    var urlEn = "";
                    var dtlOrder = new TR_TransportOrderDtl();
                    dtlOrder = new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
                    // A missing detail row or an empty city stops the print before any code is
                    // taken.
                    if (dtlOrder == null || string.IsNullOrEmpty(dtlOrder.City))
                    {
                        tempEntity.BagName = order.TransportOrderCode + "|地址信息不存在;";
                        tempEntity.IsFinish = false;
                        return tempEntity;
                    }
                    // Two hard-coded customer codes are exempt from this rule and are checked just
                    // below instead, where the ID-card number and both ID-card file fields are
                    // required. Every other customer needs an ID-card number and a true name.
                    if (fromOrder.UserCode.Trim() != "ValneRa" && fromOrder.UserCode.Trim() != "OTQGKNE" && (string.IsNullOrEmpty(dtlOrder.IDCard) || string.IsNullOrEmpty(order.TrueName)))
                    {
                        // This result is a new entity with only BagName set, so IsFinish keeps its
                        // default instead of being false.
                        return new TransportOrderEx() { BagName = "此单未上传身份证，不能出库，请将该单进行上架。" };
                    }
                    if (fromOrder.UserCode.Trim() == "ValneRa" || fromOrder.UserCode.Trim() == "OTQGKNE")
                    {
                        if (string.IsNullOrEmpty(dtlOrder.IDCard) || string.IsNullOrEmpty(dtlOrder.IDCardFile) || string.IsNullOrEmpty(dtlOrder.IDCardFileEx))
                        {
                            return new TransportOrderEx() { BagName = "合作平台身份证数据不存在转运系统，请联系合作平台客服尽快上传身份证!" };
                        }
                    }

                    // This takes any unused code from the stock pool. The read and the
                    // mark-as-used happen in one transaction scope under a lock, so concurrent
                    // prints in this process take different codes.
                    lock (symObj)
                    {
                    // Takes whichever unused row the query returns first; no ordering is
                    // requested.
                    var sp = Get<Tst_KJYCode>(a => a.IsReceive == false);
                    if (sp == null)
                    {
                        // An empty pool ends the print with this message; leaving the block by
                        // return releases the lock.
                        tempEntity.BagName = "跨境易单号已经用完，请联系管理员进行添加。";
                        tempEntity.IsFinish = false;
                        return tempEntity;
                    }
                    // The pool code becomes both the external code and the domestic delivery code,
                    // and the delivery company ID is fixed at 10.
                    order.ExternalCode = sp.KJYCode;
                    order.DomesticDeliveryCode = sp.KJYCode;
                    order.DomesticDeliveryID = 10;//默认跨境易
                    tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);

                    // Marking the pool row as received is queued on the same
                    // TransactionScopeEntity as the order edit, so both are committed by the
                    // single Update call below.
                    sp.IsReceive = true;
                    sp.ReceiveTime = now;
                    tsEntity.EditTS(sp, a => a.ID == sp.ID);

                    // The logistics company row for the order's delivery company ID must exist,
                    // since its LogisticsCode is read with no null check.
                    var com = Get<Sys_LogisticsCompany>(a => a.LogisticsID == order.DomesticDeliveryID);
                    var data = new UpdateDomesticDeliveryParam();
                    data.ShipperOrderNo = order.DeliveryOrderNo;
                    data.CarrierCompanyCode = com.LogisticsCode;
                    data.CarrierDeliveryNo = order.ExternalCode;

                    // The TRACKINGNO push record is written by its own BLL call, not queued on
                    // tsEntity, so it is stored before and apart from the commit below.
                    new Tst_PlatformPushListBLL().Insert("TRACKINGNO", order.PlatformId, data);

                    if (urlEn != "")
                    {
                        var orderLog = new Log_OrderLog();
                        orderLog.ActionType = (int)OperateAction.Create;
                        orderLog.CreateUserID = Session.UserID;
                        orderLog.Descriptions = "向跨境易提交订单异常信息";
                        orderLog.OrderCode = "";//提交时，跨境易无返回值
                        orderLog.RelateID = order.TransportOrderID;
                        orderLog.RelateType = (short)LogRelateType.物流;
                        orderLog.Remarks = urlEn;
                        orderLog.CreateTime = DateTime.Now;
                        orderLog.StatusFlag = (short)RecordStatus.Normal;
                        tsEntity.AddTS(orderLog);

                        tempEntity.BagName = order.TransportOrderCode + "|地址信息不存在;";
                        tempEntity.IsFinish = false;
                        return tempEntity;
                    }

                    var errMsg = "";
                    // Update commits every queued edit and returns whether it succeeded; on
                    // failure its message becomes BagName.
                    tempEntity.IsFinish = new TransactionScopeHandler().Update(tsEntity, ref errMsg);
                    if (!tempEntity.IsFinish.Value)
                    {
                        tempEntity.BagName = errMsg;
                        tempEntity.IsFinish = false;
                        return tempEntity;
                    }
                    }
                }

                #endregion

                //跨境易打印日志
                var orderLogI = new Log_OrderLog();
                // The print log is added outside the transaction and written on every path that
                // reaches here, including scans with three or more parts that took no code.
                orderLogI.ActionType = (int)OperateAction.Create;
                orderLogI.CreateUserID = iid;
                orderLogI.Descriptions = "跨境易打单";
                orderLogI.OrderCode = order.ExternalCode;
                orderLogI.RelateID = order.TransportOrderID;
                orderLogI.RelateType = (short)LogRelateType.物流;
                orderLogI.Remarks = "跨境易打单单号：" + order.ExternalCode;
                orderLogI.CreateTime = DateTime.Now;
                orderLogI.StatusFlag = (short)RecordStatus.Normal;
                Add(orderLogI);
                // Must be set before GetPrintZFData is called so that the print data reports KJY
                // as its express type.
                IsKJY = true;

                // The print data is rebuilt from the database by the scanned code, so it shows the
                // committed external code rather than the in-memory order.
                tempEntity = GetPrintZFData(code);

                tempEntity.IsFinish = true;
                return tempEntity;
            }
        }

        /// <summary>
        /// 打印测试单号
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TransportOrderEx PrintTestOrder(Params param)
        {
            // The channel code comes from the client in StrIn2, and codes are taken from the
            // third-party pool.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                GetThridPartyCode(channelCode, order, tsEntity, now);
            };
            return PrintTestChannelOrder(param, param.StrIn2, action);
        }

        /// <summary>
        /// 打印顺丰国际单号
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TransportOrderEx PrintSinoGZOrder(Params param)
        {
            // The shared flow with the channel fixed to SINOGZ and codes taken from that channel's
            // own pool.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
             {
                 GetSINOGZCode(channelCode, order, tsEntity, now);
             };
            return PrintTestChannelOrder(param, "SINOGZ", action);
        }

        /// <summary>
        /// 按渠道打单：校验订单（问题件、退件、未支付、地址、身份证）后，已有面单且不强制换单时只记打单时间；
        /// 否则由 getCode 取单号并写入订单，同一事务提交，再记打单日志并返回打印数据。取号失败（单号用完）时
        /// BagName 为取号方法给出的提示
        /// </summary>
        internal TransportOrderEx PrintTestChannelOrder(Params param, string channelCode, Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> getCode)
        {
            // A null StrIn is treated as empty, so it finds no order instead of throwing; the part
            // before the first '^' is the scanned code.
            var codes = (param.StrIn ?? "").Split('^');
            var code = codes[0];
            var iid = param.IntIn;
            var tempEntity = new TransportOrderEx();
            // The scan resolves as in PrintKJYOrder, but the parcel list below always comes from
            // the resolved order, so a parcel without an order code never reaches the checks.
            var fromOrder = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            TR_TransportOrderMst order = fromOrder != null
                ? Get<TR_TransportOrderMst>(a => a.TransportOrderCode == fromOrder.TransportOrderCode && a.DeleteUser == 0)
                : Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
            if (order == null)
            {
                tempEntity.BagName = "没有需要操作的订单";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
            // Only the first flagged parcel is reported; when a parcel carries both flags, the
            // return-parcel message wins.
            var problem = fromList.FirstOrDefault(a => a.ReturnFlag == (short)ReturnFlag.FAILURE || a.IndemnityFlag > 0);
            if (problem != null)
            {
                tempEntity.BagName = $"该转单下物流编号为：{problem.OSDeliveryCode} 的货物被标为" + (problem.IndemnityFlag > 0 ? "退件单" : "问题件") + "，不能进行打单操作。";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            if (order.PayFlag != (int)PayType.Paid)
            {
                tempEntity.BagName = "该订单还没有支付，请稍后再进行操作！";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            // With an existing code and no '^' part, only print time and user are saved and
            // IsFinish is true with the existing code. This path skips the print log and
            // GetPrintZFData, so FromMstList and the other print fields stay empty for callers
            // that read them.
            if (!string.IsNullOrEmpty(order.ExternalCode) && codes.Length == 1)
            {
                Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { PrintSingleDate = DateTime.Now, PrintSingleUser = iid }, a => a.TransportOrderID == order.TransportOrderID);
                tempEntity.IsFinish = true;
                tempEntity.BagName = "已经打单";
                tempEntity.ExternalCode = order.ExternalCode;
                return tempEntity;
            }
            // Scans with three or more parts skip code taking but still log and return print data.
            if (codes.Length == 1 || codes.Length == 2)
            {
                var dtlOrder = new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
                if (dtlOrder == null || string.IsNullOrEmpty(dtlOrder.City))
                {
                    tempEntity.BagName = order.TransportOrderCode + "|地址信息不存在;";
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }
                // No customer is exempt here: every order needs an ID-card number and a true name.
                // The returned entity leaves IsFinish at its default.
                if (string.IsNullOrEmpty(dtlOrder.IDCard) || string.IsNullOrEmpty(order.TrueName))
                {
                    return new TransportOrderEx() { BagName = "此单未上传身份证，不能出库，请将该单进行上架。" };
                }
                // Set before getCode runs because each delegate in this class queues an edit of
                // this same order object, which carries these fields to the database;
                // PrintYunDaOrder also reads PrintSingleUser inside its delegate.
                order.PrintSingleDate = DateTime.Now;
                order.PrintSingleUser = iid;
                var tsEntity = new TransactionScopeEntity();
                try
                {
                    // The delegate receives the shared transaction, so the new code, the order
                    // edit and any pool update commit together. Any exception it throws, such as
                    // an empty pool or a failed remote call, becomes BagName with IsFinish false,
                    // and Update is never called.
                    getCode(channelCode, order, tsEntity, DateTime.Now);
                }
                catch (Exception ex)
                {
                    tempEntity.BagName = ex.Message;
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }
                var errMsg = "";
                // A failed commit returns the handler's message as BagName.
                if (!new TransactionScopeHandler().Update(tsEntity, ref errMsg))
                {
                    tempEntity.BagName = errMsg;
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }
            }
            // The log is written outside the transaction after a successful commit, or directly on
            // the three-or-more-part path; its OrderCode is the scanned code, not the new external
            // code.
            Add(new Log_OrderLog
            {
                ActionType = (int)OperateAction.Create,
                CreateUserID = iid,
                Descriptions = channelCode + "打单",
                OrderCode = code,
                RelateID = order.TransportOrderID,
                RelateType = (short)LogRelateType.物流,
                Remarks = "",
                CreateTime = DateTime.Now,
                StatusFlag = (short)RecordStatus.Normal
            });
            // Print data is reloaded from the database by the scanned code so it shows the
            // committed external code.
            tempEntity = GetPrintZFData(code);
            tempEntity.IsFinish = true;
            return tempEntity;
        }

        /// <summary>
        /// 顺丰国际单号：从 SINOGZ 单号池取一个未领用的单号
        /// </summary>
        private void GetSINOGZCode(string channelCode, TR_TransportOrderMst order, TransactionScopeEntity tsEntity, DateTime now)
        {
            // Runs as PrintSinoGZOrder's delegate; an empty pool throws, and PrintTestChannelOrder
            // turns that into BagName.
            var sp = Get<Tst_SINOGZCode>(a => a.IsReceive == false);
            if (sp == null)
            {
                throw new Exception("OutOfLablePleaseNo|||渠道|||" + channelCode + "|||单号已经用完，请联系管理员进行添加。|||$$$" + channelCode);
            }
            order.ExternalCode = sp.SINOGZCode;
            order.DomesticDeliveryCode = sp.SINOGZCode;
            tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
            // The ChannelCode edit matches every parcel of the order by transport order code, so
            // all of them switch to the printing channel.
            var tempOrder1 = new TR_TransportFromMst();
            tempOrder1.ChannelCode = channelCode;
            tsEntity.EditTS(tempOrder1, a => a.TransportOrderCode == order.TransportOrderCode);
            // The pool row is marked received in the caller's transaction, together with the order
            // and parcel edits.
            sp.IsReceive = true;
            sp.ReceiveTime = now;
            tsEntity.EditTS(sp, a => a.SINOGZID == sp.SINOGZID);
        }

        /// <summary>
        /// 打印数据：扫描的单号可以是国外快递单号或转运单号；返回转运单及其收件明细、预报、商品，
        /// 商品汇总为品名（首个）、件数和申报总价。跨境易/温州打单（IsKJY/IsWz）时快递类型取该渠道
        /// </summary>
        private TransportOrderEx GetPrintZFData(string code)
        {
            var result = new TransportOrderEx();
            // This parcel lookup filters only DeleteUser, so a trashed parcel can still resolve
            // its order. A parcel with no order code, or no parcel at all, makes the scan itself
            // be used as the order code.
            var fromMst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0);
            var orderCode = fromMst != null && !string.IsNullOrEmpty(fromMst.TransportOrderCode) ? fromMst.TransportOrderCode : code;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            if (order == null)
            {
                result.ErrorMessage = "没有需要操作的订单";
                return result;
            }
            // Copies each readable and writable property declared directly on TR_TransportOrderMst
            // onto the result, which works because TransportOrderEx is a TR_TransportOrderMst;
            // properties inherited from its base types are not copied.
            foreach (var p in typeof(TR_TransportOrderMst).GetProperties().Where(a => a.CanRead && a.CanWrite && a.DeclaringType == typeof(TR_TransportOrderMst)))
                p.SetValue(result, p.GetValue(order, null), null);
            result.OrderDtl = new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
            // This parcel list includes trashed parcels, unlike the lists the print methods use
            // for their checks.
            result.FromMstList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0, null);
            var mstIds = result.FromMstList.Select(a => a.TransportFormMstID).ToList();
            // An empty ID list returns an empty item list directly instead of querying with it.
            result.FromItemList = mstIds.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, a => mstIds.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
            result.CatalogName = result.FromItemList.Select(a => a.ProductCatalogName).FirstOrDefault(a => !string.IsNullOrEmpty(a)) ?? "";
            // Example: item A with unit price 2 and quantity 3 plus item B with price 5 and
            // quantity 1 give ProductNum 4, ProductPrice 11 and Items "A*3,B*1". A missing price
            // or quantity counts as 0, and CatalogName is the first non-empty catalog name.
            result.ProductNum = result.FromItemList.Sum(a => a.ProductNum ?? 0);
            result.ProductPrice = result.FromItemList.Sum(a => (a.ProductUnitPrice ?? 0) * (a.ProductNum ?? 0));
            result.Items = string.Join(",", result.FromItemList.Select(a => a.ProductName + "*" + (a.ProductNum ?? 0)));
            if (result.OrderDtl != null)
            {
                // Province, city and district are joined with no separator.
                result.AreaNamePath = result.OrderDtl.Province + result.OrderDtl.City + result.OrderDtl.District;
                result.Address = result.OrderDtl.Address;
            }
            result.HasInsure = order.InsuranceCosts > 0;
            result.PrintTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The instance flags win over the parcel channel: KJY first, then WZDG, otherwise the
            // first parcel's channel code or an empty string.
            result.ExpressTypeName = IsKJY ? "KJY" : IsWz ? "WZDG" : (result.FromMstList.Select(a => a.ChannelCode).FirstOrDefault() ?? "");
            return result;
        }

        /// <summary>
        /// 转运单（逗号分隔）下的申报商品：品类名、品名、数量和单价
        /// </summary>
        private List<Beyond.ViewEntity.TransportDetailDTOProduct> GetProductList(string codes)
        {
            // The input is a comma-separated list of transport order codes; empty pieces are
            // dropped, and no parcels means an empty list before any item query.
            var orderCodes = (codes ?? "").Split(',').Where(a => !string.IsNullOrEmpty(a)).ToList();
            var msts = GetList<TR_TransportFromMst>(0, null, a => orderCodes.Contains(a.TransportOrderCode) && a.DeleteUser == 0, null);
            var mstIds = msts.Select(a => a.TransportFormMstID).ToList();
            if (mstIds.Count == 0)
                return new List<Beyond.ViewEntity.TransportDetailDTOProduct>();
            // The unit price is returned as text made from its decimal value; namevalues parses it
            // back to compute the total.
            return GetList<TR_TransportFromItem>(0, null, a => mstIds.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null)
                .Select(a => new Beyond.ViewEntity.TransportDetailDTOProduct
                {
                    TransportFromMstId = a.TransportFormMstID ?? 0,
                    CatagoryName = a.ProductCatalogName,
                    ProductName = a.ProductName,
                    ProductNumber = a.ProductNum ?? 0,
                    ProductPrice = (a.ProductUnitPrice ?? 0).ToString(),
                    CurrencyId = a.CurrencyEnum ?? 0
                }).ToList();
        }

        /// <summary>
        /// 预报详情（国外快递单号或转运单号）：预报、明细、商品和所属转运单
        /// </summary>
        public WarehouseInResponse GetTransportFromDetail(string code)
        {
            return new WarehouseInAPIBLL().GetFromPrintDetail(code);
        }

        /// <summary>
        /// 打印转运单详情：按转运单号或国内单号取转运单、收件明细，以及单下全部预报的商品
        /// </summary>
        public WarehouseInResponse GetTransportOrderForPrint(string code)
        {
            var response = new WarehouseInResponse();
            // The code may be either the transport order code or the domestic delivery code of a
            // live order.
            var order = Get<TR_TransportOrderMst>(a => (a.TransportOrderCode == code || a.DomesticDeliveryCode == code) && a.DeleteUser == 0);
            if (order == null)
            {
                response.ErrMsg = "转运单不存在";
                return response;
            }
            response.draneNorMst = order;
            response.draneNorDtl = new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
            var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
            // trFromMst is the first live parcel, or null when there is none; IsMerge is true only
            // when there are two or more live parcels.
            response.trFromMst = fromList.FirstOrDefault();
            var ids = fromList.Select(a => a.TransportFormMstID).ToList();
            response.trFromItemList = ids.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
            // A null order weight is reported as 0.
            response.Weight = order.Weight ?? 0;
            response.IsMerge = fromList.Count > 1;
            if (response.trFromMst != null)
            {
                response.ChannelCode = response.trFromMst.ChannelCode;
                response.UserRemark = response.trFromMst.UserRemark;
                response.TransportFormName = response.trFromMst.TransportFormName;
            }
            response.PayFlag = order.PayFlag ?? 0;
            response.Sucess = true;
            return response;
        }

        /// <summary>
        /// 待加固下架列表：仓库（request.WarehouseID）内已上架、申请了加固服务（6）且还未完成的预报，可按渠道、客户编号筛选
        /// </summary>
        public List<Beyond.ViewEntity.Tst_TransportOffShelfReinforceView> GetOffShelfReinforceList(Beyond.Connect.OutListRequest request)
        {
            // The SQL LIKE narrows candidates to shelved rows whose services mention 6 anywhere.
            // The in-memory filter below then requires 6 as a whole comma-separated entry: "16"
            // passes the LIKE but is dropped, and a finished list containing the entry 6 removes
            // the row.
            var where = new WhereClip<TR_TransportFromMst>(a => a.DeleteUser == 0 && a.ForeignStoreCode != "" && a.AddedServices.Like("%6%") && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            if (request.WarehouseID > 0)
                where.And(a => a.WarehouseID == request.WarehouseID);
            if (!string.IsNullOrEmpty(request.ChannelCode))
                where.And(a => a.ChannelCode == request.ChannelCode);
            if (!string.IsNullOrEmpty(request.UserCode))
                where.And(a => a.UserCode == request.UserCode);
            var list = GetList<TR_TransportFromMst>(0, null, where, null)
                .Where(a => (a.AddedServices ?? "").Split(',').Contains("6") && !(a.FinishedAddedServices ?? "").Split(',').Contains("6")).ToList();
            var ids = list.Select(a => a.TransportFormMstID).ToList();
            var items = ids.Count == 0 ? new List<TR_TransportFromItem>() : GetList<TR_TransportFromItem>(0, null, a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
            // Products is built per parcel as name*quantity pairs from the items loaded in one
            // query above; a parcel with no items gets an empty string.
            return list.Select(a => new Beyond.ViewEntity.Tst_TransportOffShelfReinforceView
            {
                OSDeliveryCode = a.OSDeliveryCode,
                WarehouseID = a.WarehouseID ?? 0,
                StoreCode = a.ForeignStoreCode,
                OSWarehouseInTime = a.ForeignWarehouseInTime.HasValue ? a.ForeignWarehouseInTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : "",
                ChannelCode = a.ChannelCode,
                Products = string.Join(",", items.Where(i => i.TransportFormMstID == a.TransportFormMstID).Select(i => i.ProductName + "*" + (i.ProductNum ?? 0))),
                UserCode = a.UserCode,
                AddedServices = a.AddedServices,
                FinishedAddedServices = a.FinishedAddedServices
            }).ToList();
        }

        /// <summary>
        /// eBay 出库扫描列表（Tst_TransportOutWarehouseViewEbay）：按来源名称筛选；issueType 为1时只列有问题件的、为0时只列没有问题件的；
        /// packType 为1时只列已上架的
        /// </summary>
        public List<Beyond.ViewEntity.Tst_TransportOutWarehouseViewEbay> GetEbayWarehouseScanningList(int packType, int issueType, string TransportFormName)
        {
            // issueType 1 keeps rows with an issue, 0 keeps rows without one, and any other value
            // applies no issue filter; only packType 1 adds the shelved condition.
            var where = new WhereClip<Beyond.ViewEntity.Tst_TransportOutWarehouseViewEbay>(a => a.TransportFormName == TransportFormName);
            if (issueType == 1)
                where.And(a => a.IssueMstID > 0);
            else if (issueType == 0)
                where.And(a => a.IssueMstID == null || a.IssueMstID == 0);
            if (packType == 1)
                where.And(a => a.ForeignStoreCode != "");
            return GetList<Beyond.ViewEntity.Tst_TransportOutWarehouseViewEbay>(0, null, where, null);
        }

        /// <summary>
        /// 单票下架（打单后自动下架）：单号为国外快递单号或转运单号时，转运单已打单（有外部单号）才将其下所有已上架的预报清空库位、
        /// 记下架时间和下架人，每票写一条下架日志。有下架的返回"Y"，未打单或没有可下架的返回"N"
        /// </summary>
        public string DanPiaoXiaJia(string code, int userID)
        {
            // Only the part before '^' is used; a null code becomes empty and finds nothing.
            code = (code ?? "").Split('^')[0];
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            string orderCode = mst != null && !string.IsNullOrEmpty(mst.TransportOrderCode) ? mst.TransportOrderCode : code;
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == orderCode && a.DeleteUser == 0);
            // Removal happens only once the order has an external code, so a parcel whose order
            // has not been printed stays on its shelf and the result is N.
            if (order == null || string.IsNullOrEmpty(order.ExternalCode))
                return "N";
            // Only live parcels still on a shelf are taken, so a second call for the same order
            // finds none and returns N.
            var list = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == orderCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash && a.ForeignStoreCode != "", null);
            if (list.Count == 0)
                return "N";
            var tsEntity = new TransactionScopeEntity();
            foreach (var item in list)
            {
                // Each parcel's store code is cleared, its off-shelf time set and its detail rows
                // stamped with time and user. The log remark uses item.ForeignStoreCode, which
                // still holds the old shelf because the edits go through new entity objects.
                tsEntity.EditTS(new TR_TransportFromMst { ForeignStoreCode = "", OffChelfTime = DateTime.Now }, a => a.TransportFormMstID == item.TransportFormMstID);
                tsEntity.EditTS(new TR_TransportFromDtl { DomesticOffShelfTime = DateTime.Now, DomesticOffShelfUser = userID }, a => a.TransportFormMstID == item.TransportFormMstID);
                tsEntity.AddTS(new Log_OrderLog
                {
                    ActionType = (int)OperateAction.Create,
                    CreateUserID = userID,
                    Descriptions = "货物下架",
                    OrderCode = "",
                    RelateID = item.TransportFormMstID,
                    RelateType = (short)LogRelateType.国外仓库,
                    Remarks = "打单后货物由库位" + item.ForeignStoreCode + "下架",
                    CreateTime = DateTime.Now,
                    StatusFlag = (short)RecordStatus.Normal
                });
            }
            string msg = "";
            // All edits and logs commit in one Update; a failed commit returns N.
            return new TransactionScopeHandler().Update(tsEntity, ref msg) ? "Y" : "N";
        }

        /// <summary>
        /// 国外快递单号对应的转运单：StrOut 为转运单号，StrOut2 为国内单号
        /// </summary>
        public RuesltParam GetDDCodeByOSDeliveryCode(string oSDeliveryCode, int userID)
        {
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == oSDeliveryCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            if (mst == null || string.IsNullOrEmpty(mst.TransportOrderCode))
                return new RuesltParam { BoolOut = false, ErrMsg = "没有需要操作的订单" };
            var order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == mst.TransportOrderCode && a.DeleteUser == 0);
            // BoolOut is false when the order row is missing, yet StrOut still carries the
            // parcel's order code and StrOut2 is empty.
            return new RuesltParam { BoolOut = order != null, StrOut = mst.TransportOrderCode, StrOut2 = order == null ? "" : order.DomesticDeliveryCode };
        }

        /// <summary>
        /// 发票打印数据（Tst_InvoicePrintView）：单号为转运单号或国外快递单号
        /// </summary>
        public Beyond.ViewEntity.Tst_InvoicePrintView GetPrintBillData(string code, int userId)
        {
            // The transport order code is tried first, then the foreign delivery code; the result
            // is null when neither matches.
            return Get<Beyond.ViewEntity.Tst_InvoicePrintView>(a => a.TransportOrderCode == code)
                ?? Get<Beyond.ViewEntity.Tst_InvoicePrintView>(a => a.OSDeliveryCode == code);
        }

        /// <summary>
        /// 打印 ZF 单号：从 ZF 单号池取未领用的单号
        /// </summary>
        public TransportOrderEx PrintZFOrder(Params param)
        {
            // Takes the first unused ZF pool row; its code fills both code fields, every parcel of
            // the order takes the channel code, and the pool row is marked received within the
            // shared transaction. An empty pool throws the message that PrintTestChannelOrder
            // passes on as BagName.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                var sp = Get<Tst_ZFCode>(a => a.IsReceive == false);
                if (sp == null)
                {
                    throw new Exception("OutOfLablePleaseNo|||渠道|||" + channelCode + "|||单号已经用完，请联系管理员进行添加。|||$$$" + channelCode);
                }
                order.ExternalCode = sp.SPCode;
                order.DomesticDeliveryCode = sp.SPCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                tsEntity.EditTS(new TR_TransportFromMst { ChannelCode = channelCode }, a => a.TransportOrderCode == order.TransportOrderCode);
                sp.IsReceive = true;
                sp.ReceiveTime = now;
                tsEntity.EditTS(sp, a => a.SPID == sp.SPID);
            };
            return PrintTestChannelOrder(param, "ZF", action);
        }

        /// <summary>
        /// 获取测试中转单号
        /// </summary>
        /// <param name="channelCode"></param>
        /// <param name="order"></param>
        /// <param name="tsEntity"></param>
        /// <param name="now"></param>
        private void GetThridPartyCode(string channelCode, TR_TransportOrderMst order, TransactionScopeEntity tsEntity, DateTime now)
        {
            // Status 0 selects an unused code; the row is set to Used with the time passed in, in
            // the caller's transaction, and an empty pool throws.
            var sp = Get<Tst_ThirdPartyCode>(a => a.Status == 0);
            if (sp == null)
            {
                throw new Exception("OutOfLablePleaseNo|||渠道|||" + channelCode + "|||单号已经用完，请联系管理员进行添加。|||$$$"+ channelCode);
            }
            order.ExternalCode = sp.Code;
            order.DomesticDeliveryCode = sp.Code;
            tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);

            var tempOrder1 = new TR_TransportFromMst();
            tempOrder1.ChannelCode = channelCode;
            tsEntity.EditTS(tempOrder1, a => a.TransportOrderCode == order.TransportOrderCode);

            sp.Status = (int)TstThirdPartyCodeStatusEnum.Used;
            sp.UpdateTime = now;
            tsEntity.EditTS(sp, a => a.ID == sp.ID);
        }

        #region 奇EMS打印单号
        /// <summary>
        /// No pool code is taken for this channel; the shared flow runs with GetQIYINGHMCode as its
        /// delegate.
        /// </summary>
        public TransportOrderEx PrintQIYINGHMOrder(Params param)
        {
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                GetQIYINGHMCode(channelCode, order, tsEntity, now);
            };
            return PrintTestChannelOrder(param, "QIYINGHM", action);
        }

        private void GetQIYINGHMCode(string channelCode, TR_TransportOrderMst order, TransactionScopeEntity tsEntity, DateTime now)
        {
            // The external code is the order's own transport order code and the order is flagged
            // Neutral; the domestic delivery code is left unchanged, and a forced reprint writes
            // the same code again.
            order.ExternalCode = order.TransportOrderCode;
            order.Neutral = true;
            tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);

            var tempOrder1 = new TR_TransportFromMst();
            tempOrder1.ChannelCode = channelCode;
            tsEntity.EditTS(tempOrder1, a => a.TransportOrderCode == order.TransportOrderCode);
        }
        #endregion

        /// <summary>
        /// 打印文件
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public TransportOrderEx PrintWzOrder(Params param)
        {
            // The same lookup, checks and '^' handling as PrintKJYOrder, without its channel
            // restriction.
            var code = param.StrIn;
            var iid = param.IntIn;
            var codes = code.Split('^');
            code = codes[0];
            var tempEntity = new TransportOrderEx();
            #region 验证
            var fromOrder = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            TR_TransportOrderMst order = null;
            if (fromOrder != null)
            {
                order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == fromOrder.TransportOrderCode && a.DeleteUser == 0);
            }
            else
            {
                order = Get<TR_TransportOrderMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0);
                fromOrder = Get<TR_TransportFromMst>(a => a.TransportOrderCode == code && a.DeleteUser == 0 && a.StatusFlag != -15);
            }

            if (order == null)
            {
                tempEntity.BagName = "没有需要操作的订单";
                tempEntity.IsFinish = false;
                return tempEntity;
            }

            var fromList = new List<TR_TransportFromMst>();

            // As in the cross-border print, an order with no live parcel row has nothing to print.
            if (fromOrder == null)
            {
                tempEntity.BagName = "没有需要操作的订单";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            if (!string.IsNullOrWhiteSpace(fromOrder.TransportOrderCode))
            {
                fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == fromOrder.TransportOrderCode && a.DeleteUser == 0
                && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
            }
            else
            {
                var fromOrder1 = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code);
                if (fromOrder1 != null)
                    fromList.Add(fromOrder1);
            }

            var problem = new StringBuilder();
            foreach (var item in fromList)
            {
                if (item.ReturnFlag == (short)ReturnFlag.FAILURE)
                {
                    problem.AppendLine($"该转单下物流编号为：{item.OSDeliveryCode} 的货物被标为问题件，不能进行打单操作。");
                    break;
                }

                if (item.IndemnityFlag > 0)
                {
                    problem.AppendLine($"该转单下物流编号为：{item.OSDeliveryCode} 的货物被标为退件单，不能进行打单操作。");
                    break;
                }
            }

            if (problem.Length > 0)
            {
                tempEntity.BagName = problem.ToString();
                tempEntity.IsFinish = false;
                return tempEntity;
            }

            if (order.PayFlag != (int)PayType.Paid)
            {
                tempEntity.BagName = "该订单还没有支付，请稍后再进行操作！";
                tempEntity.IsFinish = false;
                return tempEntity;
            }

            #endregion

            if (!string.IsNullOrEmpty(order.ExternalCode) && codes.Length == 1)
            {
                var tem = new TR_TransportOrderMst();
                tem.PrintSingleDate = DateTime.Now;
                tem.PrintSingleUser = iid;
                Edit<TR_TransportOrderMst>(tem, a => a.TransportOrderID == order.TransportOrderID);
                tempEntity.IsFinish = true;
                tempEntity.BagName = "已经打单";
                tempEntity.ExternalCode = order.ExternalCode;
                return tempEntity;
            }

            #region 获取单号

            if (codes.Length == 1 || codes.Length == 2)
            {
                order.PrintSingleDate = DateTime.Now;
                order.PrintSingleUser = iid;
                var tsEntity = new TransactionScopeEntity();
                var now = DateTime.Now;

                var dtlOrder = new TR_TransportOrderDtl();
                dtlOrder = new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID);
                if (dtlOrder == null || string.IsNullOrEmpty(dtlOrder.City))
                {
                    tempEntity.BagName = order.TransportOrderCode + "|地址信息不存在;";
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }
                if (fromOrder.UserCode.Trim() != "ValneRa" && fromOrder.UserCode.Trim() != "OTQGKNE" && (string.IsNullOrEmpty(dtlOrder.IDCard) || string.IsNullOrEmpty(order.TrueName)))
                {
                    return new TransportOrderEx() { BagName = "此单未上传身份证，不能出库，请将该单进行上架。" };
                }
                if (fromOrder.UserCode.Trim() == "ValneRa" || fromOrder.UserCode.Trim() == "OTQGKNE")
                {
                    if (string.IsNullOrEmpty(dtlOrder.IDCard) || string.IsNullOrEmpty(dtlOrder.IDCardFile) || string.IsNullOrEmpty(dtlOrder.IDCardFileEx))
                    {
                        return new TransportOrderEx() { BagName = "合作平台身份证数据不存在转运系统，请联系合作平台客服尽快上传身份证!" };
                    }
                }

                //获取转运单号
                var sp = Get<Tst_WZCode>(a => a.IsReceive == false);
                // An empty WZ pool ends the print before any edit is queued.
                if (sp == null)
                {
                    tempEntity.BagName = "SP单号已经用完，请联系管理员进行添加。";
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }

                // The code becomes both the external and the domestic delivery code, and every
                // parcel of the order is switched to the WZDG channel in the same transaction.
                order.ExternalCode = sp.WZCode;
                order.DomesticDeliveryCode = sp.WZCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);

                var tempOrder1 = new TR_TransportFromMst();
                tempOrder1.ChannelCode = "WZDG";
                tsEntity.EditTS(tempOrder1, a => a.TransportOrderCode == order.TransportOrderCode);

                sp.IsReceive = true;
                sp.ReceiveTime = now;
                tsEntity.EditTS(sp, a => a.WZID == sp.WZID);

                // The carrier code for the push record comes from the logistics company for
                // DomesticDeliveryType.WenZhou, not from the order's DomesticDeliveryID, which
                // this method does not set; the row must exist, since LogisticsCode is read with
                // no null check.
                var com = Get<Sys_LogisticsCompany>(a => a.LogisticsID == (int)DomesticDeliveryType.WenZhou);
                var data = new UpdateDomesticDeliveryParam();
                data.ShipperOrderNo = order.DeliveryOrderNo;
                data.CarrierCompanyCode = com.LogisticsCode;
                data.CarrierDeliveryNo = order.ExternalCode;

                // As in PrintKJYOrder, the push record is written before and apart from the commit
                // below.
                new Tst_PlatformPushListBLL().Insert("TRACKINGNO", order.PlatformId, data);
                var errMsg = "";
                tempEntity.IsFinish = new TransactionScopeHandler().Update(tsEntity, ref errMsg);
                if (!tempEntity.IsFinish.Value)
                {
                    tempEntity.BagName = errMsg;
                    tempEntity.IsFinish = false;
                    return tempEntity;
                }
            }

            #endregion

            //打印日志
            var orderLogI = new Log_OrderLog();
            orderLogI.ActionType = (int)OperateAction.Create;
            orderLogI.CreateUserID = iid;
            orderLogI.Descriptions = "打单";
            orderLogI.OrderCode = code;
            orderLogI.RelateID = order.TransportOrderID;
            orderLogI.RelateType = (short)LogRelateType.物流;
            orderLogI.Remarks = "";
            orderLogI.CreateTime = DateTime.Now;
            orderLogI.StatusFlag = (short)RecordStatus.Normal;
            Add(orderLogI);
            // Set before GetPrintZFData so the print data reports WZDG, unless IsKJY is already
            // true on this instance.
            IsWz = true;

            tempEntity = GetPrintZFData(code);

            tempEntity.IsFinish = true;
            return tempEntity;
        }

        /// <summary>
        /// 打印新加坡邮政(SP)面单：从 SP 单号池(Tst_SPCode)取未领用的单号
        /// </summary>
        public TransportOrderEx PrintSPOrder(Params param)
        {
            // Takes the first unused SP pool row; its code fills both code fields, all parcels of
            // the order get the SP channel, and the row is marked received within the shared
            // transaction.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                var sp = Get<Tst_SPCode>(a => a.IsReceive == false);
                if (sp == null)
                {
                    throw new Exception("OutOfLablePleaseNo|||渠道|||" + channelCode + "|||单号已经用完，请联系管理员进行添加。|||$$$" + channelCode);
                }
                order.ExternalCode = sp.SPCode;
                order.DomesticDeliveryCode = sp.SPCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                tsEntity.EditTS(new TR_TransportFromMst { ChannelCode = channelCode }, a => a.TransportOrderCode == order.TransportOrderCode);
                sp.IsReceive = true;
                sp.ReceiveTime = now;
                tsEntity.EditTS(sp, a => a.SPID == sp.SPID);
            };
            return PrintTestChannelOrder(param, "SP", action);
        }

        /// <summary>
        /// 打印 SpeedPost 面单：按转运单号向 SpeedPost 在线下单服务(配置 SpeedPostTrack)查出运单号并记在转运单上，
        /// 再取该运单号的面单文件地址；CanbePrint 为 false 时 Message 为原因
        /// </summary>
        public PrintOrderResultSPEX PrintSPExOrder(Params param)
        {
            var result = new PrintOrderResultSPEX();
            // The token and the service address are read from the SpeedPostTrack configuration
            // section on every call.
            string token = ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "SpeedPostToken");
            var address = new System.ServiceModel.EndpointAddress(ConfigHelperEx.SelectSingleNode("SpeedPostTrack", "TrackingAddress"));
            // The client is disposed when the using block ends, so both the delegate, which runs
            // synchronously inside PrintTestChannelOrder, and the label request must run inside
            // it.
            using (var client = new WSSpeedPostTools.OrderOnlineToolServiceClient(new System.ServiceModel.BasicHttpBinding(), address))
            {
                Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
                {
                    // Asks the remote service for the tracking number of this one transport order
                    // code and reads the first result. A non-Success ack or an empty number
                    // throws, and the joined cnMessage texts become BagName through
                    // PrintTestChannelOrder.
                    var number = client.findTrackingNumberService(token, new[] { order.TransportOrderCode })[0];
                    if (number.ack != "Success" || string.IsNullOrEmpty(number.trackingNumber))
                    {
                        throw new Exception("SpeedPost没有返回运单号：" + string.Join(";", (number.errors ?? new WSSpeedPostTools.errors[0]).Select(a => a.cnMessage)));
                    }
                    order.ExternalCode = number.trackingNumber;
                    order.DomesticDeliveryCode = number.trackingNumber;
                    tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                };
                // The print outcome is copied into the label result; Message carries BagName
                // whether or not the print succeeded.
                var print = PrintTestChannelOrder(param, "SpeedPost", action);
                result.TransportOrderCode = print.TransportOrderCode;
                result.ExternalCode = print.ExternalCode;
                result.Message = print.BagName;
                // The label is fetched whenever the print finished with an external code, which
                // includes the already-printed path that only stamps the print time, so a rescan
                // fetches the label again.
                if (print.IsFinish == true && !string.IsNullOrEmpty(print.ExternalCode))
                {
                    var label = client.printLableService(token, print.ExternalCode);
                    result.PdfUrl = label.labelUrl;
                    // CanbePrint needs both a Success ack and a non-empty URL; when the print
                    // itself failed, it keeps its default value.
                    result.CanbePrint = label.ack == "Success" && !string.IsNullOrEmpty(label.labelUrl);
                    if (!result.CanbePrint)
                        result.Message = "SpeedPost没有返回面单：" + string.Join(";", (label.errors ?? new WSSpeedPostTools.errors[0]).Select(a => a.cnMessage));
                }
            }
            return result;
        }

        /// <summary>
        /// 打印 AirParcel(AIP) 面单：由单号池客户端 TtkdClient 取 AirParcel 的单号
        /// </summary>
        public TransportOrderEx PrintAIPOrder(Params param)
        {
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                // The number comes from TtkdClient for the AirParcel type; any exception it raises
                // becomes BagName through PrintTestChannelOrder.
                order.ExternalCode = GetPoolNumber(EnumTrackingNumberType.AirParcel, order);
                order.DomesticDeliveryCode = order.ExternalCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                tsEntity.EditTS(new TR_TransportFromMst { ChannelCode = channelCode }, a => a.TransportOrderCode == order.TransportOrderCode);
            };
            return PrintTestChannelOrder(param, "AirParcel", action);
        }

        /// <summary>
        /// 单号池(Tst_TTKDCode)取号：经 TtkdClient 取快递类型 codeType 的下一个单号，号池按类型的数值(CodeType)区分
        /// </summary>
        private string GetPoolNumber(EnumTrackingNumberType codeType, TR_TransportOrderMst order)
        {
            // The client is built with the type and that type's numeric value as text, and the
            // order's transport code goes with the request; the returned TrackingNumer is used as
            // it comes.
            return new TtkdClient(codeType, ((int)codeType).ToString()).GetTrackingNumber(new TrackingNumberRequest { OrderCode = order.TransportOrderCode }).TrackingNumer;
        }

        /// <summary>
        /// 打印韵达面单：由 YundaAPIBLL 向韵达下单取运单号，韵达返回的面单信息(pdf_info)随单号存入韵达单号表(Tst_YundaCode)，
        /// 打印数据带出其中的集包地(PackagingArea)和大头笔(DTB)
        /// </summary>
        public TransportOrderEx PrintYunDaOrder(Params param)
        {
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                // Loads the order's live parcels and their items so that the remote order request
                // can describe the contents.
                var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
                var ids = fromList.Select(a => a.TransportFormMstID).ToList();
                var items = GetList<TR_TransportFromItem>(0, null, a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
                // Receive_order returns the remote response as JSON text; the $..mailno path
                // searches every depth for a property named mailno. SelectToken throws if that
                // path matches more than one token, and a missing token gives null, which leads to
                // the exception below.
                string pdfInfo = new YundaAPIBLL().Receive_order(order, new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID), fromList, items);
                string mailNo = string.IsNullOrEmpty(pdfInfo) ? null : (string)Newtonsoft.Json.Linq.JToken.Parse(pdfInfo).SelectToken("$..mailno");
                if (string.IsNullOrEmpty(mailNo))
                {
                    throw new Exception("韵达没有返回运单号，请稍后再试。");
                }
                order.ExternalCode = mailNo;
                order.DomesticDeliveryCode = mailNo;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                // The raw response is stored with the code in a received code row inside the same
                // transaction, so a failed commit discards it too; CreateUser reads
                // PrintSingleUser, which PrintTestChannelOrder sets before calling this delegate.
                tsEntity.AddTS(new Tst_YundaCode { YundaCode = mailNo, pdf_info = pdfInfo, IsReceive = true, ReceiveTime = now, CreateTime = now, CreateUser = order.PrintSingleUser });
            };
            var result = PrintTestChannelOrder(param, "YUNDA", action);
            // FromMstList is filled only by GetPrintZFData, so the lookup is skipped on failure
            // and on the already-printed path; on success the stored response is found again by
            // the external code.
            var yunda = result.FromMstList == null ? null : new Tst_YundaCodeBLL().GetYundaCode(result.ExternalCode);
            if (yunda != null)
            {
                // package_wdjc and position are searched at any depth of the stored response; a
                // missing value leaves its field null.
                var pdf = Newtonsoft.Json.Linq.JToken.Parse(yunda.pdf_info);
                result.PackagingArea = (string)pdf.SelectToken("$..package_wdjc");
                result.DTB = (string)pdf.SelectToken("$..position");
            }
            return result;
        }

        /// <summary>
        /// 生成USPS条码：交给 WarehouseWFPrintOperationBLL.GenerateUSPSNumber(美国仓库向 USPS 标签服务取号，已取过的返回原单号)
        /// </summary>
        public LabelRequestParameters GenerateUSPSNumber(Params param)
        {
            return new WarehouseWFPrintOperationBLL().GenerateUSPSNumber(param.StrIn);
        }

        /// <summary>
        /// 打印北京韵达(蜜蜂航空出口)面单：从北京韵达单号池(Tst_BJYundaCode)取未领用的单号
        /// </summary>
        public TransportOrderEx PrintBJYunDaOrder(Params param)
        {
            // Unlike the SP and ZF pools, no ChannelCode edit is queued for the order's parcels;
            // only the order and the pool row change.
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                var yd = Get<Tst_BJYundaCode>(a => a.IsReceive == false);
                if (yd == null)
                {
                    throw new Exception("OutOfLablePleaseNo|||渠道|||" + channelCode + "|||单号已经用完，请联系管理员进行添加。|||$$$" + channelCode);
                }
                order.ExternalCode = yd.YundaCode;
                order.DomesticDeliveryCode = yd.YundaCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
                yd.IsReceive = true;
                yd.ReceiveTime = now;
                tsEntity.EditTS(yd, a => a.ID == yd.ID);
            };
            return PrintTestChannelOrder(param, "BJYUNDA", action);
        }

        /// <summary>
        /// 按客户端选的国内快递公司(StrIn2)打单：由通用面单打印的取号规则取号
        /// </summary>
        public TransportOrderEx PrintCNExpress(Params param)
        {
            // StrIn2 is the express company code chosen by the client, and false asks for a fresh
            // print rather than a reprint.
            return PrintRuleOrder(param, param.StrIn2, false);
        }

        /// <summary>
        /// 按取号规则打单：交给 WaybillClient.GetReportData 校验订单、按渠道(和快递公司)的取号规则取号并记打单时间，
        /// 成功后返回打印数据；reprint 为 true 时沿用已有单号重打，没有单号的不能重打
        /// </summary>
        private TransportOrderEx PrintRuleOrder(Params param, string expressCompanyCode, bool reprint)
        {
            // A null StrIn becomes empty. The part before '^' is the scanned code, and whether the
            // scan had exactly one '^' is passed as the fourth argument of GetReportData.
            var codes = (param.StrIn ?? "").Split('^');
            var print = new CommonWaybill.WaybillClient().GetReportData(codes[0], param.IntIn, null, codes.Length == 2, expressCompanyCode ?? "", false,
                clientIP: param.IP, isReprintOrder: reprint);
            // On failure the client's ErrMsg is returned as BagName with IsFinish false.
            if (!print.BoolOut)
            {
                return new TransportOrderEx { BagName = print.ErrMsg, IsFinish = false };
            }
            //取到的号同时为外部单号(同本类其他打单)
            Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { ExternalCode = print.WaybillCode }, a => a.TransportOrderID == print.OrderId);
            // The print data is read after the external-code write just above, so it shows the
            // waybill code; the order is found again by the scanned code, not by print.OrderId.
            var tempEntity = GetPrintZFData(codes[0]);
            tempEntity.IsFinish = true;
            return tempEntity;
        }

        /// <summary>
        /// 打印天天快递面单：由单号池客户端 TtkdClient 取天天快递的单号，打印数据带出收件地址的分拨(DTB)和集包区
        /// </summary>
        public TransportOrderEx PrintTtkdOrder(Params param)
        {
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                // The number comes from TtkdClient; the same order edit also sets the express
                // company to the channel code, TTKD.
                order.ExternalCode = GetPoolNumber(EnumTrackingNumberType.Ttkd, order);
                order.DomesticDeliveryCode = order.ExternalCode;
                order.ExpressCompanyCode = channelCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
            };
            // SetTtkdDtb adds the sorting data only when the print finished.
            return SetTtkdDtb(PrintTestChannelOrder(param, "TTKD", action));
        }

        /// <summary>
        /// 重打天天快递面单：订单已有天天单号时记打单时间和日志，返回打印数据(含分拨和集包区)；还没有单号的不能重打
        /// </summary>
        public TransportOrderEx RePrintTtkdOrder(Params param)
        {
            var code = (param.StrIn ?? "").Split('^')[0];
            // Print data is loaded first to learn whether the order already has an external code;
            // any existing code qualifies, whichever pool it came from.
            var tempEntity = GetPrintZFData(code);
            if (string.IsNullOrEmpty(tempEntity.ExternalCode))
            {
                // When the order itself cannot be found, GetPrintZFData's ErrorMessage is shown
                // instead of the no-code message.
                tempEntity.BagName = tempEntity.ErrorMessage ?? "该订单还没有天天单号，不能重打！";
                tempEntity.IsFinish = false;
                return tempEntity;
            }
            // The reprint stamps the print time and user and writes a log holding the existing
            // code, each as a separate write outside any transaction.
            Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { PrintSingleDate = DateTime.Now, PrintSingleUser = param.IntIn }, a => a.TransportOrderID == tempEntity.TransportOrderID);
            Add(new Log_OrderLog
            {
                ActionType = (int)OperateAction.Create,
                CreateUserID = param.IntIn,
                Descriptions = "TTKD重打",
                OrderCode = code,
                RelateID = tempEntity.TransportOrderID,
                RelateType = (short)LogRelateType.物流,
                Remarks = "天天单号：" + tempEntity.ExternalCode,
                CreateTime = DateTime.Now,
                StatusFlag = (short)RecordStatus.Normal
            });
            tempEntity.IsFinish = true;
            return SetTtkdDtb(tempEntity);
        }

        /// <summary>
        /// 天天快递打印数据：按收件省市区取分拨(DTB)和集包区(Tst_TTKDDTB，经 TtkdClient.GetDtb)，查不到的留空
        /// </summary>
        private TransportOrderEx SetTtkdDtb(TransportOrderEx tempEntity)
        {
            // Needs a finished print and a detail row. The lookup uses province, city and district
            // as stored, and a null result leaves DTB and PackagingArea unset.
            if (tempEntity.IsFinish == true && tempEntity.OrderDtl != null)
            {
                var dtb = new TtkdClient(EnumTrackingNumberType.TFrist, "").GetDtb(tempEntity.OrderDtl.Province, tempEntity.OrderDtl.City, tempEntity.OrderDtl.District);
                if (dtb != null)
                {
                    tempEntity.DTB = dtb.DTB;
                    tempEntity.PackagingArea = dtb.PackagingArea;
                }
            }
            return tempEntity;
        }

        /// <summary>
        /// 打印顺丰面单：按渠道的顺丰发件人向顺丰下单(SFAccessBLL)取运单号，原寄地、目的地代码记在转运单上；
        /// 打印数据带出发件人、付款方式、月结账号、产品类型、申报总价值和保价
        /// </summary>
        public TransportOrderEx PrintShunFengOrder(Params param)
        {
            // Filled by the delegate through GetSfOrder's out arguments and read after
            // PrintTestChannelOrder returns; if the delegate never ran, they stay 0 and false.
            decimal totalPrice = 0;
            bool hasInsure = false;
            Action<string, TR_TransportOrderMst, TransactionScopeEntity, DateTime> action = (channelCode, order, tsEntity, now) =>
            {
                var fromList = GetList<TR_TransportFromMst>(0, null, a => a.TransportOrderCode == order.TransportOrderCode && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash, null);
                var ids = fromList.Select(a => a.TransportFormMstID).ToList();
                var items = GetList<TR_TransportFromItem>(0, null, a => ids.Contains(a.TransportFormMstID) && a.DeleteUser == 0, null);
                // The sender is chosen by the first parcel's user code, the SF channel and that
                // parcel's channel. fromList[0] requires at least one live parcel, and any
                // exception here becomes BagName.
                var sender = CommonWaybill.GetWaybillDataNew.GetDeliverySenderInfo(fromList[0].UserCode, channelCode, fromList[0].ChannelCode);
                if (sender == null)
                {
                    throw new Exception("渠道" + fromList[0].ChannelCode + "没有配置顺丰发件人，请联系管理员！");
                }
                // GetSfOrder receives the order, the receiver detail, the parcels, the items and
                // the sender, and returns the mail number with origin and destination codes; a
                // failed or number-less reply throws with the service message.
                var sf = new DeliveryCompanyInterface.SFAccessBLL().GetSfOrder(order, new TransportNew.TR_TransportOrderBLL().GetDtlEntityByOrderId(order.TransportOrderID), fromList, items, sender, out totalPrice, out hasInsure);
                if (!sf.Success || string.IsNullOrEmpty(sf.Mailno))
                {
                    throw new Exception("顺丰下单失败：" + sf.Message);
                }
                order.ExternalCode = sf.Mailno;
                order.DomesticDeliveryCode = sf.Mailno;
                // Origin and destination codes are saved on the order in the same edit as the mail
                // number, which lets GetPrintZFData load them back for the label.
                order.Destcode = sf.Destcode;
                order.Origincode = sf.Origincode;
                order.ExpressCompanyCode = channelCode;
                tsEntity.EditTS(order, a => a.TransportOrderID == order.TransportOrderID);
            };
            var tempEntity = PrintTestChannelOrder(param, "SF", action);
            // The label extras are filled only for a finished print with parcels, which excludes
            // the already-printed path, where FromMstList is null.
            if (tempEntity.IsFinish == true && tempEntity.FromMstList != null && tempEntity.FromMstList.Count > 0)
            {
                // Pay type and account come from the SF interface configuration row, and a missing
                // row leaves them empty; a missing sender becomes an empty sender, so the sender
                // fields stay null.
                var config = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.InterfaceCode == "SF" && a.DeleteUser == 0);
                var sender = CommonWaybill.GetWaybillDataNew.GetDeliverySenderInfo(tempEntity.FromMstList[0].UserCode, "SF", tempEntity.FromMstList[0].ChannelCode) ?? new Sys_ThirdDeliverySenderInfo();
                // Reads the values through the TR_TransportOrderMst type, which is where
                // GetPrintZFData's reflection copy stored them.
                tempEntity.Destcode = ((TR_TransportOrderMst)tempEntity).Destcode;
                tempEntity.Origincode = ((TR_TransportOrderMst)tempEntity).Origincode;
                tempEntity.PayType = config == null ? "" : config.PayTypeName;
                tempEntity.PayAccount = config == null ? "" : config.PayAccount;
                tempEntity.SenderCompany = sender.SenderCompany;
                tempEntity.SenderName = sender.SenderName;
                tempEntity.SenderMobile = sender.SenderMobile;
                tempEntity.ContactTel = sender.SenderTel;
                tempEntity.SenderAddressInfo = sender.Province + sender.City + sender.County + sender.SenderAddressInfo;
                tempEntity.ExpressTypeName = sender.ExpressTypeName;
                tempEntity.TotalPrice = totalPrice;
                // The label shows insurance if either the order has insurance costs or the remote
                // order reported it.
                tempEntity.HasInsure = tempEntity.HasInsure || hasInsure;
            }
            return tempEntity;
        }

        /// <summary>
        /// 韩中陆运打单：按渠道的取号规则取号(WaybillClient)后返回打印数据；StrIn2 为"1"时为重打，沿用已有单号
        /// </summary>
        public TransportOrderEx PrintHkztOrder(Params param)
        {
            // StrIn2 equal to "1" reprints with the existing code; any other value prints fresh,
            // and no express company is passed.
            return PrintRuleOrder(param, "", param.StrIn2 == "1");
        }

        /// <summary>
        /// 获取画像打印机信息
        /// </summary>
        /// <returns></returns>
        public RuesltParam GetPaintMarker(GetPaintMarker marker)
        {
            RuesltParam rp = new RuesltParam();
            string url = marker.url;
            string site = marker.site;
            string cus = marker.cus;
            string password = marker.password;
            // The query string is built by hand, with a JSON object in arg3 holding site,
            // customer, password and one province, city and district entry. It is appended to
            // marker.url as it is, and each region part is trimmed first.
            var query = "arg1=手机接口&arg2=通用_取大头笔&arg3={\"site\":\"" + site + "\",\"cus\":\"" + cus + " \",\"password\":\"" + password + "\",\"data\":[{\"key\":\"K00001\",\"prov\":\"" + marker.Province.Trim() + "\",\"city\":\"" + marker.City.Trim() + "\",\"area\":\"" + marker.District.Trim() + "\"}]}";

            string urls = url + query;
            var request = (HttpWebRequest)WebRequest.Create(urls);
            // A synchronous GET. A non-success HTTP status makes GetResponse throw WebException,
            // which this method does not catch.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            var receiveStream = response.GetResponseStream();
            StreamReader readStream = new StreamReader(receiveStream, System.Text.Encoding.UTF8);
            string result = readStream.ReadToEnd();

            readStream.Close();
            receiveStream.Close();
            request.Abort();
            response.Close();
            // The JSON reply is turned into a table, and the first row's result and package
            // columns become StrOut and StrOut2; a null or empty table gives BoolOut false with
            // both strings empty.
            DataTable dt = ConvertEHelper.JsonToDataTable(result);
            if (dt != null && dt.Rows.Count > 0)
            {
                rp.StrOut = dt.Rows[0]["result"].ToString();
                rp.StrOut2 = dt.Rows[0]["package"].ToString();
                rp.BoolOut = true;
            }
            else
            {
                rp.StrOut = rp.StrOut2 = "";
                rp.BoolOut = false;
            }
            return rp;
        }

        /// <summary>
        /// 获取包裹问题件限制
        /// </summary>
        /// <param name="deliveryCode"></param>
        /// <returns></returns>
        public Tst_FromOrderLimitCode GetFromOrderLimitCode(string deliveryCode)
        {
            // The parcel lookup has no DeleteUser or status filter; null is returned when there is
            // no parcel and when the parcel has no limit row.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == deliveryCode);
            if (mst == null)
                return null;
            else
                return Get<Tst_FromOrderLimitCode>(a => a.TransportFormMstID == mst.TransportFormMstID);
        }

        /// <summary>
        /// 货物下架
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string HeXiangXiaJia(string code, int userID)
        {
            // Only a live parcel still on a shelf qualifies. A parcel already taken down gets the
            // not-found message, so a second scan writes no second log.
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash && a.ForeignStoreCode != "");
            if (mst == null)
            {
                return "预报单不存在";
            }
            //事务
            var tsEntity = new TransactionScopeEntity();

            //货物预报
            var oldStoreCode = mst.ForeignStoreCode;
            // The old store code was captured just above, before being cleared, so that the log
            // can name the shelf the parcel left.
            mst.ForeignStoreCode = "";
            mst.OffChelfTime = DateTime.Now;

            tsEntity.EditTS(mst, a => a.TransportFormMstID == mst.TransportFormMstID);

            //海外Dtl
            var odtl = new TR_TransportFromDtl();
            odtl.DomesticOffShelfTime = DateTime.Now;
            odtl.DomesticOffShelfUser = userID;

            // The detail edit matches by form ID and stamps every detail row of the parcel with
            // the off-shelf time and user.
            tsEntity.EditTS(odtl, a => a.TransportFormMstID == mst.TransportFormMstID);

            var orderLog = new Log_OrderLog();
            orderLog.ActionType = (int)OperateAction.Create;
            orderLog.CreateUserID = userID;
            orderLog.Descriptions = "货物下架";
            orderLog.OrderCode = "";
            orderLog.RelateID = mst.TransportFormMstID;
            orderLog.RelateType = (short)LogRelateType.国外仓库;
            orderLog.Remarks = "货物由库位" + oldStoreCode + "下架";
            orderLog.CreateTime = DateTime.Now;
            orderLog.StatusFlag = (short)RecordStatus.Normal;
            tsEntity.AddTS(orderLog);

            var tch = new TransactionScopeHandler();
            string msg = "";
            // Returns Y or N by commit outcome; the error text in msg is not passed back.
            bool result = tch.Update(tsEntity, ref msg);
            if (result)
            {
                return "Y";
            }
            else
                return "N";
        }

        /// <summary>
        /// 根据规格品名，获货品
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        public RuesltParam namevalues(string codes)
        {
            var rps = new RuesltParam();
            var dtoProList = GetProductList(codes);
            // StrOut is the total declared value with two decimals. Example: price "2.5" for 2
            // units and "1" for 3 units give 8.00; an empty list gives 0.00.
            rps.StrOut = dtoProList.Sum(a => Convert.ToDecimal(a.ProductPrice) * a.ProductNumber).ToString("F2");
            // n counts the category names taken. At most three are appended, each followed by a
            // comma that is kept, so three categories give a string ending in a comma.
            int n = 0;
            for (int i = 0; i < dtoProList.Count; i++)
            {
                if (n < 3)
                {
                    if (dtoProList[i].CatagoryName != null)
                    {
                        // Categories equal to "other" in any letter case, or to the Chinese word
                        // for other, are skipped; null categories are skipped too.
                        if (dtoProList[i].CatagoryName.ToUpper() != ("other").ToUpper() && dtoProList[i].CatagoryName != "其他")
                        {
                            rps.StrOut2 += dtoProList[i].CatagoryName + ',';
                            n++;
                        }
                    }
                }
            }
            //只有单个品名，且是“其他”转拼音
            if (dtoProList.Count == 1 && (dtoProList[0].CatagoryName.ToUpper() == ("other").ToUpper() || dtoProList[0].CatagoryName == "其他"))
            {
                // With exactly one product whose category is other, StrOut2 becomes the pinyin of
                // its product name instead.
                rps.StrOut2 = PinYinHelper.Get(dtoProList[0].ProductName);
            }
            return rps;
        }

        /// <summary>
        /// 获取货架代码
        /// </summary>
        /// <param name="wareHouseId"></param>
        /// <returns></returns>
        public string GetHouseCode(int? wareHouseId, string chanelcode)
        {
            string houseCode = "";
            // Only warehouse 11 has a house code, and only when a channel is given: (11, "AB")
            // gives DEFRA-AB, while (11, "") or any other warehouse gives an empty string, which
            // turns the warehouse limits in GetExWarehouseScanningList2 off.
            switch (wareHouseId)
            {
                case 11:
                    if (!string.IsNullOrEmpty(chanelcode))
                    {
                        houseCode = "DEFRA-" + chanelcode;
                    }
                    break;
            }
            return houseCode;
        }

        /// <summary>
        /// 添加催发货反馈(App调用)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public RuesltParam UpdateUrgeOrder(UrgeDeliverRequest request)
        {
            var result = new RuesltParam();
            var urgeDeliver = new List<Tst_UrgeDeliver>();
            var tsEntity = new TransactionScopeEntity();
            // One edit per ID, each carrying the same status, update time and user from the
            // request; all are committed together by the Update below.
            foreach (var i in request.urgeIdList)
            {
                var entity = new Tst_UrgeDeliver();
                entity.UrgeStatus = request.stauts;
                entity.UpdateTime = request.updateDate;
                entity.UpdateUser = request.userId;
                urgeDeliver.Add(entity);
                tsEntity.EditTS(entity, a => a.ID == i);
            }
            var errMsg = "";
            // BoolOut reports the commit result; the error text is not returned.
            result.BoolOut = new TransactionScopeHandler().Update(tsEntity, ref errMsg);
            if (result.BoolOut)
            {
                Action action = () =>
                {
                };
                PushToJobManager.AsynExecute(action);

            }
            return result;
        }

        /// <summary>
        /// 获取催发货配置
        /// </summary>
        /// <returns></returns>
        public UrgeConfigList GetUrgeConfig()
        {
            UrgeConfigList config = new UrgeConfigList();
            var Keys = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("UrgeDeliver", "UrgeDeliver");
            if (Keys != null)
            {
                // Value1 holds the urge types and Value the urge statuses, each a JSON array of
                // UrgeParam; when the key row is missing, both lists keep their default values.
                var UrgeType = JsonConvert.DeserializeObject<List<UrgeParam>>(Keys.Value1);
                var UrgeStaus = JsonConvert.DeserializeObject<List<UrgeParam>>(Keys.Value);
                config.ListStaus = UrgeStaus;
                config.ListType = UrgeType;
            }
            return config;
        }

        /// <summary>
        /// 取消包裹：物流号（国外快递单号）对应的预报标为用户取消（StatusFlag -15），并写一条取消日志
        /// </summary>
        public RuesltParam CancelOrder(CancelOrderReq request)
        {
            var result = new RuesltParam();
            // A null TrackNo becomes empty and finds nothing; surrounding spaces are trimmed
            // before the lookup.
            string code = (request.TrackNo ?? "").Trim();
            var mst = Get<TR_TransportFromMst>(a => a.OSDeliveryCode == code && a.DeleteUser == 0 && a.StatusFlag != (int)TransportFromMstStatus.Trash);
            if (mst == null)
            {
                result.ErrMsg = "预报信息不存在";
                return result;
            }
            var tsEntity = new TransactionScopeEntity();
            // The status change and its log commit together. The log's user is the session user,
            // not a request field, and the handler's error text is returned in ErrMsg.
            tsEntity.EditTS(new TR_TransportFromMst { StatusFlag = (short)EnumTransportFromFlagTR.Cancel }, a => a.TransportFormMstID == mst.TransportFormMstID);
            tsEntity.AddTS(new Log_OrderLog
            {
                ActionType = (int)OperateAction.Create,
                CreateUserID = Session.UserID,
                Descriptions = "取消包裹",
                OrderCode = mst.OSDeliveryCode,
                RelateID = mst.TransportFormMstID,
                RelateType = (short)LogRelateType.国外仓库,
                Remarks = "仓库取消包裹",
                CreateTime = DateTime.Now,
                StatusFlag = (short)RecordStatus.Normal
            });
            string msg = "";
            result.BoolOut = new TransactionScopeHandler().Update(tsEntity, ref msg);
            result.ErrMsg = msg;
            return result;
        }

        /// <summary>
        /// 催件列表（TrView_UrgeDeliverView）：按国外快递单号、转运单号、仓库、包裹状态、目的国、催件状态和时间段筛选，分页
        /// </summary>
        public ConditionResult<Beyond.Entity.ViewEntity.TransportNew.TrView_UrgeDeliverView> GetUrgeDelivery(UrgeDeliveryRequest request)
        {
            // Each filter applies only when its request field is set; the time bounds on
            // CreateTime are inclusive.
            var where = new WhereClip<Beyond.Entity.ViewEntity.TransportNew.TrView_UrgeDeliverView>();
            if (!string.IsNullOrEmpty(request.OSDeliveryCode))
                where.And(a => a.OSDeliveryCode == request.OSDeliveryCode);
            if (!string.IsNullOrEmpty(request.TransportOrderCode))
                where.And(a => a.TransportOrderCode == request.TransportOrderCode);
            if (request.WarehouseID.HasValue)
                where.And(a => a.WarehouseID == request.WarehouseID);
            if (request.StateFlag.HasValue)
                where.And(a => a.StatusFlag == request.StateFlag);
            if (request.CountryID.HasValue)
                where.And(a => a.CountryID == request.CountryID);
            if (request.UrgeState.HasValue)
                where.And(a => a.UrgeStatus == request.UrgeState);
            if (request.StartTime.HasValue)
                where.And(a => a.CreateTime >= request.StartTime);
            if (request.EndTime.HasValue)
                where.And(a => a.CreateTime <= request.EndTime);
            // The paged GetList overload takes PageSize, PageIndex and TotalCount from the
            // request.
            return GetList<Beyond.Entity.ViewEntity.TransportNew.TrView_UrgeDeliverView>(null, where, null, request.PageSize, request.PageIndex, request.TotalCount);
        }

        /// <summary>
        /// 异常问题件订单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public List<TransportIssueDTO> GetTransportIssueItems(OutListRequest request)
        {
            // Each issue row joins its parcel, order, detail, channel, user and processing detail.
            // The channel table's code is returned as ProductName and the parcel's channel as
            // ChannelName, and an issue with several processing rows yields several result rows.
            string sql = @"select ttfm.TransportFormMstID,ttfm.OSDeliveryCode,ttfm.TransportOrderCode,ttom.DomesticDeliveryCode,ttfm.ForeignStoreCode,ttc.ChannelCode as ProductName,
ttfm.ChannelCode ChannelName,mum.NewUserCode,ttfd.DomesticShelvesTime,tipd.CreateTime as OSHandTime,tipd.ProcessingOrder as OSRemark,tipd.ReturnName as RollbackName,tipd.ReturnPhone as RollbackPhone,
(tipd.ReturnState+tipd.ReturnCity+tipd.ReturnDistrict+tipd.ReturnAddress) as RollbackAddress from Tst_Issue ti 
inner join TR_TransportFromMst ttfm on ti.TransportFormMstID=ttfm.TransportFormMstID
left join TR_TransportOrderMst ttom on ttom.TransportOrderCode=ttfm.TransportOrderCode
left join TR_TransportFromDtl ttfd on ttfm.TransportFormMstID=ttfd.TransportFormMstID
left join Tst_TransportChannel ttc on ttfm.ProductChannelID=ttc.ChannelID
left join Mem_UserMst mum on ttfm.UserCode=mum.UserCode
left join Tst_IssueProcessingDtl tipd on ti.TransportFormMstID=tipd.TransportFormMstID
where ti.DeleteUser=0 and ttfm.DeleteUser=0 ";
            // The date bounds filter the processing detail's CreateTime; because they sit in
            // WHERE, issues with no processing row drop out as soon as a bound is given.
            if (request.BeginPayTime != null)
                sql += " and tipd.CreateTime>=@BeginTime";
            if (request.EndPayTime != null)
                sql += " and tipd.CreateTime<=@EndTime";
            // Only the exact text "按时间" sorts by processing time, newest first; any other value,
            // null included, sorts by store code descending.
            if (request.OrderBy == "按时间")
                sql += " order by tipd.CreateTime desc";
            else
                sql += " order by ttfm.ForeignStoreCode desc";
            // The bounds are bound as parameters rather than concatenated into the text; both are
            // passed even when the SQL does not use them.
            var resultList = DbHelper.GetList<TransportIssueDTO>(sql, new { BeginTime = request.BeginPayTime, EndTime = request.EndPayTime });
            if (resultList != null && resultList.Count > 0)
            {
                foreach (var item in resultList)
                {
                    // Single-letter processing codes are replaced by their display labels; any
                    // other value, null included, is left as it is.
                    switch (item.OSRemark)
                    {
                        case "I":
                            item.OSRemark = "到仓自提";
                            break;
                        case "U":
                            item.OSRemark = "拆包上架";
                            break;
                        case "S":
                            item.OSRemark = "顺丰寄付";
                            break;
                        case "R":
                            item.OSRemark = "顺丰到付";
                            break;
                        case "H":
                            item.OSRemark = "香港本地送货";
                            break;
                        case "O":
                            item.OSRemark = "重新出库";
                            break;
                    }
                }
            }
            return resultList;
        }

    }
}
