/*
 * Picks the carrier number-fetching configuration (TR_AgentNumberSingleConfig) for the waybill
 * held in a CommonWaybillBase, and adds helpers for several carrier integrations. GetConfig
 * narrows the cached configuration list through GetBaseWhere. It matches on user code at the
 * order's warehouse, then at warehouse 0, then on member category in the same two steps. The
 * survivors go through Filters (category and province limits), GetDefaultData (chooses one row)
 * and SetSpecialConfig (may swap the express company). ParaMsg is shared instance state: each step
 * appends its matching conditions, and the exceptions quote it, so one instance should serve one
 * waybill. The remaining members build or send carrier requests (Gy push, Pelican, Etk order) and
 * normalise order values such as country code and province name.
 */
using Beyond.Business.CommonWaybill;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.DAL;
using Hqew.DMSFrame.Entry;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using BeyondV3.Utility;
using System.Data;
using Beyond.Business.Common;
using System.Xml.Serialization;
using Beyond.Business.TransportNew;
using Quadario.LogCore;
using Beyond.Business.Member;
using Beyond.Entity;
using Beyond.Param;
using Beyond.Param.Common;
using Beyond.Common;
using Beyond.Business.SystemBase;
using Beyond.Entity.TransportNew;
using Beyond.Param.Request.Etk;
using Beyond.Param.Response.Etk;
using Beyond.Business.DeliveryCompanyInterface.Common;
using Beyond.Business.Cache;


namespace Beyond.Business.CommonWaybill
{
    /// <summary>
    /// Instances read the order through _base and write the express company back into it in
    /// GetDefaultData, so the CommonWaybillBase passed in must already hold OrderMst, OrderDtl,
    /// FromMst and FromItemInfos.
    /// </summary>
    public class GetNumberRuleNew
    {
        private CommonWaybillBase _base;
        private readonly int _userId;
        private string dmr;

        public string strDestcode
        {
            get { return dmr; }
            set { dmr = value; }
        }
        private string dms;

        public string strOrigincode
        {
            get { return dms; }
            set { dms = value; }
        }

        /// <summary>
        /// Every entry appended here starts with a comma, and the error messages call
        /// TrimStart(',') to drop the leading one. Nothing in this class clears it, so calling
        /// GetConfig or Filters again on the same instance appends the conditions a second time.
        /// </summary>
        public StringBuilder ParaMsg = new StringBuilder();

        public GetNumberRuleNew(CommonWaybillBase @base, int userId)
        {
            _base = @base;
            _userId = userId;
        }
        /// <summary>
        /// 获取KeyValueCommon中的值
        /// </summary>
        /// <param name="sKType"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static string GetKeyValueCommonString(string sKType, string sKey)
        {
            // Returns null, rather than throwing, when either argument is empty or the cache has
            // no entry, so callers must handle null.
            if (string.IsNullOrEmpty(sKType)) return null;
            if (string.IsNullOrEmpty(sKey)) return null;
            var ent = CacheManager.GetKeyValueCommon(sKType, sKey);
            if (ent == null) return null;
            return ent.Value;
        }
        /// <summary>
        /// 获取地区映射的地址
        /// </summary>
        /// <param name="consigneeCity"></param>
        /// <param name="receiveDistrict"></param>
        /// <returns></returns>
        public static string getDicAddress(string consigneeCity, string receiveDistrict)
        {
            // Without a district no combined key can be built, so the city is returned unchanged.
            if (string.IsNullOrEmpty(consigneeCity) || string.IsNullOrEmpty(receiveDistrict))
            {
                return consigneeCity;
            }
            // The mapping is stored as a JSON object of string keys to string values. A missing or
            // blank entry means no mapping, and the city is returned as is.
            var address = GetKeyValueCommonString("ExpressCompanyCode", "AddressMapping");
            if (string.IsNullOrEmpty(address) || string.IsNullOrEmpty(address.Trim()))
            {
                return consigneeCity;
            }
            Dictionary<string, string> dic = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(address);
            if (dic != null)
            {
                // The city-only key wins over the combined key. With city "A" and district "B",
                // key "A" is tried first, then "A|B", and if neither exists "A" itself comes back.
                if (dic.ContainsKey(consigneeCity))
                {
                    return dic[consigneeCity];
                }
                else
                {
                    string consigneeCityAndreceiveDistrict = string.Format("{0}|{1}", consigneeCity, receiveDistrict);
                    if (dic.ContainsKey(consigneeCityAndreceiveDistrict))
                    {
                        return dic[consigneeCityAndreceiveDistrict];
                    }
                }
            }
            return consigneeCity;
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <param name="expressCompanyCode"></param>
        /// <returns></returns>
        public CommonWaybillExpressConfig GetConfig(string expressCompanyCode = "")
        {
            try
            {
                CommonWaybillExpressConfig result = new CommonWaybillExpressConfig();
                List<TR_AgentNumberSingleConfig> dataList = CacheManager.GetAgentNumberSingleConfig(true);
                var bll = new BaseBLL();

                // Only this first GetBaseWhere call passes reqFirst 1, so the product, carrier,
                // port, country and weight conditions are written into ParaMsg once, not once per
                // fallback query.
                var baseWhere = GetBaseWhere(dataList, 1);
                List<TR_AgentNumberSingleConfig> data =
                    baseWhere.Where(x => x.WarehouseID == _base.OrderMst.WarehouseID
                        && x.UserCode == _base.FromMst.UserCode).ToList();
                if (data == null || data.Count == 0)
                {
                    var baseWhere2 = GetBaseWhere(dataList, 0);
                    // Rows with WarehouseID 0 act as the catch-all for any warehouse and are used
                    // only when no row names the order's own warehouse.
                    data = baseWhere2.Where(x => x.WarehouseID == 0 && x.UserCode == _base.FromMst.UserCode).ToList();
                }
                // The virtual address is only used for the message. Without an address name the
                // raw warehouse ID is written instead.
                var warehouseVirtualAddress = CacheManager.GetAllVirtualAddress(_base.OrderMst.WarehouseID ?? 0, true);
              
                ParaMsg.Append(string.Format(",{0}:{1},{2}:{3}", "用户编码", _base.FromMst.UserCode, "仓库", warehouseVirtualAddress == null || string.IsNullOrEmpty(warehouseVirtualAddress.AddressName) ? _base.OrderMst.WarehouseID.ToString() : warehouseVirtualAddress.AddressName));
                if (data != null && data.Count > 0)
                {
                    // Once user-code rows exist, the member-category path is never tried. If
                    // Filters removes every row, GetDefaultData throws with the collected
                    // conditions.
                    data = Filters(data);//根据供应商品类、省份ID重新过滤
                    result.Config = GetDefaultData(data);
                    SetSpecialConfig(result);
                    return result;

                }
                // The second tier matches on the member category of the sender's user code, again
                // trying the order's warehouse before warehouse 0.
                var category = new Mem_UserMstBLL().GetMemCategeoryByUserCode(_base.FromMst.UserCode);
                var category1 = category;
                var baseWhere3 = GetBaseWhere(dataList);
                data = baseWhere3.Where(x => x.WarehouseID == _base.OrderMst.WarehouseID
                                            && x.MemCategeory == category1.MemcategeoryID)
                    .ToList();
                if (data == null || data.Count == 0)
                {
                    var baseWhere4 = GetBaseWhere(dataList);
                    data = baseWhere4.Where(x =>x.WarehouseID == 0 )
                        .Where(x => x.MemCategeory == category1.MemcategeoryID).ToList();
                }
                ParaMsg.Append(String.Format(",{0}:{1}", "用户类型", category.MemcategeoryMemo));
                if (data != null && data.Count > 0)
                {
                    data = Filters(data);//根据供应商品类、省份ID重新过滤
                    result.Config = GetDefaultData(data);
                    SetSpecialConfig(result);
                    return result;
                }
                // Null means neither user-code nor category rows matched at all. An empty result
                // after filtering throws instead.
                return null;
            }
            catch (Exception ex)
            {
                // Exceptions from GetDefaultData and the filters are wrapped here too. The message
                // prefers the inner exception's text and adds the suffix, and the original is kept
                // as the inner exception.
                throw new Exception(ex.InnerException == null ? ex.Message + "--取号规则出错" : ex.InnerException.Message + "--取号规则出错", ex);
            }
        }

       
        /// <summary>
        /// Returns a deferred LINQ query, so the lambdas read _base only when the caller enumerates
        /// it. reqFirst 1 also records each applied condition in ParaMsg.
        /// </summary>
        private IEnumerable<TR_AgentNumberSingleConfig> GetBaseWhere(List<TR_AgentNumberSingleConfig> dataList, int reqFirst = 0)
        {
            // A null ISEnable counts as disabled. Only rows for the order's product channel stay.
            var baseWhere = dataList.Where(x => x.ISEnable ?? false)
                          .Where(x => x.ChannelID == _base.FromMst.ProductChannelID);

            if (reqFirst == 1)
            {
                var channelInfo = CacheManager.GetTransportChannel(_base.FromMst.ProductChannelID, true);
                ParaMsg.Append(String.Format(",{0}:{1}", "产品", channelInfo == null ? _base.FromMst.ProductChannelID.ToString() : channelInfo.ChannelName));
            }
            // The carrier filter applies only when the order already names an express company.
            // Otherwise every carrier stays, and GetDefaultData later fills the code from the
            // default row.
            if (_base.OrderMst.ExpressCompanyCode != null && _base.OrderMst.ExpressCompanyCode.Trim() != "")
            {
                baseWhere = baseWhere.Where(x => x.ExpressCompanyCode.ToUpper() == _base.OrderMst.ExpressCompanyCode.ToUpper());
                if (reqFirst == 1)
                {
                    ParaMsg.Append(String.Format(",{0}:{1}", "物流公司", _base.OrderMst.ExpressCompanyCode));
                }
            }
            // Unlike the carrier filter, the customs port (ChannelCode) filter is always applied,
            // compared case-insensitively.
            baseWhere = baseWhere.Where(x => x.ChannelCode.ToUpper() == _base.FromMst.ChannelCode.ToUpper());
            if (reqFirst == 1)
            {
                ParaMsg.Append(String.Format(",{0}:{1}", "清关口岸", _base.FromMst.ChannelCode));
            }
            if (!string.IsNullOrEmpty(_base.OrderMst.CountryOfDestination))
            {
                baseWhere = baseWhere.Where(x => x.CountryOfDestination.ToUpper() == _base.OrderDtl.CountryOfDestination.ToUpper());
                if (reqFirst == 1)
                {
                    ParaMsg.Append(String.Format(",{0}:{1}", "目的地国家", _base.OrderDtl.CountryOfDestination));
                }
            }
            if (_base.OrderMst.TotalWeight != null && _base.OrderMst.TotalWeight > 0)
            {

                // The lower bound is exclusive and the upper bound inclusive, and a null bound is
                // open. For weight 2, a row with min 2 is dropped, while a row with min 1.5 and
                // max 2 is kept.
                baseWhere = baseWhere.Where(x => (x.WeightRangeMin == null || x.WeightRangeMin < _base.OrderMst.TotalWeight));
                baseWhere = baseWhere.Where(x => (x.WeightRange == null || x.WeightRange >= _base.OrderMst.TotalWeight));
                if (reqFirst == 1)
                {
                    ParaMsg.Append(String.Format(",{0}:{1}", "重量", _base.OrderMst.TotalWeight));
                }
            }

            return baseWhere;
        }

        /// <summary>
        /// 取第一条
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public TR_AgentNumberSingleConfig GetDefaultData(List<TR_AgentNumberSingleConfig> config)
        {
            // With no rows left, this throws, and the message lists the conditions gathered in
            // ParaMsg.
            if (!config.Any()) throw new Exception("没有找到取号配置，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
            // A single row is returned even if it is not marked as default.
            if (config.Count == 1) return config.First();
            else
            {
                // With several rows, exactly one must have IsDefault 1. For example, three rows
                // with one default return that row, while two defaults or none throw.
                var defaultConfig = config.FindAll(w => w.IsDefault == 1);
                if (defaultConfig.Count() > 1) throw new Exception("默认取号配置有多条，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
                if (!defaultConfig.Any()) throw new Exception("多条取号配置中没有默认配置，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
                if (_base.OrderMst.ExpressCompanyCode == null || _base.OrderMst.ExpressCompanyCode.Trim() == "")
                {
                    // Side effect: an order without an express company takes the default row's
                    // code, which later steps then read from OrderMst.
                    _base.OrderMst.ExpressCompanyCode = defaultConfig.First().ExpressCompanyCode;
                }
                return defaultConfig.First();
            }
        }

        #region 盖亚API接口相关

        /// <summary>
        /// 同步订单信息到盖亚
        /// </summary>
        /// <param name="TransportOrderCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public RuesltParam RPushOrdersToGy(string TransportOrderCode,int userId)
        {
            RuesltParam result = new RuesltParam();
            try
            {
              
                // Looks up the product channel's codes for the order. Single quotes in the order
                // code are doubled before it is formatted into the SQL string literal.
                string strsql = @"select ttc.ChannelCode,ttc.ProductCode from TR_TransportFromMst ttfm left join Tst_TransportChannel ttc on ttfm.ProductChannelID =ttc.ChannelID and ttc.DeleteUser=0
where TransportOrderCode ='{0}' and ttfm.DeleteUser =0 and ttfm.StatusFlag >=0; ";
                var channelEnt = Beyond.Business.Dapper.DbHelper.Get<Tst_TransportChannel>(string.Format(strsql, (TransportOrderCode ?? "").Replace("'", "''")));
                if (channelEnt != null)
                {
                    var keyValueEnt = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("strProductCode", "GyPushConfig");
                    // The product list is comma-separated. This fallback list applies when the
                    // GyPushConfig/strProductCode entry is missing or empty.
                    string configProductCode = "GYEWTP-CP";
                    if (keyValueEnt != null && !string.IsNullOrEmpty(keyValueEnt.Value))
                    {
                        configProductCode = keyValueEnt.Value;
                    }
                    // The order qualifies when either its ChannelCode or its ProductCode,
                    // upper-cased, equals one of the split entries exactly as written.
                    if (configProductCode.Split(',').Contains(channelEnt.ChannelCode.ToUpper())
                        || configProductCode.Split(',').Contains(channelEnt.ProductCode.ToUpper()))
                    {
                        List<string> list = new List<string>();
                        list.Add(TransportOrderCode);
                        var entity = new Gy_PushOrder()
                        {
                            userId = userId,
                            transportOrderCodes = list
                        };
                        keyValueEnt = new Sys_KeyValueCommonBLL().GetEntityByKeyAndKType("PushUrl", "GyPushConfig");
                        if (keyValueEnt != null && !string.IsNullOrEmpty(keyValueEnt.Value))
                        {
                            var dataStr = Newtonsoft.Json.JsonConvert.SerializeObject(entity);
                            // The path is appended directly to the configured base URL, so the
                            // configured value must end with a slash.
                            var url = keyValueEnt.Value + "gy/business/pushGyYssandanInfo";
                            // The same GUID appears in the request log and the response log, so
                            // the two entries can be paired.
                            var GUID = Guid.NewGuid().ToString().Replace("-", "");
                            LogMonitor.InsertTrackLog(new TrackLogInfo()
                            {
                                OrderNo = TransportOrderCode,
                                Method = "GetReportData",
                                Context = $"推送盖亚订单信息，GUID:{GUID},URL：{url}，求参：{dataStr}",
                                Suffix = "TimeConsumePrint",
                                IsNew = true
                            });
                            var retult = new HttpHelperAgent5().HttpsPostJsonResult(url, dataStr);
                            LogMonitor.InsertTrackLog(new TrackLogInfo()
                            {
                                OrderNo = TransportOrderCode,
                                Method = "GetReportData",
                                Context = $"推送盖亚订单信息，GUID:{GUID},返参：{retult}",
                                Suffix = "TimeConsumePrint",
                                IsNew = true
                            });
                            // Success only means the POST returned. The response body is logged
                            // but not inspected.
                            result.BoolOut = true;
                        }
                        else
                        {
                            result.BoolOut = false;
                            result.ErrMsg = "推送盖亚订单信息失败，未找到对应的配置信息，请检查KType：GyPushConfig，Key：PushUrl!";
                        }
                    }
                    else
                    {
                        result.BoolOut = false;
                        result.ErrMsg = "推送盖亚订单信息失败，非盖亚订单!";
                    }
                }
                else
                {
                    result.BoolOut = false;
                    result.ErrMsg = "推送盖亚订单信息失败，非盖亚订单!";
                }
            }
            catch(Exception ex)
            {
                result.BoolOut = false;
                // Any exception, including database or HTTP errors, becomes a failed result
                // instead of propagating.
                result.ErrMsg = "推送盖亚订单信息异常：" + ex.ToString();
            }
            return result;
        }
        #endregion

        #region 宅配通接口

        public string GetPelicanInfo(PelicanRequest req, Sys_ThirdDeliveryInterfaceConfig apiConfig)
        {
            if (req == null)
            {
                throw new Exception("请求宅配通接口参数[req]为空。");
            }
            if (apiConfig == null)
            {
                throw new Exception("请求宅配通接口参数[apiConfig]为空。");
            }
            // The caller's request object is changed in place, before the URL check, so the
            // channel code is set even when the call then throws.
            req.ChannelCode = "ZPT";
            if (string.IsNullOrEmpty(apiConfig.GetDeliveryCodeUrl))
            {
                throw new Exception("请求宅配通接口地址[GetDeliveryCodeUrl]有误。");
            }
            string requestUrl = apiConfig.GetDeliveryCodeUrl;
            var result = new Beyond.Common.HttpHelper
            {
                url = requestUrl,
                MessageData = JsonHelper.ObjectToJSON(req),
                m_type = Beyond.Common.HttpHelper.TransferType.url
            }.TransData();

            // The raw response text is returned unparsed.
            return result;
        }
        #endregion

        /// <summary>
        /// 云际字符识别
        /// </summary>
        /// <param name="YunGetInfo_response_pdf_info"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetValue(string YunGetInfo_response_pdf_info, string key)
        {
            // Takes the text from the first '{' to the last '}', removes every brace inside and
            // wraps it in one pair, then parses it as a flat dictionary. Empty input or a missing
            // key yields an empty string.
            string YDPrintPara = "";
            if (YunGetInfo_response_pdf_info.Length > 0)
            {
                int intindex = YunGetInfo_response_pdf_info.IndexOf("{");
                int lastindex = YunGetInfo_response_pdf_info.LastIndexOf("}");
                int lastgettstr = (lastindex - intindex) + 1;
                var jsonStr = YunGetInfo_response_pdf_info.Substring(intindex, lastgettstr);
                jsonStr = "{" + jsonStr.Replace("{", "").Replace("}", "") + "}";
                Dictionary<String, Object> dataObj = JsonHelper.JSONToObject<Dictionary<String, Object>>(jsonStr);
                if (dataObj.ContainsKey(key))
                    YDPrintPara = dataObj[key].ToString();
            }
            return YDPrintPara;
        }

        //获取韵达自定义渠道代码
        //韵达换物流公司时要校验变更后的物流公司的自定义渠道代码，是否为空。
        private string getYDcustomerChannelCode(string expressCompanyCode)
        {
            // Four express company codes map to fixed channel codes, matched case-insensitively.
            // An empty code or any other code throws.
            if (string.IsNullOrEmpty(expressCompanyCode)) throw new Exception("韵达换号时获取自定义渠道代码为空,expressCompanyCode为空");
            switch (expressCompanyCode.ToUpper())
            {
                case "YUNDAEX":
                    return "DC159";
                case "YUNDAGJ":
                    return "DE96";
                case "QDYD":
                    return "DE77";
                case "YDGJ":
                    return "DA19";
                default:
                    throw new Exception("韵达换号时获取自定义渠道代码为空,expressCompanyCode为:" + expressCompanyCode);
            }
        }
        #region 纳纳接口

        #region 构建当前获取运单号所需要的订单参数
        /// <summary>
        /// 构建当前获取运单号所需要的订单参数
        /// </summary>
        /// <returns></returns>
        private EtkAddOrUpdateOrderRequest BuildEtkOrder()
        {
            List<EtkCustomsItem> customsItemList = new List<EtkCustomsItem>();
            List<EtkOrderItem> orderItemList = new List<EtkOrderItem>();

            string currency = string.Empty;
            // Average weight per item line, used for items without a positive weight. A total of
            // 3.00 across 2 lines gives 1.50, written as "1.50".
            decimal? avergeWeight = _base.OrderMst.TotalWeight / _base.FromItemInfos.Count;//平均重
            foreach (var item in _base.FromItemInfos)
            {
                //这边获取一个交易币种关系
                if (currency == string.Empty) currency = item.CurrencyEnum.ToString();

                EtkCustomsItem customsItem = new EtkCustomsItem()
                {
                    Quantity = item.ProductNum.ToString(),
                    DescriptionEn = item.ProductEName,
                    DescriptionCn = item.ProductName,
                    Weight = (item.ProductWeight == null || item.ProductWeight <= 0) ? avergeWeight.Value.ToString("0.00") : item.ProductWeight.ToString(),
                    Value = item.ProductUnitPrice.ToString()
                };
                customsItemList.Add(customsItem);

                EtkOrderItem orderItem = new EtkOrderItem
                {
                    Title = item.ProductName,
                    Sku = item.ProductCatalogID.ToString(),
                    Quantity = item.ProductNum.ToString()
                };
                orderItemList.Add(orderItem);
            }

            EtkOrderCustoms orderCustoms = new EtkOrderCustoms()
            {
                Currency = currency,
                CustomsType = "G",//报关类型 G-企业发货、S-个人物品、N-快件包裹
                CustomsItemList = customsItemList
            };

            List<EtkOrder> orderList = new List<EtkOrder>();
            // ReferenceId ties the Etk order to the transport form. State and CountryCode pass
            // through FormatMunicipality and GetCountryCode to fit the Etk format.
            EtkOrder order = new EtkOrder
            {
                ReferenceId = _base.FromMst.TransportFormMstID.ToString(),
                ShipwayCode = "EEXPRESS",
                ReceiverName = _base.OrderMst.TrueName,
                AddressLine1 = _base.OrderDtl.Address,
                AddressLine2 = "",
                City = _base.OrderDtl.City,
                State = FormatMunicipality(_base.OrderDtl.Province),
                CountryCode = GetCountryCode(),
                PhoneNumber = _base.OrderMst.Mobile,
                PostCode = _base.OrderDtl.PostCode,
                Email = _base.OrderDtl.Email,
                Remark = "",
                Weight = _base.OrderMst.TotalWeight.ToString(),
                OrderItemList = orderItemList,
                OrderCustoms = orderCustoms
            };
            orderList.Add(order);
            return new EtkAddOrUpdateOrderRequest()
            {
                ApiToken = _base.DeliveryConfig.Token,
                OrderList = orderList
            };
        }
        #endregion

        /// <summary>
        /// 由于省份格式不一致，需要格式化，转换为对应格式【纳纳目前所有渠道一致，如后续不一致则需要转换，已确认】
        /// </summary>
        /// <param name="municipality"></param>
        /// <returns></returns>
        private string FormatMunicipality(string municipality)
        {
            // Only these four exact short names gain the suffix. Every other value, including
            // names that already end in 市, is returned unchanged.
            switch (municipality)
            {
                case "北京":
                    return "北京市";
                case "天津":
                    return "天津市";
                case "上海":
                    return "上海市";
                case "重庆":
                    return "重庆市";
                default:
                    return municipality;
            }
        }

        /// <summary>
        /// 返回两位国家代码
        /// </summary>
        /// <returns></returns>
        public string GetCountryCode()
        {
            // A null destination counts as empty. Trim runs before the empty check, so a
            // value of only spaces also becomes "CN".
            string country = (_base.OrderDtl.CountryOfDestination ?? string.Empty).Trim(); ;//目的地国家

            if (string.IsNullOrEmpty(country)) return "CN";

            // "China" in any case maps to "CN". Any other value is returned trimmed but with its
            // case and length unchanged, so "us" stays "us".
            return country.ToUpper() == "CHINA" ? "CN" : country;
        }

        #endregion

        /// <summary>
        /// 通关改进,根据指定品类、省份重新过滤取号配置
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        public List<TR_AgentNumberSingleConfig> Filters(List<TR_AgentNumberSingleConfig> configs)
        {
            // A row survives only if it passes both the category and the province limits. Each
            // check reads the cache and appends to ParaMsg once per row.
            return configs.Where(trAgentNumberSingleConfig => FilterCategorys(trAgentNumberSingleConfig.ID) && FilterProvinces(trAgentNumberSingleConfig.ID)).ToList();
        }

        /// <summary>
        /// 判断该规则是否是指定品类之内
        /// </summary>
        /// <param name="configId">取号配置ID</param>
        /// <returns>true：包含 false：不包含</returns>
        public bool FilterCategorys(int? configId)
        {
            // A configuration with no category limit rows accepts every order.
            var channelCategoryLimitList = CacheManager.GetChannelCategoryLimit(true).Where(x => x.ConfigId == configId).ToList();
            if (channelCategoryLimitList == null || channelCategoryLimitList.Count <= 0) return true;

            //当前订单所有商品的品类
            var trTransportFromItemCatalogs = _base.FromItemInfos.Select(s => s.ProductCatalogID).ToList();

            var ordeProductCategorys = trTransportFromItemCatalogs.Aggregate("", (current, cateId) => current + "/" + (cateId.HasValue ? cateId.ToString() : ""));
            ParaMsg.Append(string.Format(",{0}:{1}", "商品明细品类Id", ordeProductCategorys.TrimStart('/')));

            // If any limit row has IsInclude true, the whole set is treated as an include list.
            // Otherwise it is an exclude list.
            if (channelCategoryLimitList.Any(a => a.IsInclude ?? false))
            {
                //如果指定产品线的品类限制，包含订单的商品品类，则该品类符合，如1在[1,2]，其中[1,2]是该产品线指定的规则品类，1为订单商品品类
            
                return !trTransportFromItemCatalogs.Except(channelCategoryLimitList.Select(s => s.CategoryId).ToList()).Any();
            }
            else
            {
                //如果指定产品线的品类限制，不包含订单的商品品类，则该品类符合，如3不在[1,2]，其中[1,2]是该产品线指定的规则品类，3为订单商品品类
                return !trTransportFromItemCatalogs.Intersect(channelCategoryLimitList.Select(s => s.CategoryId).ToList()).Any();
            }
        }


        /// <summary>
        /// 判断该规则是否是指定省份之内
        /// </summary>
        /// <param name="configId">取号配置ID</param>
        /// <returns>true：包含 false：不包含</returns>
        public bool FilterProvinces(int? configId)
        {
            // As with categories, no province limit rows means the configuration accepts the
            // order.
            var channelProvinceLimitList = CacheManager.GetChannelProvinceLimit(true).Where(x => x.ConfigId == configId).ToList();
            if (channelProvinceLimitList == null || channelProvinceLimitList.Count <= 0) return true;

            // The destination country ID comes from OrderAttr when it is present, otherwise from
            // an English-name lookup that throws if the country is unknown.
            int? countryId = _base.OrderAttr == null ? GetCountryId(_base.OrderDtl.CountryOfDestination) : _base.OrderAttr.DestinationCountryId;
            // The province matches the first dictionary entry whose AreaNameStr contains the
            // order's province text. This check runs, and can throw, only for configurations that
            // have province limits.
            var province = CacheManager.GetEmsTwDictionary(true).Where(x => x.AreaNameStr.Contains(_base.OrderDtl.Province)).FirstOrDefault();
            if (province == null || !province.AreaId.HasValue || province.AreaId <= 0)
            {
                throw new Exception("未查询到对应省份ID！省份值为：" + _base.OrderDtl.Province);
            }
            ParaMsg.Append(string.Format(",{0}:{1}", "省份ID", province.AreaId));

            if (channelProvinceLimitList.Any(a => a.IsInclude ?? false))
            {
                // Include mode needs a row with the same country and province. Exclude mode
                // rejects the order when such a row exists.
                return channelProvinceLimitList.Any(w => w.CountryId == countryId && w.ProvinceId == province.AreaId);
            }
            else
            {
                return !channelProvinceLimitList.Any(w => w.CountryId == countryId && w.ProvinceId == province.AreaId);
            }
        }

        /// <summary>
        /// 根据国家名称获取国家ID
        /// </summary>
        /// <param name="countryName">国家名称</param>
        /// <returns>国家ID</returns>
        private int GetCountryId(string countryName)
        {
            // Throws when no area matches the English name. An area with a null ID returns 0.
            Sys_Area area = new Sys_AreaBLL().GetAreaInfoByEnglishName(countryName);
            if (area == null)
            {
                throw new Exception("未查询到国家！国家为：" + countryName);
            }
            return area.AreaID ?? 0;
        }

        /// <summary>
        /// 特殊地区由其他指定的快递公司取号（如顺丰【西藏、新疆、内蒙、港澳台】走EMS取号）
        /// </summary>
        /// <param name="expressConfig"></param>
        /// <returns></returns>
        private void SetSpecialConfig(CommonWaybillExpressConfig expressConfig)
        {
            TR_AgentNumberSingleConfig config = expressConfig.Config;
            var limit = new LogisticsCompanyLimit(config.ExpressCompanyCode);
            // LogisticsCompanyLimit chooses the carrier from province, city, district and weight.
            // A missing weight is passed as 0.
            string newExpressCode = limit.FilterExpress(_base.OrderDtl.Province, _base.OrderDtl.City, _base.OrderDtl.District, _base.OrderMst.TotalWeight.HasValue ? (double)_base.OrderMst.TotalWeight.Value : 0);
            // When the carrier changes, the before and after codes and the limit's explanation are
            // recorded, and the chosen config object is rewritten in place with the new carrier's
            // interface settings.
            if (newExpressCode != config.ExpressCompanyCode)
            {
                expressConfig.IsChange = true;
                expressConfig.BeforeExpressCode = config.ExpressCompanyCode;
                expressConfig.AfterExpressCode = newExpressCode;
                expressConfig.ChangeConfigDetailMsg = limit.ChangeConfigBuilder.ToString();

                var expressInfo = GetInfo(newExpressCode);
                if (expressInfo == null)
                {
                    // The replacement carrier must have an ExpressGetNumberInfo entry, otherwise
                    // the configuration switch is aborted with this error.
                    throw new Exception("缺少配置Sys_KeyValueCommon：ExpressGetNumberInfo：" + newExpressCode + "：根据快递公司CODE获取是否走接口，接口类型等信息");
                }
                config.ISNoOrIntertface = expressInfo.IsInterface ? "1" : "0";
                config.NumberTableInterface = expressInfo.TypeName;
                config.ExpressCompanyCode = expressInfo.ExpressCode;
            }
        }


        #region 取号配置获取方式


        public ExpressGetNumberInfo GetInfo(string expressCode)
        {
            if (string.IsNullOrEmpty(expressCode)) return null;
            // The code is trimmed before the cache lookup, and the trimmed form is stored in
            // ExpressCode. An empty code or a missing entry returns null.
            expressCode = expressCode.Trim();
            var data = CacheManager.GetKeyValueCommon("ExpressGetNumberInfo", expressCode);
            if (data == null) return null;
            return new ExpressGetNumberInfo()
            {
                ExpressCode = expressCode,
                IsInterface = data.Value.Trim() == "1",
                TypeName = data.Value1
            };
        }
        #endregion
        #region JP商品名称处理
        private string JpPostProductNameChange(string productName)
        {
            if (string.IsNullOrEmpty(productName)) return productName;
            // Case-insensitive whole-word replacements append a tag. The replacement text has
            // fixed casing, so "body lotion" becomes "body LOTION[Not restricted]", and "Essence
            // oil" is renamed to "serum" as well.
            string result = System.Text.RegularExpressions.Regex.Replace(productName, @"(?is)(\bLOTION\b)", @"LOTION[Not restricted]");
            result = System.Text.RegularExpressions.Regex.Replace(result, @"(?is)(\bEssence oil\b)", @"serum[Not restricted]");
            result = System.Text.RegularExpressions.Regex.Replace(result, @"(?is)(\bliquid foundation\b)", @"liquid foundation[Not restricted]");
            return result;
        }
        #endregion

        /// <summary>
        /// The logger is keyed by the declaring type, obtained through reflection when the static
        /// field is initialised.
        /// </summary>
        public static TrLog Loger = new TrLog(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
