/*
 * Serves ASMX web methods that a warehouse client calls for dropdown reference data (origin
 * places, areas, package unit types, currencies, catalogs), transport-order checks, label-printing
 * data, avoid-forecast warehousing, ID-card downloads and postal bag and batch handling. Every
 * method except PutInAndOutStorage and ReinforceComplete first compares apiKey with
 * ApiConfig.WareHouseSoftVersion and stops on a mismatch. Each call hands its work to
 * business-layer classes, mostly constructed anew per call, so this part of the class keeps no
 * state between requests. Most results go back as JSON strings. Failures come back either as raw
 * Chinese text or as a RuesltParam with BoolOut false and ErrMsg set, so each client call must
 * know which shape to expect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity;
using Beyond.Param.Transport;
using Beyond.Common;
using Beyond.Common.Helper;
using Quadario.LogCore;
using QUADARIO.EntityDto;
using BeyondV3.Utility;
using Beyond.API;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity.SystemBase;
using Beyond.Business.Transport;
using Beyond.Param;
using Beyond.Business.API;
using Beyond.Entity.DBEntity.TransportNew;
using Beyond.Param.Response.Common;
using Beyond.Param.Request.Common;
using Beyond.Entity.Transport;
using Beyond.Business.TransportNew;
using Lorlaria.Business.WbService;
using Beyond.Business.Dapper;
using Lorlaria.Business.API;

namespace Beyond.TaoBao.API
{
    /// <summary>
    ///WareHouseAPIV1 的摘要说明
    /// </summary>
    public partial class WareHouseAPIV1 : System.Web.Services.WebService
    {
        #region 运输管理-新增转单页面

        #region 获取原产地
        /// <summary>
        /// 获取原产地
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetPlaceOfOriginList(string apiKey)
        {
            // The key must equal the configured client software version string, so an older client
            // build is turned away. On a mismatch this method returns plain text rather than JSON,
            // and callers must check for that before parsing.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var lst = new Sys_AreaBLL().GetPlaceList();
            // Prefixes each name with its short code so the dropdown shows both. For example,
            // short code AB with name Foo becomes "AB-Foo".
            lst.ForEach(a => a.AreaName = a.ShortCode + "-" + a.AreaName);
            // The placeholder is inserted after the ForEach, so it keeps its bare "请选择" text with
            // code "0" and sits at index 0.
            lst.Insert(0, new Sys_Area() { ShortCode = "0", AreaName = "请选择" });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取原产地根据名字
        /// <summary>
        /// 获取原产地根据名字【用于获取第三方面单时匹配原产地】
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetPlaceOfOriginListByName(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var lst = new Sys_AreaBLL().GetPlaceList();
            // After this step every AreaName has the form "code-name" and is never null, which the
            // Split on the next line relies on.
            lst.ForEach(a => a.AreaName = a.ShortCode + "-" + a.AreaName);
            // ShortCode becomes the text after the last '-', which recovers the original name for
            // matching. "AB-Foo" gives "Foo", but a name that itself contains '-', such as
            // "Foo-Bar", would give only "Bar".
            lst.ForEach(a => a.ShortCode = a.AreaName.Split('-').LastOrDefault());
            // Fixed country and region names are appended as extra match targets for third-party
            // labels. They are not checked against the database list, so a name present in both
            // yields two items with the same ShortCode.
            var Lists = new List<string>()
            {
                "阿富汗","巴林","孟加拉国","不丹","文莱","缅甸","塞浦路斯","朝鲜","印度","伊朗","伊拉克","以色列","约旦","科威特","老挝","黎巴嫩","中国澳门","马尔代夫","蒙古","尼泊尔联邦民主共和国","阿曼","巴基斯坦","巴勒斯坦","卡塔尔","沙特阿拉伯","斯里兰卡","叙利亚","土耳其","阿联酋","也门","中国","台澎金马关税区","东帝汶","哈萨克斯坦","吉尔吉斯斯坦","塔吉克斯坦","土库曼斯坦","乌兹别克斯坦","亚洲其他国家(地区)","阿尔及利亚","安哥拉","贝宁","博茨瓦那","布隆迪","喀麦隆","加那利群岛","佛得角","中非","塞卜泰(休达)","乍得","科摩罗","刚果(布)","吉布提","埃及","赤道几内亚","埃塞俄比亚","加蓬","冈比亚","加纳","几内亚","几内亚比绍","科特迪瓦","肯尼亚","利比里亚","利比亚","马达加斯加","马拉维","马里","毛里塔尼亚","毛里求斯","摩洛哥","莫桑比克","纳米比亚","尼日尔","尼日利亚","留尼汪","卢旺达","圣多美和普林西比","塞内加尔","塞舌尔","塞拉利昂","索马里","南非","西撒哈拉","苏丹","坦桑尼亚","多哥","突尼斯","乌干达","布基纳法索","刚果(金)","赞比亚","津巴布韦","莱索托","梅利利亚","斯威士兰","厄立特里亚","马约特","非洲其他国家(地区)","比利时","卢森堡","希腊","葡萄牙","阿尔巴尼亚","安道尔","奥地利","保加利亚","芬兰","直布罗陀","匈牙利","冰岛","列支敦士登","马耳他","摩纳哥","挪威","波兰","罗马尼亚","圣马力诺","瑞典","瑞士","爱沙尼亚","拉脱维亚","立陶宛","格鲁吉亚","亚美尼亚","阿塞拜疆","白俄罗斯","摩尔多瓦","俄罗斯联邦","乌克兰","斯洛文尼亚","克罗地亚","捷克","斯洛伐克","前南马其顿","波黑","梵蒂冈城国","法罗群岛","塞尔维亚","黑山","欧洲其他国家(地区)","安提瓜和巴布达","阿根廷","阿鲁巴","巴哈马","巴巴多斯","伯利兹","多民族玻利维亚国","博内尔","巴西","开曼群岛","智利","哥伦比亚","多米尼克","哥斯达黎加","古巴","库腊索岛","多米尼加共和国","厄瓜多尔","法属圭亚那","格林纳达","瓜德罗普","危地马拉","圭亚那","海地","洪都拉斯","牙买加","马提尼克","墨西哥","蒙特塞拉特","尼加拉瓜","巴拿马","巴拉圭","秘鲁","波多黎各","萨巴","圣卢西亚","圣马丁岛","圣文森特和格林纳丁斯","萨尔瓦多","苏里南","特立尼达和多巴哥","特克斯和凯科斯群岛","乌拉圭","委内瑞拉","英属维尔京群岛","圣其茨和尼维斯","圣皮埃尔和密克隆","荷属安地列斯","拉丁美洲其他国家(地区)","格陵兰","百慕大","北美洲其他国家(地区)","库克群岛","斐济","盖比群岛","马克萨斯群岛","瑙鲁","新喀里多尼亚","瓦努阿图","诺福克岛","巴布亚新几内亚","社会群岛","所罗门群岛","汤加","土阿莫土群岛","土布艾群岛","萨摩亚","基里巴斯","图瓦卢","密克罗尼西亚联邦","马绍尔群岛","帕劳","法属波利尼西亚","瓦利斯和浮图纳","大洋洲其他国家(地区)","国(地)别不详","联合国及机构和国际组织","中性包装原产国别"
            };
            foreach (string str in Lists)
            {
                // Name and code are both set to the string, so a lookup by ShortCode treats these
                // entries the same way as the database entries rewritten above.
                var area = new Sys_Area();
                area.AreaName = str;
                area.ShortCode = str;
                lst.Add(area);
            }
            // The placeholder goes in last so it lands ahead of both the database entries and the
            // fixed names.
            lst.Insert(0, new Sys_Area() { ShortCode = "0", AreaName = "请选择" });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取原产地 加全称
        /// <summary>
        /// 获取原产地 加全称
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetPlaceOfOriginListAll(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The full-name list is returned exactly as the business layer gives it, with no code
            // prefix and no placeholder row.
            var lst = new Sys_AreaBLL().GetPlaceListAll();
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 根据父级ID来获取省份
        /// <summary>
        /// 根据父级ID来获取省份
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetAreaByParentId(string apiKey, int parentId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // parentId is passed through without a range check. Whatever GetAreaByParentID returns
            // for an unknown id, including an empty list, is serialized as is.
            var lst = new Sys_AreaBLL().GetAreaByParentID(parentId);
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取外包装类型
        /// <summary>
        /// 获取外包装类型
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetUnitTypeList(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var lst = new Sys_UnitTypeBLL().GetUnitTypeList();
            // "{0,-5}" left-aligns the first part in a field at least five characters wide,
            // padding it with trailing spaces. Names longer than one character go through
            // PinYinHelper.GetChineseSpell, and single-character names go through
            // EcanConvertToCh.convertCh. If the spell came back as "AB", the entry would read "AB
            // -" followed by the original name.
            lst.ForEach(a => a.UnitName = string.Format("{0,-5}-{1}", a.UnitName.Length > 1 ? PinYinHelper.GetChineseSpell(a.UnitName) : EcanConvertToCh.convertCh(a.UnitName), a.UnitName));
            // The placeholder is added after formatting so its text stays unpadded. It carries
            // UnitID "0".
            lst.Insert(0, new Sys_UnitType() { UnitID = "0", UnitName = "请选择", Orders = 5 });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取包装币种
        /// <summary>
        /// 获取包装币种
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetCurrencyAll(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var lst = new Sys_CurrencyTypeBLL().GetCurrencyAll();
            // This placeholder uses CurrencyID -1, not the 0 used by the other dropdowns, so a
            // client testing for "no selection" must test for -1 here.
            lst.Insert(0, new Sys_CurrencyType() { CurrencyID = -1, CurrencyName = "请选择" });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取第三方走货路
        /// <summary>
        /// 获取第三方走货路
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetThirdPathCatalogs(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var lst = new Tst_CatalogBLL().GetThirdPathCatalogs();
            // The catalog placeholder uses CatalogID 0.
            lst.Insert(0, new Tst_Catalog() { CatalogID = 0, CatalogName = "请选择" });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 获取第三方走货路
        /// <summary>
        /// 获取货品类型
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetCatalogName(string apiKey, string catalogName)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // catalogName is handed to the business layer as the filter. The placeholder is
            // prepended even when no catalog matches.
            var lst = new Tst_CatalogBLL().GetCatalogName(catalogName);
            lst.Insert(0, new Tst_Catalog() { CatalogID = 0, CatalogName = "请选择" });
            return TrJsonHelper.ToJson(lst);
        }
        #endregion

        #region 运输单审核操作
        /// <summary>
        /// 运输单审核操作
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="oddNumbers"></param>
        /// <param name="checkStatus"></param>
        /// <param name="createUser"></param>
        /// <param name="checkRemark"></param>
        /// <param name="operationType"></param>
        /// <returns></returns>
        [WebMethod]
        public string ChangeTransportStatus(string apiKey, string oddNumbers, int checkStatus, string createUser, string checkRemark, int operationType)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            var data = new RuesltParam();
            // createUser arrives encrypted and is decrypted with the version string passed as both
            // key arguments. StrToInt then turns the plain text into the user id, and that helper
            // decides what non-numeric text becomes.
            int intCreateUser = BeyondV3.Utility.Utils.StrToInt(new EncryptCore().Decrypt(createUser, ApiConfig.WareHouseSoftVersion, ApiConfig.WareHouseSoftVersion));
            // The RuesltParam from the check is returned whole, so BoolOut and ErrMsg come
            // straight from TR_TransportCheckBLL.
            data = new TR_TransportCheckBLL().ChangeTransportStatus(oddNumbers, checkStatus, intCreateUser, checkRemark, operationType);
            return TrJsonHelper.ToJson(data);
        }
        #endregion

        #region 校验是否需要发邮件或短信
        /// <summary>
        /// 校验是否需要发邮件或短信
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="oSDeliveryCode">OS单号</param>
        /// <param name="warehouseID">仓库ID</param>
        /// <param name="productChannelID">产品渠道ID</param>
        /// <param name="channelCode">产品渠道编码</param>
        /// <returns></returns>
        [WebMethod]
        public string CheckSendEmailOrSms(string apiKey, string oSDeliveryCode, int warehouseID, int productChannelID, string channelCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The check's outcome is not read here. Once the key passes the method returns "1",
            // unless the call throws; that exception is not caught here and reaches the caller as
            // a SOAP fault.
            new TR_TransportFromExBLL().CheckSendEmailOrSms(oSDeliveryCode, warehouseID, productChannelID, channelCode);
            return "1";
        }
        #endregion

        #region 获取仓库、产品渠道增值服务设置（完成状态的）
        /// <summary>
        /// 获取仓库、产品渠道增值服务设置（完成状态的）
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="warehouseID">仓库ID</param>
        /// <param name="channelID">产品渠道ID</param>
        /// <param name="channelCode">产品渠道编码</param>
        /// <returns></returns>
        [WebMethod]
        public string CheckSys_FinishedAddedServicesSetting(string apiKey, int warehouseID, int channelID, string channelCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The settings object is serialized directly, with no success wrapper around it.
            var a = new TR_TransportCheckBLL().CheckSys_FinishedAddedServicesSetting(warehouseID, channelID, channelCode);
            return TrJsonHelper.ToJson(a);
        }
        #endregion

        #region 根据ULU明细找到对应的基础数据返回json
        /// <summary>
        /// 根据ULU明细找到对应的基础数据返回json
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="sLogisticsTransferDtlCode">ULU</param>
        /// <returns></returns>
        [WebMethod]
        public string GetPrintOutLabel(string apiKey, string sLogisticsTransferDtlCode)
        {
            // Starts as a failure so that every early return and the catch block report BoolOut
            // false.
            var result = new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result, true, false);
            }
            if (string.IsNullOrEmpty(sLogisticsTransferDtlCode))
            {
                result.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(result, true, false);
            }
            try
            {
                // The false flag separates this lookup from GetPrintOutLabelByUpu, which passes
                // true and a warehouse id to the same method.
                PrintOutLabel printOutLabel = new WarehouseWFOutBLL().GetPrintOutLabel(sLogisticsTransferDtlCode,false);
                // The label is serialized into StrOut inside the outer RuesltParam, so the client
                // must parse JSON twice: first the wrapper, then StrOut.
                result.StrOut = TrJsonHelper.ToJson(printOutLabel, true, false);
                result.ErrMsg = "";
                result.BoolOut = true;
            }
            catch (Exception e)
            {
                // Any exception becomes ErrMsg while BoolOut stays false, so the client always
                // gets a well-formed wrapper.
                result.ErrMsg = e.Message;
            }
            return TrJsonHelper.ToJson(result, true, false);
        }

        #endregion

        #region 根据OS单号得到其中某些值，用来判断打印的面单
        /// <summary>
        /// 根据OS单号得到其中某些值，用来判断打印的面单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="code">OS单号</param>
        /// <returns></returns>
        [WebMethod]
        public string GetFromMstAndClaimByDeliveryCode(string apiKey, string code)
        {
            var result = new RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };

            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result, true, false);
            }
            if (string.IsNullOrEmpty(code))
            {
                result.ErrMsg = "参数错误";
                return TrJsonHelper.ToJson(result, true, false);
            }
            try
            {
                // On success the business layer's RuesltParam replaces the initial one entirely.
                // If the call throws, the initial object is returned with the exception text in
                // ErrMsg.
                result = new AvoidForecastPutinStorageBLL().GetFromMstAndClaimByDeliveryCode(code);
            }
            catch (Exception e)
            {
                result.ErrMsg = e.Message;
            }
            return TrJsonHelper.ToJson(result, true, false);
        }

        #endregion
        #region  根据产品渠道ID和OS单 查询国家和产品列表

        /// <summary>
        ///  根据产品渠道ID和OS单 查询国家和产品列表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="wareHoseId"></param>
        /// <param name="userCode"></param>
        /// <param name="fromSiteCodes"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetCountryAndProductByUserCode(string apiKey, int wareHoseId, string userCode, string fromSiteCodes)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // An empty userCode or a warehouse id of zero or less gets the plain-text "参数错误", not
            // JSON. fromSiteCodes is passed through unchecked, even when null.
            if (string.IsNullOrEmpty(userCode) || wareHoseId <= 0)
            {
                return "参数错误";
            }
            var returnvalue = new AvoidForecastPutinStorageBLL().GetCountryAndProductByUserCode(wareHoseId, userCode, fromSiteCodes);
            return TrJsonHelper.ToJson(returnvalue, true, false);
        }

        #endregion

        #region 根据UPC条码编码获取UPC条码信息
        /// <summary>
        ///  根据UPC条码编码获取UPC条码信息,将
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="upcCode">UPC条码</param>
        /// <returns></returns>
        [WebMethod]
        public string GetSysUpcInfoByUpcCode(string apiKey, string upcCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            if (string.IsNullOrEmpty(upcCode))
            {
                return "参数错误";
            }
            // Only emptiness is checked. The UPC code's format is left to GetSysUpcInfo.
            var returnvalue = new AvoidForecastPutinStorageBLL().GetSysUpcInfo(upcCode);
            return TrJsonHelper.ToJson(returnvalue, true, false);
        }
        #endregion

        #region 免预报入库
        /// <summary>
        /// The client must send sJsonParam as a five-item tuple: a TR_TransportFromMst master, a
        /// list of UPC save parameters, a list of Tst_Issue, and two strings. These map
        /// positionally to the five arguments of AvoidForecastWarehousing.
        /// </summary>
        [WebMethod]
        public string AvoidForecastWarehousing(string apiKey, string sJsonParam)
        {
            // Starts as a default RuesltParam, so the key and empty-input failures return only
            // ErrMsg plus default field values.
            var result = new RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result);
            }

            if (string.IsNullOrEmpty(sJsonParam))
            {
                result.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(result);
            }

            // Nothing here catches a deserialization error or checks for a null result. Malformed
            // JSON therefore surfaces through JSONToObject, or as a failure when Item1 is read,
            // and not as an ErrMsg.
            var data = JsonHelper.JSONToObject<TupleData<TR_TransportFromMst, List<TransportFormCheckSaveUPCParam>, List<Tst_Issue>, string, string>>(sJsonParam);

            result = new AvoidForecastPutinStorageBLL().AvoidForecastWarehousing(data.Item1, data.Item2, data.Item3, data.Item4,data.Item5);
            return TrJsonHelper.ToJson(result);
        }
        #endregion

        #region 出入库的方法
        /// <summary>
        /// 出入库的方法
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        [WebMethod]
        public PutinstorageResult_View PutInAndOutStorage(OutstorageCondition condition)
        {
            // Takes and returns typed objects, which the web service serializes itself. No key
            // check is done here.
            PutinstorageResult_View result = new PutinstorageResult_View();
            try
            {
                result = new WarehouseWFOutBLL().PutInAndOutStorage(condition);
            }
            catch (Exception ex)
            {
                // Status 9999 marks an unexpected failure, with the exception text in ReutrnMsg.
                // On success the business layer's object, with its own Status, is returned
                // unchanged.
                result.Status = 9999;
                result.ReutrnMsg = ex.Message;
            }
            return result;
        }

        #endregion

        #region 加强包装完成  20180415
        /// <summary>
        /// 针对Ec2.0的加强包装完成实现
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        [WebMethod]
        public ReinforceComplete_View ReinforceComplete(ReinforceCompleteCondition condition)
        {
            // Works the same way as PutInAndOutStorage: a typed condition comes in and a typed
            // view goes out, with no key check.
            ReinforceComplete_View result = new ReinforceComplete_View();
            try
            {
                result = new WarehouseWFOutBLL().ReinforceComplete(condition);
            }
            catch (Exception ex)
            {
                // 9999 again marks an exception caught here, so clients can tell it apart from
                // statuses set by WarehouseWFOutBLL.
                result.Status = 9999;
                result.ReutrnMsg = ex.Message;
            }
            return result;
        }

        #endregion
        
        #region 运输管理-封装明细 增加邮政的一些方法
        /// <summary>
        /// 获取集装箱列表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetContainerList(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Container data comes from WareHouseApi and is serialized without a placeholder or
            // wrapper.
            return TrJsonHelper.ToJson(new WareHouseApi().GetContainerList());
        }

        /// <summary>
        /// 获取邮政袋的列表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetCurrWbBagList(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Bag data comes from WbCommon.GetCurrBag and is serialized as returned.
            return TrJsonHelper.ToJson(new WbCommon().GetCurrBag());
        }

        /// <summary>
        /// 根据袋号得到批次号和重量，体积
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetBatchAndBagWeight(string apiKey, string MstCode, string code)
        {
            // This default instance is returned, holding only DebugMsg, when the dispatch below
            // does not succeed.
            var result = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // The business method is reached by assembly, class and method name through ExecuteBLL
            // rather than a direct call. Renaming WareHouseApi.GetBatchAndBagWeight therefore
            // breaks this call only at runtime.
            var param = new Hqew.DMSFrame.Parameter.DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetBatchAndBagWeight";
            var paramtt = new Beyond.Param.Common.Params();
            // The master code travels in StrIn and the bag code in StrIn2, matching the Params
            // fields the dispatched method reads.
            paramtt.StrIn = MstCode;
            paramtt.StrIn2 = code;
            param.Param = paramtt;
            var rs = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(param);
            // Success needs both a 成功 completion status and a non-null result. The result is cast
            // with as, so a result of another type becomes null.
            if (rs.Complete == Hqew.DMSFrame.Parameter.DMSComplete.成功 && rs.Result != null)
            {
                result = rs.Result as Beyond.Param.Common.RuesltParam;
            }
            else
            {
                // On failure the framework's DebugMsg becomes the error text, and BoolOut keeps
                // its default.
                result.ErrMsg = rs.DebugMsg;
            }
            return TrJsonHelper.ToJson(result);
        }
        #endregion
        #endregion
        #region 邮政相关
        /// <summary>
        /// 获取当前批次列表
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="serviceCode">服务代码</param>
        /// <returns></returns>
        [WebMethod]
        public string GetCurrBatchList(string apiKey, string serviceCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // serviceCode filters the batches and is passed through without a check.
            return TrJsonHelper.ToJson(new WbCommon().GetCurrBatchList(serviceCode));
        }

        /// <summary>
        /// 新建邮政袋
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns>Code:袋号;Weight:可用的总重量</returns>
        [WebMethod]
        public string CreateNewWbBag(string apiKey, int warehouseId)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // WbCommon.CreateNewBag already returns a string, so it is sent back as is without
            // extra serialization. Per the doc comment it carries the bag code and the usable
            // total weight.
            return new WbCommon().CreateNewBag(warehouseId);
        }

        /// <summary>
        /// 新建邮政批次
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod]
        public string CreateNewWbBatch(string apiKey, string serverCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Returned as WbCommon produces it, with no JSON wrapping here.
            return new WbCommon().CreateNewWbBatch(serverCode);
        }

        /// <summary> 
        /// 获取当前邮政服务
        /// </summary>
        /// <param name="apiKey"></param>
        /// <returns>Code:服务代码;EName:服务</returns>
        [WebMethod]
        public string GetCurrWbServiceList(string apiKey)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // Per the doc comment each service item carries a code and a name.
            return TrJsonHelper.ToJson(new WbCommon().GetCurrWbServiceList());
        }

        /// <summary>
        /// 根据袋号得到批次号
        /// </summary>
        /// <returns></returns>
        [WebMethod]
        public string GetBatchNumber(string apiKey, string MstCode)
        {
            var result = new Beyond.Param.Common.RuesltParam();
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }

            // Uses the same by-name dispatch as GetBatchAndBagWeight, but supplies only the bag's
            // master code in StrIn.
            var param = new Hqew.DMSFrame.Parameter.DMSParam();
            param.AssemblyName = "Beyond.Business.dll";
            param.ClassName = "Beyond.Business.API.WareHouseApi";
            param.MethodName = "GetBatchNumber";
            var paramtt = new Beyond.Param.Common.Params();
            paramtt.StrIn = MstCode;
            param.Param = paramtt;
            var rs = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(param);
            if (rs.Complete == Hqew.DMSFrame.Parameter.DMSComplete.成功 && rs.Result != null)
            {
                // Replaced only when the dispatch reports 成功 and returns a result. Otherwise the
                // default instance carries DebugMsg.
                result = rs.Result as Beyond.Param.Common.RuesltParam;
            }
            else
            {
                result.ErrMsg = rs.DebugMsg;
            }
            return TrJsonHelper.ToJson(result);
        }
        #endregion 邮政相关

        #region 得到批次中需要打印的面单的信息
        /// <summary>
        /// 根据ULU明细找到对应的基础数据返回json
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="sLogisticsTransferDtlCode">ULU</param>
        /// <returns></returns>
        [WebMethod]
        public string GetPrintOutLabelByUpu(string apiKey, string sLogisticsTransferDtlCode, int WarehouseID)
        {
            var result = new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result, true, false);
            }
            if (string.IsNullOrEmpty(sLogisticsTransferDtlCode))
            {
                result.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(result, true, false);
            }
            try
            {
                // Differs from GetPrintOutLabel only by the true flag and the warehouse id handed
                // to the same business method. The double-JSON wrapper and error handling are
                // identical.
                PrintOutLabel printOutLabel = new WarehouseWFOutBLL().GetPrintOutLabel(sLogisticsTransferDtlCode, true, WarehouseID);
                result.StrOut = TrJsonHelper.ToJson(printOutLabel, true, false);
                result.ErrMsg = "";
                result.BoolOut = true;
            }
            catch (Exception e)
            {
                result.ErrMsg = e.Message;
            }
            return TrJsonHelper.ToJson(result, true, false);
        }

        #endregion

        #region 获取下载身份证信息
        /// <summary>
        /// 获取下载身份证信息
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="sLogisticsTransferDtlCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string GetDownLoadIdCardInfo(string apiKey, string sLogisticsTransferDtlCode)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // The code is passed through without an empty check. Whatever list the business layer
            // returns is serialized.
            List<DownloadIDcardPic> idCardInfos = new Tst_LogisticsTransferMstBLL().GetDownLoadIdCardInfo(sLogisticsTransferDtlCode);
            // Serialized with JsonHelper.ObjectToJSON, not TrJsonHelper, so field formatting may
            // differ from the other methods.
            return JsonHelper.ObjectToJSON(idCardInfos);
        }

        /// <summary>
        /// 获取下载身份证信息[全面PCA优化] 2019年12月09日
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="sTransportOrderCodeList">Os单号</param>
        /// <returns></returns>
        [WebMethod]
        public string GetDownLoadIdCardInfoByCode(string apiKey, string sTransportOrderCodeList)
        {
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            // All OS numbers arrive in one string, and TR_TransportOrderBLL decides how they are
            // split.
            List<DownloadIDcardPic> idCardInfos = new TR_TransportOrderBLL().GetDownLoadIdCardInfo(sTransportOrderCodeList);
            return JsonHelper.ObjectToJSON(idCardInfos);
        }
        #endregion

        #region 生成批次号
        /// <param name="apiKey"></param>
        /// <param name="warehouseId"></param>
        /// <param name="warehouseCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod]
        public string CreateBatchCode(string apiKey,int warehouseId,string warehouseCode,int userId)
        {
            // Starts as a failure with "参数错误", which the validation and catch paths overwrite.
            var result = new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result);
            }
            // Needs a non-empty warehouse code and a positive warehouse id. userId is not
            // validated.
            if (string.IsNullOrEmpty(warehouseCode)||warehouseId<=0)
            {
                result.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(result);
            }
            try
            {
                var item = new VpostBll().CreateBatchCode(warehouseId, warehouseCode, userId);
                result.BoolOut = true;
                // The created batch item is serialized into StrOut, so the client parses it out of
                // the wrapper.
                result.StrOut = TrJsonHelper.ToJson(item);
                result.ErrMsg = "";
            }
            catch (Exception e)
            {
                // Prefers the inner exception's message when one exists, so an error wrapped by
                // VpostBll reports its underlying cause.
                result.ErrMsg = string.Format("获取批次号发生错误：{0}",e.InnerException==null? e.Message : e.InnerException.Message);
            }
            return TrJsonHelper.ToJson(result);
        }
        #endregion

        #region 增加运输单号
        /// <summary>
        /// 增加运输单号
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="deliveryCode"></param>
        /// <param name="shippingNo"></param>
        /// <param name="logMst"></param>
        /// <param name="logDetCode"></param>
        /// <returns></returns>
        [WebMethod]
        public string AddVpostLogisticMst(string apiKey,string deliveryCode, string shippingNo, int logMst,string logDetCode)
        {
            // Stays "参数错误" with BoolOut false unless a later branch overwrites it.
            var result = new Beyond.Param.Common.RuesltParam() { BoolOut = false, ErrMsg = "参数错误" };
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                result.ErrMsg = "请升级最新版，密匙不正确";
                return TrJsonHelper.ToJson(result);
            }
            // Only the delivery code and shipping number are required here. The bag code is
            // checked by IsExistBagCode below.
            if (string.IsNullOrEmpty(deliveryCode)|| string.IsNullOrEmpty(shippingNo))
            {
                result.ErrMsg = "参数不能为空";
                return TrJsonHelper.ToJson(result);
            }
            try
            {
                var bll = new VpostBll();
                // An unknown bag code stops the call before any shipping-number check or update.
                // It returns code "200034" in StrOut together with a message.
                if(!bll.IsExistBagCode(logDetCode))
                {
                    result.StrOut = "200034";
                    result.ErrMsg = "袋号不存在。";
                    return TrJsonHelper.ToJson(result);
                }
                // The shipping number goes in StrIn and the delivery code in StrIn2, as
                // CheckVpostShippingNo expects.
                var para = new Params { StrIn = shippingNo, StrIn2 = deliveryCode };
                var rst = new PDAApi().CheckVpostShippingNo(para);
                if (rst.BoolOut)
                {
                 // The logistics master is updated only after the shipping number passes the
                 // check.
                 var boolResult = new VpostBll().UpdateVpostLogisticsMst(logMst, deliveryCode, logDetCode);
                    // If the update returns false, BoolOut stays false and ErrMsg still holds the
                    // initial "参数错误".
                    if (boolResult)
                    {
                        result.BoolOut = true;
                    }
                }
                else
                {
                    // The checker puts its message in StrOut and its code in strCode. They are
                    // moved into ErrMsg and StrOut here, so StrOut carries a code, as in the
                    // "200034" case.
                    result.ErrMsg = rst.StrOut;
                    result.StrOut = rst.strCode; 
                }
             
            }
            catch (Exception e)
            {
                result.ErrMsg = string.Format("获取批次号发生错误：{0}", e.InnerException == null ? e.Message : e.InnerException.Message);
            }
            return TrJsonHelper.ToJson(result);
        }
        #endregion
    }
}
