/*
 * Exposes warehouse operations as ASMX web methods that all return a string, mostly JSON. Every
 * method first compares apiKey with ApiConfig.WareHouseSoftVersion, then checks its own arguments,
 * hands the work to a business-layer class created for that one call, and serializes the result
 * with TrJsonHelper.ToJson. Response shapes differ by method. Many wrap the outcome in a
 * RuesltParam envelope whose StrOut holds a second JSON string. Others return raw serialized data,
 * a bare count, or plain text error messages, so each client call must know which shape to expect.
 * No state is kept between calls apart from the caches and configuration read through CacheManager
 * and ApiConfig.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;
using System.Web.Services;
using Beyond.API;
using Beyond.Business.Admin;
using Beyond.Business.API;
using Beyond.Business.Cache;
using Beyond.Business.TransportNew;
using Beyond.Common;
using Beyond.Entity.Api;
using Beyond.Entity.DBEntity;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Entity.Winform;
using Beyond.Param.Common;
using Beyond.Business.Member;
using BeyondV3.Utility;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entry;
using Hqew.DMSFrame.Parameter;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity.SystemBase;
using QUADARIO.EntityDto;
using Lorlaria.Entity.DBEntity;

namespace Beyond.TaoBao.API
{
    /// <summary>
    /// 仓库对外提供接口,所有方法返回为Json格式,Bool属性标识是否操作成功
    /// 如果升级到了最新版，则需要在调用方法参数中加一个固定参数apiKey
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        /// <summary>
        /// 获取品类特殊测算单位
        /// </summary>
        /// <param name="catalogId">品类ID</param>
        /// <returns></returns>
        [WebMethod]
        public string GetCatalogSpecUnits(string apiKey, int catalogId)
        {
            // The envelope starts as a failure with a generic message. Every path that does not
            // reach the success assignments returns this default or a more specific ErrMsg with
            // BoolOut still false.
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            // The version check is a plain string equality test, so any difference in the key,
            // including case or extra spaces, takes the upgrade-message branch.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                Tst_CatalogSpecUnitBLL item = new Tst_CatalogSpecUnitBLL();
                List<Tst_CatalogSpecUnit> listData = item.GetCatalogSpecUnits(catalogId);
                // StrOut carries the list already serialized to JSON, and the whole envelope is
                // serialized again on return, so clients must decode StrOut a second time.
                rp.StrOut = TrJsonHelper.ToJson(listData, true, false);
                rp.ErrMsg = "";
                rp.BoolOut = true;
            }
            return TrJsonHelper.ToJson(rp, true, false);
        }

        /// <summary>
        /// 加急详细数据
        /// </summary>
        [WebMethod]
        public string GetRushData(string apiKey, string sDeliverCode, string sJsonAdmin)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                // Only the delivery code is checked here; sJsonAdmin goes straight to
                // deserialization, and a parse failure there ends up in the catch below.
                if (string.IsNullOrEmpty(sDeliverCode))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        Adm_User mAdm_User = TrJsonHelper.ToModel<Adm_User>(sJsonAdmin);
                        // The result pairs the transport master record (Item1) with its item list
                        // (Item2) and is serialized as one object.
                        TupleData<TR_TransportFromMst, List<TR_TransportFromItem>> data = new RushProductStorageBLL().GetRushData(sDeliverCode, mAdm_User);
                        //物品数量大于等于系统设置的测量数量显示建议材积
                        if (data != null)
                        {
                            // The hint depends only on the count returned for this delivery code.
                            // For example, a return of 3 sets StrOut2 to the suggestion text,
                            // while 0 leaves StrOut2 unset.
                            int sysChargeType = new WarehouseInAPIBLL().GetCatalogChargeTypeQty(sDeliverCode);
                            if (sysChargeType > 0)
                            {
                                rp.StrOut2 = "建议测量材积";
                            }
                        }
                        // A null result still counts as success, so the client gets BoolOut true
                        // with StrOut holding a serialized null.
                        rp.StrOut = TrJsonHelper.ToJson(data, true, false);
                        rp.ErrMsg = "";
                        rp.BoolOut = true;
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message reaches the client, and BoolOut stays false
                        // from the initial envelope.
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            return TrJsonHelper.ToJson(rp, true, false);
        }

        /// <summary>
        /// 加急入库
        /// </summary>
        [WebMethod]
        public string RushStorage(string apiKey, string sJsonRequest, string rushRewards, string sJsonAdmin)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                // Both JSON strings are required, while rushRewards is passed to the business
                // layer without any check.
                if (string.IsNullOrEmpty(sJsonRequest) || string.IsNullOrEmpty(sJsonAdmin))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        WarehouseInRequest mWarehouseInRequest = TrJsonHelper.ToModel<WarehouseInRequest>(sJsonRequest);

                        Adm_User mAdm_User = TrJsonHelper.ToModel<Adm_User>(sJsonAdmin);
                        Beyond.Param.Common.RuesltParam result = new RushProductStorageBLL().RushStorage(mWarehouseInRequest, rushRewards, mAdm_User);
                        // On this path the business layer's own RuesltParam is returned directly,
                        // so its BoolOut, ErrMsg and StrOut decide the response, and the local
                        // envelope is used only for the error paths.
                        return TrJsonHelper.ToJson(result, true, false);
                    }
                    catch (Exception ex)
                    {
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            // Error paths use the one-argument ToJson overload, unlike the three-argument call
            // used for the business result above.
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 获取拆箱预览数据
        /// </summary>
        [WebMethod]
        public string GetSplitBox(string apiKey, string sDeliverCode, int operationId)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sDeliverCode))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        // Unlike ExecuteSplitBox, the preview does not reject operationId values
                        // below 1. The id is passed through as received.
                        var data = new TR_TransportFromSplitBLL().GetSplitBox(sDeliverCode, operationId);
                        rp.StrOut = TrJsonHelper.ToJson(data);
                        rp.ErrMsg = "";
                        rp.BoolOut = true;
                    }
                    catch (Exception ex)
                    {
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 执行拆箱
        /// </summary>
        [WebMethod]
        public string ExecuteSplitBox(string apiKey, string sDeliverCode, int operationId)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                // Execution needs a positive operator id. For example, operationId 0 fails here
                // with the empty-parameter message and no split is attempted.
                if (string.IsNullOrEmpty(sDeliverCode) || operationId < 1)
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        var data = new TR_TransportFromSplitBLL().ExecuteSplitBox(sDeliverCode, operationId);
                        // Only the message and the success flag are copied from the business
                        // result. Any payload it carries is not returned.
                        rp.ErrMsg = data.ErrMsg;
                        rp.BoolOut = data.BoolOut;
                    }
                    catch (Exception ex)
                    {
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 添加拆箱log
        /// </summary>
        [WebMethod]
        public string AddSplitBoxLog(string apiKey, long? fromMstId, string sDeliveryCode, int operationId)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                // The nullable master id must carry a value, and the operator id must be at least
                // 1, before a log row is attempted.
                if (!fromMstId.HasValue || string.IsNullOrEmpty(sDeliveryCode) || operationId < 1)
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        // When the business call returns false, ErrMsg keeps its initial generic
                        // text, so a failed insert and bad parameters look alike to the client.
                        rp.BoolOut = new TR_TransportFromSplitBLL().AddSplitBoxLog(fromMstId, sDeliveryCode, operationId);
                        if (rp.BoolOut)
                        {
                            rp.ErrMsg = "添加log成功";
                        }
                    }
                    catch (Exception ex)
                    {
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 拆箱列表
        /// </summary>
        [WebMethod]
        public string GetWarehouseSplitBoxOutList(string apiKey, int warehouseID, int operationId, bool? hasStoreCode, string transportFormName)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                // Only operationId is checked. warehouseID, a null hasStoreCode and an empty name
                // are passed to the query as they are.
                if (operationId < 1)
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    try
                    {
                        var list = new TR_TransportFromSplitBLL().GetWarehouseSplitBoxOutList(warehouseID, operationId, hasStoreCode, transportFormName);
                        rp.StrOut = TrJsonHelper.ToJson(list);
                        rp.ErrMsg = "";
                        rp.BoolOut = true;
                    }
                    catch (Exception ex)
                    {
                        rp.ErrMsg = ex.Message;
                    }
                }
            }
            return TrJsonHelper.ToJson(rp);
        }


        /// <summary>
        /// 获取币种信息
        /// </summary>
        [WebMethod]
        public string GetCurrencyType(string apiKey)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                try
                {
                    List<Sys_CurrencyType> list = CacheManager.GetAllCurrencyType(true);
                    // Each currency is reduced to a triple of id, name and code, so the client
                    // receives only those three fields rather than the full cached entity.
                    var result =
                        list.Select(
                            a =>
                                new TupleData<int?, string, string> { Item1 = a.CurrencyID, Item2 = a.CurrencyName, Item3 = a.CurrencyCode })
                            .ToList();
                    rp.StrOut = TrJsonHelper.ToJson(result, true, false);
                    rp.ErrMsg = "";
                    rp.BoolOut = true;
                }
                catch (Exception ex)
                {
                    rp.ErrMsg = ex.Message;
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 获取品类信息
        /// </summary>
        [WebMethod]
        public string GetCatalog(string apiKey)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                try
                {
                    // Reads the catalog list through CacheManager with a true argument, the same
                    // pattern used for currencies and channels.
                    List<Tst_Catalog> list = CacheManager.GetCatalog(true);
                    rp.StrOut = TrJsonHelper.ToJson(list, true, false);
                    rp.ErrMsg = "";
                    rp.BoolOut = true;
                }
                catch (Exception ex)
                {
                    rp.ErrMsg = ex.Message;
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 获取渠道信息
        /// </summary>
        [WebMethod]
        public string GetChannel(string apiKey)
        {
            RuesltParam rp = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                try
                {
                    // Channels come from the same cache layer. Any exception it raises is reported
                    // in ErrMsg instead of propagating.
                    List<Tst_TransportChannel> list = CacheManager.GetAllTransportChannel(true);
                    rp.StrOut = TrJsonHelper.ToJson(list, true, false);
                    rp.ErrMsg = "";
                    rp.BoolOut = true;
                }
                catch (Exception ex)
                {
                    rp.ErrMsg = ex.Message;
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 入库任务判断运单是否需要进行增值服务
        /// </summary>
        [WebMethod]
        public string GetOrderAddServiceDataCount(string apiKey, string DomesticDeliveryCode)
        {
            // This method returns the tuple itself, not an envelope. A wrong key or an empty code
            // yields an empty tuple with default Item1 and Item2 values.
            TupleData<TR_TransportOrderMst, int> data = new TupleData<TR_TransportOrderMst, int>();
            if (apiKey == ApiConfig.WareHouseSoftVersion && !string.IsNullOrEmpty(DomesticDeliveryCode))
            {
                try
                {
                    // The code is trimmed before lookup, so surrounding whitespace from scanning
                    // does not cause a miss.
                    DomesticDeliveryCode = DomesticDeliveryCode.Trim();
                    var TransportOrderEntity = new TR_TransportOrderBLL().GetTransportOrder(DomesticDeliveryCode);
                    int count = 0;
                    if (TransportOrderEntity != null && TransportOrderEntity.TransportOrderID.HasValue)
                    {
                        // The count is taken for the order's CreateUser and TransportOrderID. The
                        // result is paired with the order so the caller gets both in one response.
                        count = new Tr_AddServiceDataBLL().GetOrderAddServiceDataCount(TransportOrderEntity.CreateUser, TransportOrderEntity.TransportOrderID, true);
                        data.Item1 = TransportOrderEntity;
                        data.Item2 = count;
                    }
                    else
                    {
                        // An unknown order, or one without an id, is reported by serializing null,
                        // which the client must tell apart from the empty tuple given for a bad
                        // key.
                        data = null;
                    }
                }
                catch (Exception ex)
                {
                    // Both calls that can throw run before Item1 and Item2 are assigned, so after
                    // an exception the response is always the empty tuple.
                    string errMsg = ex.ToString();
                }
            }
            return TrJsonHelper.ToJson(data);
        }

        /// <summary>
        /// 获取运单未完成的增值任务数量
        /// </summary>
        [WebMethod]
        public string GetOrderNotFinishAddServiceDataCount(string apiKey, int userId, long transportOrderID)
        {
            // The response is a bare serialized integer. A wrong key, or a user or order id that
            // is not positive, gives 0, the same as an order with no matching tasks.
            int count = 0;
            if (apiKey == ApiConfig.WareHouseSoftVersion)
            {
                if (transportOrderID > 0 && userId > 0)
                {
                    count = new Tr_AddServiceDataBLL().GetOrderAddServiceDataCount(userId, transportOrderID, true);
                }
            }
            return TrJsonHelper.ToJson(count);
        }

        /// <summary>
        /// 获取用户已申请的增值服务
        /// </summary>
        [WebMethod]
        public string GetOrderAddServiceData(string apiKey, string sJsonParam)
        {
            TupleData<List<Tr_AddServiceData>, Mem_UserMst> mDataModels = new TupleData<List<Tr_AddServiceData>, Mem_UserMst>();
            if (apiKey == ApiConfig.WareHouseSoftVersion && !string.IsNullOrEmpty(sJsonParam))
            {
                // The parameter is a JSON tuple whose Item2 is used as the user id for both
                // lookups and whose Item1 is passed as the second argument of the task query. For
                // example, {"Item1":1001,"Item2":7} loads tasks and the member record for user 7.
                var mTupleData = JsonHelper.JSONToObject<TupleData<long, int>>(sJsonParam);
                if (mTupleData != null)
                {
                    mDataModels.Item1 = new Tr_AddServiceDataBLL().GetOrderAddServiceData(mTupleData.Item2, mTupleData.Item1);
                    mDataModels.Item2 = new Mem_UserMstBLL().GetEntityByUserID(mTupleData.Item2);
                }
                else
                {
                    // Unparseable input produces a serialized null, while a wrong key or empty
                    // input produces an empty tuple.
                    mDataModels = null;
                }
            }
            return TrJsonHelper.ToJson(mDataModels);
        }

        /// <summary>
        /// 添加操作日志并更新增值任务状态
        /// </summary>
        [WebMethod]
        public string UpdateAddServiceDataAction(string apiKey, string sJsonParam)
        {
            // No default message is set here, so BoolOut is false and ErrMsg is whatever
            // RuesltParam initializes it to until a branch assigns one.
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sJsonParam))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    var mTr_AddServiceData = JsonHelper.JSONToObject<Tr_AddServiceData>(sJsonParam);
                    // The deserialized task is passed as is. The business call both writes the
                    // operation log and changes the task status, and its boolean picks the message
                    // below.
                    bool sign = new Tr_AddServiceDataBLL().UpdateAddServiceDataAction(mTr_AddServiceData);
                    rp.BoolOut = sign;
                    rp.ErrMsg = sign ? "更新状态成功" : "更新状态失败";
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 获取海运加急配置信息
        /// </summary>
        [WebMethod]
        public string GetTupleData(string apiKey, int sWareHoseId)
        {
            // Invalid input gives an empty list, which serializes as an empty array instead of an
            // error, so callers cannot tell a rejected request from a warehouse with no
            // configuration.
            IEnumerable<TupleData<string, string, string, int, int>> data = null;
            if (apiKey != ApiConfig.WareHouseSoftVersion || sWareHoseId < 1)
            {
                data = new List<TupleData<string, string, string, int, int>>();
            }
            else
            {
                data = new Adm_RearfreightConfigBLL().GetTupleData(sWareHoseId);
            }
            return TrJsonHelper.ToJson(data);
        }

        /// <summary>
        /// 更新UPC
        /// </summary>
        [WebMethod]
        public string UpdateUPC(string apiKey, string sJsonParam, string dicJsonString)
        {
            // The stopwatch starts before the key check, so the logged time covers validation, the
            // update and serialization of the response.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sJsonParam))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    // The dictionary parameter is deserialized and passed to the update without an
                    // emptiness check. Only sJsonParam is required.
                    var dicData = JsonHelper.JSONToObject<Dictionary<string, string>>(dicJsonString);
                    // The payload is a tuple of the UPC rows to save (Item1) and an integer passed
                    // as the second argument of UpdateUPC (Item2).
                    var mDatas = JsonHelper.JSONToObject<TupleData<List<TransportFormCheckSaveUPCParam>, int>>(sJsonParam);
                    var result = new TR_TransportFromBLL().UpdateUPC(mDatas.Item1, mDatas.Item2, dicData);
                    rp.StrOut = TrJsonHelper.ToJson(result);
                }
            }
            // The response is serialized before the stopwatch stops, so the exact returned JSON
            // can be written to the log along with the timing.
            var returnJsonStr = TrJsonHelper.ToJson(rp);
            //以下是记录调用耗时专用方法
            sw.Stop();
            var time = sw.Elapsed.TotalSeconds;
            // The placeholders are filled out of order: {2} is the elapsed seconds, {0} the
            // request JSON, {1} the dictionary JSON and {3} the response.
            var message = string.Format("调用更新UPC方法Beyond.TaoBao.API.WareHouseAPIV1.UpdateUPC，耗时：[{2}]秒,单号：{0}，参数{1}，返回：{3}", sJsonParam, dicJsonString, time.ToString(), returnJsonStr);
            // Every call is logged at Info level, including calls rejected for a wrong key or an
            // empty parameter.
            new TRBaseBLL().Loger.Info(message);

            return returnJsonStr;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        [WebMethod]
        public string GetListByDeliveryCode(string apiKey, string sDeliverCode)
        {
            RuesltParam rp = new RuesltParam();
            // Errors here come back as plain text, not JSON, so a client must check for these
            // messages before trying to parse a list.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sDeliverCode))
                {
                    return "参数不能为空";
                }
                else
                {
                    var list = new TR_TransportFromBLL().GetListByDeliveryCode(sDeliverCode);
                    return TrJsonHelper.ToJson(list);
                }
            }
        }

        /// <summary>
        /// 得到调集任务的UPC信息和需要更新的UPC信息
        /// </summary>
        /// <param name="sDeliverCode">快递单号</param>
        /// <returns></returns>
        [WebMethod]
        public string GetListUpcByDeliveryCode(string apiKey, string sDeliverCode)
        {
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sDeliverCode))
                {
                    return "参数不能为空";
                }
                // Each returned item is paired with its product record, giving the client the
                // current UPC data and the product data together.
                var result = new List<TransportFormCheckSaveUPCParam>();

                var retList = new TR_TransportFromBLL().GetListByDeliveryCode(sDeliverCode);
                foreach (var x in retList)
                {
                    // A separate lookup runs for each item. Ten items mean ten product queries,
                    // each on a new business object.
                    var pr = new TR_TransportFromBLL().GetProductInfoByItemId(x.TransportFormItemID.Value);
                    if (null == pr)
                        pr = new Sys_ProductInfo();
                    result.Add(new TransportFormCheckSaveUPCParam() { fromItem = x, productInfo = pr });
                }
                return TrJsonHelper.ToJson(result);
            }
        }

        /// <summary>
        /// 获取通用信息
        /// </summary>
        [WebMethod]
        public string GetKeyValueCommon(string apiKey, string key, string ktype)
        {
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(ktype))
                {
                    return "参数不能为空";
                }
                // The entry is found by both key and ktype. Both must be non-empty, and the entity
                // is serialized directly without an envelope.
                var keyValue = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType(key, ktype);
                return TrJsonHelper.ToJson(keyValue, true, false);
            }
        }

        /// <summary>
        /// 得到Sys的UPC信息
        /// </summary>
        /// <param name="upcCode">UPC编码</param>
        /// <returns></returns>
        [WebMethod]
        public string GetSysUpcInfo(string apiKey, string upcCode)
        {
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(upcCode))
                {
                    return "参数不能为空";
                }
                // The UPC code is trimmed before lookup, and the match is serialized directly as
                // the response body.
                var result = new Sys_UPCInfoBLL().GetSysUpcInfo(upcCode.Trim());
                return TrJsonHelper.ToJson(result);
            }
        }

        /// <summary>
        /// 补充新UPC数据
        /// </summary>
        /// <param name="sJsonParam">参数</param>
        /// <returns></returns>
        [WebMethod]
        public string AddUPCData(string apiKey, string sJsonParam)
        {
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sJsonParam))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    // The payload is a three-part tuple: the UPC rows in Item1 and two integers
                    // passed unchanged as the second and third arguments of AddUPCData.
                    var mDatas = JsonHelper.JSONToObject<TupleData<List<TransportFormCheckSaveUPCParam>, int, int>>(sJsonParam);
                    var result = new TR_TransportFromBLL().AddUPCData(mDatas.Item1, mDatas.Item2, mDatas.Item3);
                    // The business result is serialized into StrOut, while BoolOut and ErrMsg stay
                    // at their RuesltParam defaults on this path.
                    rp.StrOut = TrJsonHelper.ToJson(result);
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 更新认领数据
        /// </summary>
        [WebMethod]
        public string UpdateClaim(string apiKey, string sJsonParam)
        {

            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                rp.ErrMsg = "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(sJsonParam))
                {
                    rp.ErrMsg = "参数不能为空";
                }
                else
                {
                    Tst_TransportClaim model = JsonHelper.JSONToObject<Tst_TransportClaim>(sJsonParam);
                    // The envelope is replaced by the business layer's result, so its flag and
                    // message are what the client sees.
                    rp = new WarehouseInAPIBLL().UpdateClaim(model);
                }
            }
            return TrJsonHelper.ToJson(rp);
        }

        /// <summary>
        /// 认领加急插入数据
        /// </summary>
        [WebMethod]
        public string ClaimRushInsertData(string apiKey, string sJsonParam)
        {
            RuesltParam rp = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                rp.ErrMsg = "请升级最新版，密匙不正确";
                // This method returns early on a wrong key instead of nesting the rest in an else
                // branch. The response shape is the same as in the other envelope methods.
                return TrJsonHelper.ToJson(rp);
            }

            if (string.IsNullOrEmpty(sJsonParam))
                rp.ErrMsg = "参数不能为空";
            else
            {
                // The payload is a tuple of an integer, a transport master record and the UPC
                // rows. All three are handed to the business call, whose RuesltParam becomes the
                // response.
                var mTupleData = JsonHelper.JSONToObject<TupleData<int, TR_TransportFromMst, List<TransportFormCheckSaveUPCParam>>>(sJsonParam);
                rp = new WarehouseInAPIBLL().ClaimRushInsertData(mTupleData.Item1, mTupleData.Item2, mTupleData.Item3);
            }
            return TrJsonHelper.ToJson(rp);

        }

        /// <summary>
        /// 获取已分配给合并类型仓管的运单列表
        /// </summary>
        /// <param name="apiKey">公共参数</param>
        /// <param name="param">出库列表请求参数</param>
        /// <returns>出库状态、出库时间、公斤、师傅姓名、入包数</returns>
        [WebMethod]
        public string GetMergerOperationList(string apiKey, string param)
        {
            List<Beyond.Connect.OutListResponse> rp = new List<Beyond.Connect.OutListResponse>();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
                return "请升级最新版，密匙不正确";
            else
            {
                if (string.IsNullOrEmpty(param))
                {
                    return "参数不能为空";
                }

                // The request JSON is parsed into OutListRequest and sent through the DMSFrame
                // dispatcher, not called on a business class directly.
                Beyond.Connect.OutListRequest outListRequest = JsonHelper.JSONToObject<Beyond.Connect.OutListRequest>(param);
                string returnString = null;
                // The dispatcher finds the target from the class's assemblyName and className
                // members plus this method name, and passes the parsed request as its single
                // parameter.
                Hqew.DMSFrame.Parameter.DMSParam dmsParam = new Hqew.DMSFrame.Parameter.DMSParam()
                {
                    AssemblyName = assemblyName,
                    ClassName = className,
                    MethodName = "GetMergerOperationList",
                    Param = outListRequest
                };

                var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(dmsParam);
                // The list is used only when the dispatch reports Success and gives a non-null
                // result. Otherwise returnString stays null and that null is what the web method
                // returns.
                if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
                {
                    // The "as" cast means a result of another type becomes null, which then
                    // serializes as a null list.
                    rp = result.Result as List<Beyond.Connect.OutListResponse>;
                    returnString = TrJsonHelper.ToJson(rp);
                }
                return returnString;
            }
        }
    }
}
