#region 引入名称空间
//系统
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections;
using System.Text;
using System.Data;
using MariaDbSqlClient;
using System.Reflection;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
//UI项目公共命名空间
using Beyond.Entity.DBEntity;
using Beyond.Param.Enum;
using Beyond.Param.Request.TwEPost;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Beyond.Business.Dapper;
using Beyond.Business.SystemBase;
using Beyond.Business.Transport;
using Beyond.Param;
using Beyond.Param.Enum;
using Beyond.Param.Request;
using Beyond.Param.Request.TwEPost;
using Beyond.Param.Response;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using QUADARIO.EntityDto;

#endregion

namespace Beyond.Business.CommonWaybill
{
    public partial class WaybillClient : BaseBLL
    {
        #region 重构代码
        /// <summary>
        /// Shared static logger, created once per process and tagged with WaybillClient's type;
        /// GetReportData uses it for success and failure records.
        /// </summary>
        public static Quadario.LogCore.TrLog Loger = new Quadario.LogCore.TrLog(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="inputNumber">输入的字符</param>
        /// <param name="userId">用户ID</param>
        /// <param name="getNewNumber">true:获取新单号 false:不获取新单号</param>
        /// <param name="expressCompanyCode">快递公司编码</param>
        /// <param name="isReprintPrompt">true:有重打提示 false:没有重打提示</param>
        /// <param name="isGetReprintData">true:补打 false:打单</param>
        /// <returns></returns>
        public CommonPrintParam GetReportData(string inputNumber, int userId, bool getNewNumber = false, string expressCompanyCode = "",
            bool isReprintPrompt = true, bool isGetReprintData = false)
        {
            // Passes null for the multipart settings. If the matched numbering config uses the
            // multipart number interface, this overload therefore always returns with
            // IsSetMultipartPrintParam set and prints nothing.
            return GetReportData(inputNumber, userId, null, getNewNumber, expressCompanyCode, isReprintPrompt, isGetReprintData);
        }
        /// <summary>
        /// 获取打印数据：按输入单号载入订单并校验，按渠道的取号规则取物流编号(已有编号时重打或换号)，再按渠道、快递公司的面单模板匹配数据
        /// </summary>
        /// <param name="inputNumber">输入的字符</param>
        /// <param name="userId">用户ID</param>
        /// <param name="multipartPrintParam">客户端的连续号段设置</param>
        /// <param name="getNewNumber">true:获取新单号 false:不获取新单号</param>
        /// <param name="expressCompanyCode">快递公司编码</param>
        /// <param name="isReprintPrompt">true:有重打提示 false:没有重打提示</param>
        /// <param name="isGetReprintData">true:补打 false:打单</param>
        /// <param name="isPelviRix">代理接口打单</param>
        /// <param name="clientIP">客户端IP</param>
        /// <param name="printType">打印类型</param>
        /// <param name="isReprintOrder">true:重打订单(沿用已有物流编号)</param>
        public CommonPrintParam GetReportData(string inputNumber, int userId, List<MultipartPrintParam> multipartPrintParam, bool getNewNumber = false, string expressCompanyCode = "",
            bool isReprintPrompt = true, bool isGetReprintData = false, bool isPelviRix = false, string clientIP = "", int printType = 0, bool isReprintOrder = false)
        {
            // OriginalCode and an empty CommonPrints list are set before anything can fail. Every
            // early return and the catch block hand back this object, with ErrMsg or a flag
            // telling the caller what happened.
            var result = new CommonPrintParam { OriginalCode = inputNumber, CommonPrints = new List<CommonPrint>() };
            try
            {
                // Loads and checks the order for the input number. IsFinish false means a check
                // failed and ErrorMsg holds the reason, so nothing else runs.
                var baseParam = new GetWaybillDataNew(inputNumber, isGetReprintData).GetData(userId);
                if (!baseParam.IsFinish)
                {
                    result.ErrMsg = baseParam.ErrorMsg;
                    return result;
                }
                var order = baseParam.OrderMst;
                // A missing TransportOrderID becomes 0 in the result rather than throwing.
                result.OrderId = order.TransportOrderID ?? 0;
                if (string.IsNullOrEmpty(order.ExpressCompanyCode))
                    order.ExpressCompanyCode = GetSysLogisticsCompany(order.DomesticDeliveryID ?? 0);
                // hasNumber drives the three outcomes. Example: with a stored number and all flags
                // false except isReprintPrompt, the method returns the prompt. With
                // isGetReprintData true, it reprints the stored number. With getNewNumber true, it
                // draws a replacement number (ChangeCodeWaybill).
                bool hasNumber = !string.IsNullOrEmpty(order.DomesticDeliveryCode);
                //已取过物流编号：先提示是否重打
                if (hasNumber && !getNewNumber && !isGetReprintData && !isReprintOrder && isReprintPrompt)
                {
                    // Returns the existing number and carrier so the client can ask whether to
                    // reprint. No number is drawn and the order is not stamped as printed.
                    result.IsReprintTips = true;
                    result.WaybillCode = order.DomesticDeliveryCode;
                    result.ExpressCode = order.ExpressCompanyCode;
                    return result;
                }
                // A reprint needs a stored number, so a reprint request on an order without one
                // stops here.
                if (!hasNumber && (isGetReprintData || isReprintOrder))
                {
                    result.ErrMsg = "该订单还没有物流编号，不能补打！";
                    return result;
                }
                if (hasNumber && !getNewNumber)
                {
                    // Reprint path: reuses the stored number and carrier, draws nothing new and
                    // writes no number back to the order.
                    baseParam.WaybillNumber = order.DomesticDeliveryCode;
                    baseParam.ExpressComanyCode = order.ExpressCompanyCode;
                    baseParam.LogisticsCompany = Get<Sys_LogisticsCompany>(a => a.ShortCode == order.ExpressCompanyCode);
                    result.WaybillType = EnumCommonWaybillType.ReprintWaybill;
                }
                else
                {
                    // Reached when there is no number yet (NewWaybill) or getNewNumber forces a
                    // replacement (ChangeCodeWaybill).
                    result.WaybillType = hasNumber ? EnumCommonWaybillType.ChangeCodeWaybill : EnumCommonWaybillType.NewWaybill;
                    if (!string.IsNullOrEmpty(expressCompanyCode))
                        order.ExpressCompanyCode = expressCompanyCode;
                    // The rule is looked up with the caller's expressCompanyCode, which may be
                    // empty. The carrier code from the returned config then replaces the one on
                    // baseParam from here on.
                    var expressConfig = new GetNumberRuleNew(baseParam, userId).GetConfig(expressCompanyCode);
                    if (expressConfig == null || expressConfig.Config == null)
                    {
                        result.ErrMsg = "没有找到取号配置，请联系管理员！";
                        return result;
                    }
                    var config = expressConfig.Config;
                    baseParam.ExpressComanyCode = config.ExpressCompanyCode;
                    baseParam.LogisticsCompany = Get<Sys_LogisticsCompany>(a => a.ShortCode == config.ExpressCompanyCode);
                    // The config's NumberTableInterface value picks the source of the number:
                    // client-set multipart ranges, a carrier interface when ISNoOrIntertface is
                    // "1", or otherwise a number table.
                    if (config.NumberTableInterface == MultipartPrintParam.MultipartNumberTableInterface)
                    {
                        //连续号段：按客户端设置的起始编号取号，并返回下一个编号
                        if (multipartPrintParam == null || IsShowSetMultipartNumber(baseParam, multipartPrintParam, config.ExpressCompanyCode))
                        {
                            // Asks the client to supply range settings for this carrier and
                            // returns without drawing a number.
                            result.IsSetMultipartPrintParam = true;
                            result.ExpressCode = config.ExpressCompanyCode;
                            return result;
                        }
                        // Reads the range that IsShowSetMultipartNumber just stored on baseParam,
                        // so the two calls must stay in this order. The client's StarCode becomes
                        // this waybill's number.
                        baseParam.WaybillNumber = baseParam.MultipartPrintParam.StarCode;
                        // Hands the client the following number to use as its next start code;
                        // this needs a pattern for the carrier in RegexConfig.
                        result.WaybillNextCode = GetMultipartNextNumber(config.ExpressCompanyCode, baseParam.WaybillNumber);
                    }
                    else if (config.ISNoOrIntertface == "1")
                    {
                        //走接口取号
                        baseParam.DeliveryConfig = Get<Sys_ThirdDeliveryInterfaceConfig>(a => a.ExpressCompanyCode == config.ExpressCompanyCode && a.DeleteUser == 0);
                        // Both the interface config and the carrier row must exist; a missing
                        // carrier row also blocks this path.
                        if (baseParam.DeliveryConfig == null || baseParam.LogisticsCompany == null)
                        {
                            result.ErrMsg = "快递公司" + config.ExpressCompanyCode + "没有配置取号接口！";
                            return result;
                        }
                        new Common.InterfaceCommon(baseParam, order, this).CommonGetNumber(config.NumberTableInterface, config.ExpressCompanyCode);
                        // The number is read back from order.DomesticDeliveryCode, so the
                        // interface call is expected to write it onto the order.
                        baseParam.WaybillNumber = order.DomesticDeliveryCode;
                    }
                    else
                    {
                        //号段表取号
                        baseParam.WaybillNumber = new CustomerClearanceInfo(baseParam).GetCustomerClearanceNumber(config.NumberTableInterface);
                    }
                    // Covers every number source: an empty result from the range, interface or
                    // table path stops before anything is saved.
                    if (string.IsNullOrEmpty(baseParam.WaybillNumber))
                    {
                        result.ErrMsg = "快递公司" + config.ExpressCompanyCode + "取号失败，没有可用的物流编号！";
                        return result;
                    }
                    // The in-memory order is updated first because the Edit below and the template
                    // matching both read these values.
                    order.DomesticDeliveryCode = baseParam.WaybillNumber;
                    order.ExpressCompanyCode = config.ExpressCompanyCode;
                    // Without a carrier row the order keeps its old DomesticDeliveryID.
                    if (baseParam.LogisticsCompany != null)
                        order.DomesticDeliveryID = baseParam.LogisticsCompany.LogisticsID;
                    // Saves the number, carrier and related codes to the order row. This happens
                    // before template matching, so a later failure still leaves the new number on
                    // the order.
                    Edit<TR_TransportOrderMst>(new TR_TransportOrderMst
                    {
                        DomesticDeliveryCode = order.DomesticDeliveryCode,
                        DomesticDeliveryID = order.DomesticDeliveryID,
                        ExpressCompanyCode = order.ExpressCompanyCode,
                        ExternalCode = order.ExternalCode,
                        SellerCode = order.SellerCode,
                        Destcode = order.Destcode,
                        Origincode = order.Origincode
                    }, a => a.TransportOrderID == order.TransportOrderID);
                    // Logs the draw together with whether it was a new number or a replacement.
                    baseParam.WriteGetNumberLog(result.WaybillType, config.ExpressCompanyCode);
                }
                // Sender details depend on the customer, the final carrier and the channel, so
                // this must run after the carrier is settled on every path.
                baseParam.SenderInfo = GetWaybillDataNew.GetDeliverySenderInfo(baseParam.FromMst.UserCode, baseParam.ExpressComanyCode, baseParam.FromMst.ChannelCode);

                //匹配面单模板
                var templates = new WaybillTemplate(baseParam.FromMst.ChannelCode, baseParam.ExpressComanyCode).GetTemplateList();
                // A number may already have been saved at this point; the missing-template error
                // does not undo it.
                if (templates.Count == 0)
                {
                    result.ErrMsg = string.Format("渠道{0}的快递公司{1}没有配置面单模板！", baseParam.FromMst.ChannelCode, baseParam.ExpressComanyCode);
                    return result;
                }
                // Each template the channel and carrier have produces one CommonPrint entry, each
                // with its own field mapping filled from the same order data.
                foreach (var template in templates)
                {
                    var templateId = template.Id;
                    var mapping = GetList<Beyond.ViewEntity.View_WaybillTemplateConfig>(a => a.TemplateId == templateId);
                    var ht = new MatchTemplateData(baseParam, mapping, order.TransportOrderCode).GetReportData();
                    // Replaces the "productname" value, only if the mapping produced that key,
                    // with the per-item line built from the order items.
                    SetProductNameString(baseParam.FromItemInfos, baseParam.FromMst.UserCode, "productname", ht);
                    result.CommonPrints.Add(new CommonPrint
                    {
                        TemplateId = template.Id ?? 0,
                        TemplatePath = template.TemplatePath,
                        HsTemplateMapping = ht,
                        TemplateNumber = template.PrintsNumber ?? 1,
                        TemplateLong = template.TemplateLong ?? 0,
                        TemplateWidth = template.TemplateWidth ?? 0,
                        TemplateType = template.TemplateType,
                        TemplateExtendFiled = template.ExtendFiled
                    });
                }
                // The print time and user are stamped only after every template has matched, so
                // failed attempts leave them unchanged.
                Edit<TR_TransportOrderMst>(new TR_TransportOrderMst { PrintSingleDate = DateTime.Now, PrintSingleUser = userId }, a => a.TransportOrderID == order.TransportOrderID);
                result.WaybillCode = baseParam.WaybillNumber;
                result.ExpressCode = baseParam.ExpressComanyCode;
                // Orders without customs clearance data get an empty ClearanceNumber.
                result.ClearanceNumber = baseParam.CustomsClearance == null ? "" : baseParam.CustomsClearance.ClearanceNumber;
                // BoolOut is set only on this success path; early returns and exceptions leave it
                // at its default.
                result.BoolOut = true;
                Loger.Info(string.Format("打单：{0}，物流编号：{1}，用户：{2}，IP：{3}，打印类型：{4}，代理接口：{5}", inputNumber, result.WaybillCode, userId, clientIP, printType, isPelviRix));
            }
            catch (Exception ex)
            {
                // Any exception becomes the returned ErrMsg, so callers must check ErrMsg or
                // BoolOut, not catch exceptions. Database writes made before the failure stay in
                // place.
                Loger.Error("打单失败：" + inputNumber, ex);
                result.ErrMsg = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 连续号段的下一个编号：号段内容加1，校验位按S10规则(权重8,6,4,2,3,5,9,7)重算，如FT123456785TW的下一个为FT12345679xTW
        /// </summary>
        private string GetMultipartNextNumber(string expressCompanyCode, string number)
        {
            // Carriers without an entry in RegexConfig get an empty next number, not an error.
            string pattern;
            if (!MultipartPrintParam.RegexConfig.TryGetValue(expressCompanyCode, out pattern))
                return "";
            // A null start code is matched as empty text, so it fails the pattern and raises the
            // format error.
            var match = System.Text.RegularExpressions.Regex.Match(number ?? "", pattern);
            if (!match.Success)
                throw new Exception("起始编号" + number + "格式不正确！");
            return new Beyond.Business.Common.EmsTrackingNumber().GetNextTrackingNumber(number, pattern);
        }

        /// <summary>
        /// Builds a product summary such as "Name * Spec * 2," for each item, joined with no
        /// separator and ending in a comma. It uses a configured display name for the SKU when one
        /// exists and the item's ProductName otherwise.
        /// </summary>
        private void SetProductNameString(List<TR_TransportFromItem> Skus, string UserCode, string key, Hashtable ht)
        {
            // Quote characters are doubled, and duplicate SKUs are collapsed, so each SKU appears
            // once in the IN list.
            string skus = "'" + string.Join("','", Skus.Select(s => (s.ItemSKU ?? "").Replace("'", "''")).Distinct().ToArray()) + "'";
            // Only non-deleted name configs for the customer match, whether the customer code is
            // stored as UserCode or OldUserCode.
            string sql = string.Format(@"select  SkuCode, ExpressShowName from  Tr_GoodsNameConfig  where  SkuCode in  ({0}) and   DeleteUser=0 and ( UserCode='{1}' or OldUserCode='{1}') ", skus, (UserCode ?? "").Replace("'", "''"));
            List<ItemNameConfig> nameConfigs = DbHelper.GetList<ItemNameConfig>(sql);
            string proName = "";
            foreach (var item in Skus)
            {
                // Several configs for one SKU give the first display name returned; an empty
                // display name falls back to the product name.
                string showName = nameConfigs.Where(s => s.SkuCode == item.ItemSKU).Select(s => s.ExpressShowName).FirstOrDefault();
                string pName = (string.IsNullOrEmpty(showName) ? item.ProductName : showName) + " * " + item.Spec + " * " + item.ProductNum + ",";
                proName += pName;
            }
            if (ht != null)
            {
                // The key is only replaced, never added, so templates without it get no product
                // text.
                if (ht.ContainsKey(key))
                {
                    ht.Remove(key);
                    ht.Add(key, proName);
                }
            }
        }

        /// <summary>
        /// 判断是否显示重打提示
        /// </summary>
        /// <param name="baseParam">参数</param>
        /// <param name="multipartPrintParam">相关配置</param>
        /// <param name="expressCompanyCode">快递公司代码</param>
        /// <returns></returns>
        private bool IsShowSetMultipartNumber(CommonWaybillBase baseParam, List<MultipartPrintParam> multipartPrintParam, string expressCompanyCode)
        {
            //获取面单配置
            baseParam.MultipartPrintParam = multipartPrintParam.FirstOrDefault(a => a.IsEnabled == true && a.ExpressShortCode == expressCompanyCode);
            // Stores the first enabled range for the carrier on baseParam as a side effect.
            // Returns true when none exists, meaning the client must set the range first.
            return baseParam.MultipartPrintParam == null;
        }

        /// <summary>
        /// Overwrites any of the listed item-description keys that the mapping contains with one
        /// catalog text, or a fixed default when value is empty. Keys not already present are not
        /// added.
        /// </summary>
        private void setAljkCalalogName(Hashtable ht, string value)
        {
            if (string.IsNullOrEmpty(value))
                value = "国际医药";
            if (ht.ContainsKey("productname"))
            {
                ht.Remove("productname");
                ht.Add("productname", value);
            }
            if (ht.ContainsKey("OrderItem"))
            {
                ht.Remove("OrderItem");
                ht.Add("OrderItem", value);
            }
            if (ht.ContainsKey("OrderGoods"))
            {
                ht.Remove("OrderGoods");
                ht.Add("OrderGoods", value);
            }
            if (ht.ContainsKey("OrderGoods"))
            {
                ht.Remove("OrderGoods");
                ht.Add("OrderGoods", value);
            }
            if (ht.ContainsKey("DetailsInfo"))
            {
                ht.Remove("DetailsInfo");
                ht.Add("DetailsInfo", value);
            }
        }
        /// <summary>
        /// 推送物流轨迹信息
        /// </summary>
        /// <param name="orderCode">订单号</param>
        /// <param name="ExpressCompanyCode">快递code</param>
        /// <param name="shippingNumber">物流单号</param>
        /// <param name="phone">收件人电话</param>
        public void MtTrackingMQ(string orderCode, string ExpressCompanyCode, string shippingNumber, string phone)
        {
            //生成物流轨迹推送信息
            DispatchDataParams item = new DispatchDataParams()
            {
                PushType = "MtTracking",            //交互接口类型
                KeyData = orderCode,                //关键数据
                ParamsData = string.Format("{{\"orderNo\":\"{0}\",\"logisticsProviderCode\":\"{1}\",\"logisticsCode\":\"{2}\",\"recipientPhone\":\"{3}\"}}",
                orderCode, ExpressCompanyCode, shippingNumber, phone),   //参数
                PlanSendTime = DateTime.Now         //计划开始发送时间
            };

            // Queues the push through the job manager with a send time of now, instead of calling
            // the tracking endpoint directly. The doubled braces in the format string produce the
            // JSON object's literal braces.
            PushToJobManager.AddToDispatchData(item);
        }

        /// <summary>
        /// 通过物流公司ID，获取物流公司的固定编码
        /// </summary>
        /// <param name="companyID"></param>
        /// <returns></returns>
        private string GetSysLogisticsCompany(int companyID)
        {
            // An ID of zero or below, or an unknown ID, returns an empty string.
            if (companyID > 0)
            {
                Sys_LogisticsCompany sysLogistics = new Beyond.Business.SystemBase.Sys_LogisticsCompanyBLL().GetEntity(companyID);
                if (sysLogistics != null)
                {
                    return sysLogistics.ShortCode;
                }
            }
            return "";
        }
        #endregion
        #region 获取换面单信息
        public Tst_ChangeFaceSheetConfig GetChangeFaceSheetData(string inputNumber)
        {
            // Quote characters are doubled before the value is put into both lookups below.
            string safeInputNumber = (inputNumber ?? "").Replace("'", "''");
            // First looks for a non-deleted source record with StatusFlag above zero whose
            // delivery code or order code equals the input.
            string sql = @"select TransportFormMstID,OSDeliveryCode,TransportOrderCode from TR_TransportFromMst
where DeleteUser=0 and StatusFlag >0 and (OSDeliveryCode='{0}' or TransportOrderCode='{0}');";
            TR_TransportFromMst trTransportFromMst = DbHelper.Get<TR_TransportFromMst>(string.Format(sql, safeInputNumber));
            if (trTransportFromMst == null)
            {
                // Fallback: treats the input as the carrier number on the consolidated order and
                // finds the source record through the shared order code. This query does not
                // filter on the source record's own DeleteUser or StatusFlag.
                sql = @"select ttfm.TransportFormMstID,ttfm.OSDeliveryCode,ttfm.TransportOrderCode from TR_TransportFromMst ttfm inner join TR_TransportOrderMst ttom on ttom.TransportOrderCode=ttfm.TransportOrderCode and ttom.DeleteUser=0
where ttom.DomesticDeliveryCode='{0}';";
                trTransportFromMst = DbHelper.Get<TR_TransportFromMst>(string.Format(sql, safeInputNumber));
                // Returns null when the input matches neither way.
                if (trTransportFromMst == null) return null;
            }
            // Matches the record's active (Status=1) face-sheet change entry to its config on
            // product, channel and carrier code together. The result is null if no active pair
            // exists.
            string getSheetSql = @"select tcfsl.ProductCode,tcfsl.ChannelCode,tcfsl.DomesticCode,tcfsc.TemplateCode from Tst_ChangeFaceSheetList tcfsl inner join Tst_ChangeFaceSheetConfig tcfsc on tcfsl.ProductCode=tcfsc.ProductCode and tcfsl.ChannelCode=tcfsc.ChannelCode and tcfsl.DomesticCode=tcfsc.DomesticCode 
where TransportFormMstID={0} and tcfsl.DeleteUser=0 and tcfsc.DeleteUser=0 and tcfsl.Status=1;";
            Tst_ChangeFaceSheetConfig changeFaceSheetConfig =
                DbHelper.Get<Tst_ChangeFaceSheetConfig>(string.Format(getSheetSql, trTransportFromMst.TransportFormMstID));
            return changeFaceSheetConfig;
        }
        #endregion
    }
    /// <summary>
    /// Row shape for the display-name query in SetProductNameString; its property names match the
    /// selected columns.
    /// </summary>
    public class ItemNameConfig
    {
        public string SkuCode { get; set; }
        public string ExpressShowName { get; set; }
    }

    //转运系统响应Bean
    public class TRAPIResposne
    {
        public string ResponseCode { get; set; }
        public string Message{ get; set; }
        public string Data { get; set; }
    }

    public class CustomerClearanceConfig
    {
        public string ChannelCode { get; set; }
        public string NumberTableInterface { get; set; }
    }

    /// <summary>
    /// 新工具生成单号获取相关数据的新类，后续可复制哟
    /// </summary>
    public partial class GetWaybillData
    {
        /// <summary>
        /// Input order or delivery number, used by CheckInfo when the source record has no order
        /// code.
        /// </summary>
        readonly string _inputNumber;
        /// <summary>
        /// Shared state: CheckInfo reads OrderMst and FromMst from here and reports failure through
        /// its ErrorMsg and IsFinish.
        /// </summary>
        readonly CommonWaybillBase _base;
        readonly bool _isGetReprintData = false;

        public GetWaybillData(string inputNum, bool isGetReprintData)
        {
            _inputNumber = inputNum;
            _isGetReprintData = isGetReprintData;
            _base = new CommonWaybillBase();
        }

        /// <summary>
        /// 获取随机寄件人信息,如果没有则默认为官方账号
        /// </summary>
        /// <param name="country">国家</param>
        /// <param name="userCode">客户账号</param>
        /// <param name="channelCode">渠道代码</param>
        /// <returns></returns>
        public Sys_ThirdDeliverySenderInfo GetRandomSendInfoData(string country, string userCode, string channelCode)
        {
            // Selecting the top row ordered by newid() picks one random sender for the country on
            // each call.
            string sql = $@"select top 1 id,sendname,sendmobile,sendcity,sendstreetaddress,sendcountry from Random_sendInfo where sendcountry=@sendcountry order by newid();";
            DataTable dt;
            dt = DbHelper.GetDataTable(sql, new SqlParameter[] { new SqlParameter("@sendcountry", country) });

            Sys_ThirdDeliverySenderInfo s = new Sys_ThirdDeliverySenderInfo();
            if (dt.Rows.Count > 0)
            {
                s.Id = Convert.ToInt32(dt.Rows[0][0]);
                s.SenderName = dt.Rows[0][1].ToString();
                s.SenderMobile = dt.Rows[0][2].ToString();
                s.City = dt.Rows[0][3].ToString();
                s.SenderAddressInfo = dt.Rows[0][4].ToString();
                // Province is filled from the same column as City, and PostCode is fixed to "1".
                s.Province = dt.Rows[0][3].ToString();
                s.Country = country;
                s.UserCode = userCode;
                s.PostCode = "1";
            }
            else
            {
                // With no random sender for the country, falls back to the configured sender for
                // this customer and channel under a fixed carrier code.
                s = GetWaybillDataNew.GetDeliverySenderInfo(userCode, "QDYD", channelCode);
            }

            return s;
        }
        /// <summary>
        /// 获取渠道同步单物品信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetTransportFromItemInfo(string transportOrderCode, int templateId)
        {
            // The order code has its quotes doubled; the template ID is an int, so it is inserted
            // as is.
            DataSet ds = DbHelper.GetDataSet($"EXEC [dbo].[GetProductInfo] @TransportOrderCode='{(transportOrderCode ?? "").Replace("'", "''")}',@WTemplateId={templateId}");
            // Only the second result set holds the item rows; fewer than two sets gives null.
            if (ds.Tables.Count >= 2)
                return ds.Tables[1];
            return null;
        }
        /// <summary>
        /// 检查单据
        /// </summary>
        public void CheckInfo()
        {
            // Runs a set of checks in order: order present, consolidation finished, address
            // complete, no problem or return pieces, paid, and ID card uploaded. Each failure sets
            // ErrorMsg as "key|||text" and sets IsFinish false. FromMst must already be loaded,
            // since it is used without a null check.
            Hqew.DMSFrame.BLL.BaseBLL bll = new Hqew.DMSFrame.BLL.BaseBLL();

            if (_base.OrderMst == null)
            {
                _base.ErrorMsg = "PrintSPONeedsDone|||没有需要操作的订单";
                _base.IsFinish = false;
                return;
            }
            // StatusFlag 0 marks an order whose consolidation is unfinished.
            if (_base.OrderMst.StatusFlag == 0)
            {
                _base.ErrorMsg = "NoPrintSP|||合箱未完成的单不能打面单";
                _base.IsFinish = false;
                return;
            }

            //打印的时候需要验证订单的状态是否为已完成或者已上架
            var orderDtl = bll.Get<TR_TransportOrderDtl>(new WhereClip<TR_TransportOrderDtl>(a => a.TransportOrderID == _base.OrderMst.TransportOrderID));
            if (!CheckAddressInfo(orderDtl))
            {
                _base.ErrorMsg = "OrderAddressNotComplete|||收件人信息不全！";
                _base.IsFinish = false;
                return;
            }

            List<TR_TransportFromMst> fmstList = new List<TR_TransportFromMst>();
            // With an order code, all non-deleted source records under the order are checked,
            // skipping StatusFlag -3. Without one, only the record whose delivery code equals the
            // input is checked.
            if (!string.IsNullOrWhiteSpace(_base.FromMst.TransportOrderCode))
            {
                fmstList = bll.GetList<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.TransportOrderCode == _base.FromMst.TransportOrderCode
                && a.DeleteUser == 0 && a.StatusFlag != -3));
            }
            else
            {
                var fmst = bll.Get<TR_TransportFromMst>(new WhereClip<TR_TransportFromMst>(a => a.OSDeliveryCode == _inputNumber));
                if (fmst != null)
                    fmstList.Add(fmst);
            }
            StringBuilder errorMsg = new StringBuilder();
            foreach (TR_TransportFromMst item in fmstList)
            {
                // Stops at the first record marked as a problem piece (ReturnFlag -1) or return
                // (IndemnityFlag above 0), so at most one error line is collected.
                if (item.ReturnFlag == -1)
                {
                    errorMsg.AppendLine("PrintWaybillNumber|||该转单下物流编号为：|||" + item.OSDeliveryCode + "||| 的货物被标为问题件，不能进行打单操作。||| $$$" + item.OSDeliveryCode);
                    break;
                }
                else if (item.IndemnityFlag > 0)
                {
                    errorMsg.AppendLine("WayBillTheGoodsHasApp|||该转单下物流编号为：|||" + item.OSDeliveryCode + " |||的货物被标为退件单，不能进行打单操作。|||$$$" + item.OSDeliveryCode);
                    break;
                }
            }
            if (errorMsg.Length > 0)
            {
                _base.ErrorMsg = errorMsg.ToString();
                _base.IsFinish = false;
                return;
            }
            var channelEntity = new Beyond.Business.Transport.Tst_TransportChannelBLL().GetEntityByCode(_base.FromMst.ChannelCode);
            // Looks up a pay-type rear-freight rule for the warehouse, product channel and
            // channel. The casts throw if WarehouseID or ProductChannelID is null, and
            // channelEntity must exist.
            var rearfreight = new Beyond.Business.Transport.Tst_TransportChannelBLL().GetRearfreight(EnumFreightRearType.支付, (int)_base.FromMst.WarehouseID, (int)_base.FromMst.ProductChannelID, (int)channelEntity.ChannelID);

            //支付判断
            //取消对异常件订单进行支付校验
            if ((rearfreight == null) && (_base.OrderMst.PayFlag != 2))
            {
                _base.ErrorMsg = "GotNodatForReLabelLe|||该订单还没有支付，请稍后再进行操作！";
                _base.IsFinish = false;
                return;
            }

            // These two ID-card checks do not return. If both apply, the later message overwrites
            // the earlier one, and IsFinish stays false either way.
            if (channelEntity.HasUploadIDCard == true && _base.FromMst.UserCode.Trim() != "HaiTao" && _base.FromMst.UserCode.Trim() != "OTQGKNE" && string.IsNullOrEmpty(orderDtl.IDCard))
            {
                _base.ErrorMsg = "IdInformationThisOrderHas|||此单未上传身份证，不能出库，请将该单进行上架。";
                _base.IsFinish = false;
            }
            // For the two listed customer codes, the ID number and both file fields must all be
            // present, not just the number.
            if (channelEntity.HasUploadIDCard == true && (_base.FromMst.UserCode.Trim() == "HaiTao" || _base.FromMst.UserCode.Trim() == "OTQGKNE") && (string.IsNullOrEmpty(orderDtl.IDCard) || string.IsNullOrEmpty(orderDtl.IDCardFile) || string.IsNullOrEmpty(orderDtl.IDCardFileEx)))
            {
                _base.ErrorMsg = "HTCisTrSystemCustomer|||示例商城身份证数据不存在转运系统，请联系示例商城客服尽快上传身份证!";
                _base.IsFinish = false;
            }

        }

        /// <summary>
        /// Requires the detail row with province and address, plus mobile and recipient name on the
        /// order; any one missing fails the check.
        /// </summary>
        bool CheckAddressInfo(TR_TransportOrderDtl dtl)
        {
            if (dtl == null)
                return false;
            if (string.IsNullOrEmpty(dtl.Province))
                return false;
            if (string.IsNullOrEmpty(dtl.Address))
                return false;
            if (string.IsNullOrEmpty(_base.OrderMst.Mobile))
                return false;
            if (string.IsNullOrEmpty(_base.OrderMst.TrueName))
                return false;
            return true;
        }
    }

    public class WaybillTemplate
    {
        readonly string _channelCode;
        readonly string _expressCompanyCode;

        public WaybillTemplate(string channelCode, string expressCompanyCode)
        {
            _channelCode = channelCode;
            _expressCompanyCode = expressCompanyCode;
        }

        /// <summary>
        /// 渠道、快递公司下未删除的面单模板
        /// </summary>
        public List<DS_TemplateInfo> GetTemplateList()
        {
            // Returns non-deleted templates for the exact channel and carrier pair; an empty list
            // makes GetReportData stop with an error.
            return new BaseBLL().GetList<DS_TemplateInfo>(a => a.ChannelCode == _channelCode && a.ExpressCompanyCode == _expressCompanyCode && a.DeleteUser == 0);
        }
    }
}
