/*
 * Chooses and adjusts the waybill number-taking configuration for an order held in a shared
 * CommonWaybillBase, and builds or sends courier requests from that order. A GetNumberRule is
 * built from the base and a user id. Filters narrows the candidate configs by category and
 * province through GetNumberRuleNew instances that write their filter notes into the shared
 * ParaMsg. GetDefaultData then picks one config and quotes ParaMsg in each of its errors.
 * SetSpecialConfig may swap the chosen courier code by address and weight, and the classes at the
 * end are plain data shapes for an order payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Beyond.Business.Dapper;
using Beyond.Param;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Quadario.LogCore;
using System.Reflection;
using Beyond.Param.Request.Etk;
using Beyond.Common;
using Beyond.Connect;
using Beyond.Business.CommonWaybill;
using Beyond.Business.Common;
using Beyond.Business.DeliveryCompanyInterface.Common;
using Beyond.Param.Common;
using Beyond.Business.SystemBase;
using Beyond.Entity.DBEntity.TransportNew;

namespace Beyond.Business.CommonWaybill
{
    public partial class GetNumberRule
    {
        /// <summary>
        /// 获取日志
        /// </summary>
        public static TrLog Loger = new TrLog(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Order context that the builders here read from; GetDefaultData also writes the chosen
        /// courier code back into its order header.
        /// </summary>
        private CommonWaybillBase _base;

        /// <summary>
        /// 符合取号条件的配置
        /// </summary>
        public StringBuilder ParaMsg = new StringBuilder();

        /// <summary>
        /// 用户id
        /// </summary>
        private readonly int _userId;

        public string strDestcode { get; set; }

        public string strOrigincode { get; set; }

        public GetNumberRule(CommonWaybillBase @base, int userId)
        {
            this._base = @base;
            _userId = userId;
        }

        /// <summary>
        /// 品类、省份过滤及取号信息按新版规则(GetNumberRuleNew)判断，过滤说明写入本规则的ParaMsg
        /// </summary>
        private GetNumberRuleNew Rule
        {
            // A new instance is built on every access, so each check in Filters runs on a fresh
            // GetNumberRuleNew, but all of them append to this object's ParaMsg.
            get { return new GetNumberRuleNew(_base, _userId) { ParaMsg = ParaMsg }; }
        }

        #region 公共方法

        /// <summary>
        ///  获取配置信息
        /// </summary>
        /// <param name="sKType">key1</param>
        /// <param name="sKey">key1</param>
        /// <returns></returns>
        public static string GetKeyValueCommonString(string sKType, string sKey)
        {
            // A null or empty type or key returns null without touching the database.
            if (String.IsNullOrEmpty(sKType))
                return null;
            if (String.IsNullOrEmpty(sKey))
                return null;

            // Single quotes are stripped before the values are bound as parameters, so a key such
            // as a'b is looked up as ab.
            sKType = sKType.Replace("'", "");
            sKey = sKey.Replace("'", "");

            // Reads with NOLOCK and ignores rows whose DeleteUser is not 0; only the Value column
            // is returned.
            string strSql = @"SELECT [Value] FROM dbo.Sys_KeyValueCommon WITH(NOLOCK) WHERE KType=@KType AND [Key]=@Key AND DeleteUser=0";

            var strResult = DbHelper.Get<string>(strSql, new { KType = sKType, Key = sKey });

            return strResult;
        }

        /// <summary>
        /// 获取地区字典
        /// </summary>
        /// <param name="consigneeCity">城市</param>
        /// <param name="receiveDistrict">区名</param>
        /// <returns></returns>
        public static string getDicAddress(string consigneeCity, string receiveDistrict)
        {
            // Without both a city and a district there is nothing to map, so the city comes back
            // unchanged, even when it is itself null or empty.
            if (string.IsNullOrEmpty(consigneeCity) || string.IsNullOrEmpty(receiveDistrict))
            {
                return consigneeCity;
            }

            // The mapping is a JSON object of string to string kept under KType ExpressCompanyCode
            // and Key AddressMapping; a blank setting leaves the city as it is.
            string strDicAddress = GetKeyValueCommonString("ExpressCompanyCode", "AddressMapping");
            if (string.IsNullOrEmpty(strDicAddress) || string.IsNullOrEmpty(strDicAddress.Trim()))
            {
                return consigneeCity;
            }

            Dictionary<string, string> dic = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(strDicAddress);

            if (dic != null)
            {
                // A plain city key takes precedence over the city|district key: with entries for
                // both A and A|B, the call (A, B) returns the value stored for A.
                if (dic.ContainsKey(consigneeCity))
                {
                    return dic[consigneeCity];
                }

                string key = $"{consigneeCity}|{receiveDistrict}";
                if (dic.ContainsKey(key))
                {
                    return dic[key];
                }
            }

            // No matching entry, or a JSON value that deserializes to null, falls back to the
            // original city.
            return consigneeCity;
        }


        #endregion

        #region 自身方法
        /// <summary>
        /// 取出符合条件取号默认配置
        /// </summary>
        /// <param name="config">符合条件的取号配置</param>
        /// <returns></returns>
        public TR_AgentNumberSingleConfig GetDefaultData(List<TR_AgentNumberSingleConfig> config)
        {
            #region 验证取号配置
            // With no candidates left after filtering, the error lists the conditions gathered in
            // ParaMsg.
            if (!config.Any())
            {
                throw new Exception("没有找到取号配置，请联系管理员！取号条件如下：\n\r(" +
                                    ParaMsg.ToString().TrimStart(',') + ")");
            }

            // A single candidate is returned without checking IsDefault and without filling in the
            // order's courier code.
            if (config.Count == 1) return config.First();
            // With several candidates exactly one must have IsDefault set to 1; none or more than
            // one is an error.
            var result = config.FindAll(w => w.IsDefault == 1);
            if (result.Count() > 1)
            {
                throw new Exception("默认取号配置有多条，请联系管理员！取号条件如下：\n\r(" +
                                    ParaMsg.ToString().TrimStart(',') + ")");
            }
            if (!result.Any())
            {
                throw new Exception("多条取号配置中没有默认配置，请联系管理员！取号条件如下：\n\r(" +
                                    ParaMsg.ToString().TrimStart(',') + ")");
            }

            // The courier code is copied only when the order has none (null or whitespace), so an
            // existing code is kept even if it differs from the default config's.
            if (_base.OrderMst.ExpressCompanyCode == null || _base.OrderMst.ExpressCompanyCode.Trim() == "")
            {
                _base.OrderMst.ExpressCompanyCode = result.First().ExpressCompanyCode;
            }

            return result.First();
            #endregion
        }

        /// <summary>
        /// 宅配通取号
        /// </summary>
        /// <param name="req">请求参数</param>
        /// <param name="apiConfig">宅配通配置</param>
        /// <returns></returns>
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

            if (apiConfig == null)
            {
                throw new Exception(string.Format("[宅配通取号]取号走接口时没有查询到InterfaceCode为{0}的第三方物流派送服务商接口配置",
                    "Pelican"));
            }

            // ChannelCode is overwritten on the caller's request object before it is serialized.
            req.ChannelCode = "ZPT";

            if (string.IsNullOrEmpty(apiConfig.GetDeliveryCodeUrl))
            {
                throw new Exception("请求宅配通接口地址[GetDeliveryCodeUrl]有误。");
            }

            var url = apiConfig.GetDeliveryCodeUrl;

            // The request is posted as JSON to the configured URL, and the raw response text is
            // returned without parsing.
            var strData = new HttpHelper()
            {
                url = url,
                MessageData = JsonHelper.ObjectToJSON(req),
                m_type = HttpHelper.TransferType.POST
            }.TransData();
            return strData;
        }        
        #endregion

        /// <summary>
        /// 从韵达返回信息中取值
        /// </summary>
        private string GetValue(string YunGetInfo_response_pdf_info, string key)
        {
            // An empty input or a key that is absent yields an empty string.
            string returnStr = "";

            if (YunGetInfo_response_pdf_info.Length > 0)
            {
                // Takes the span from the first { to the last } and removes every brace inside it,
                // flattening nested objects into one level; for example x{"a":1,{"b":2}} becomes
                // {"a":1,"b":2}.
                int indexOf = YunGetInfo_response_pdf_info.IndexOf("{");
                int lastIndexOf = YunGetInfo_response_pdf_info.LastIndexOf("}");

                int leng = lastIndexOf - indexOf + 1;
                
                var strKey = YunGetInfo_response_pdf_info.Substring(indexOf, leng);

                strKey = "{" + strKey.Replace("{", "").Replace("}", "") + "}";

                Dictionary<string, object> fields = JsonHelper.JSONToObject<Dictionary<string, object>>(strKey);

                // Values are returned through ToString, so a number comes back as its text.
                if (fields.ContainsKey(key))
                    returnStr = fields[key].ToString();
            }

            return returnStr;
        }




        /// <summary>
        /// 获取韵达渠道代码
        /// </summary>
        /// <param name="expressCompanyCode"></param>
        /// <returns></returns>
        private string getYDcustomerChannelCode(string expressCompanyCode)
        {
            // An empty code throws immediately rather than falling through to the switch.
            if (string.IsNullOrEmpty(expressCompanyCode))
                throw new Exception("韵达换号时获取自定义渠道代码为空,expressCompanyCode为空");

            // Matching is case-insensitive through ToUpper; any code not listed throws instead of
            // returning a default.
            switch (expressCompanyCode.ToUpper())
            {
                case "YUNDAEX":
                    return "DC159";//韵达国际
                case "YUNDAGJ"://韵达国内国际（韵达GJ）
                    return "DE96";
                case "QDYD"://韵达国内国际（青岛韵达）
                    return "DE77";
                case "YDGJ":
                    return "DA19";
                default:
                    throw new Exception("韵达换号时获取自定义渠道代码为空,expressCompanyCode为:" + expressCompanyCode);
            }

        }

        /// <summary>
        /// Builds a one-order add-or-update request from the shared base, with one customs line and
        /// one order line per source item, and authenticates with the delivery config's token.
        /// </summary>
        private EtkAddOrUpdateOrderRequest BuildEtkOrder()
        {
            List<EtkCustomsItem> itemList = new List<EtkCustomsItem>();
            List<EtkOrderItem> itemList1 = new List<EtkOrderItem>();
            // The whole customs declaration uses the currency of the first item.
            string customsCurrenty = string.Empty;
            // Fallback weight spreads the order total evenly: a total of 3 over 2 items gives 1.50
            // for any item that has no positive weight of its own.
            decimal? dtlPartWeight = _base.OrderMst.TotalWeight / _base.FromItemInfos.Count;
            foreach (var customs in _base.FromItemInfos)
            {
                if (customsCurrenty == string.Empty)
                    customsCurrenty = customs.CurrencyEnum.ToString();

                EtkCustomsItem etkCustomsItem = new EtkCustomsItem
                {
                    Quantity = customs.ProductNum.ToString(),
                    DescriptionEn = customs.ProductEName,
                    DescriptionCn = customs.ProductName,
                    Weight = (customs.ProductWeight != null && customs.ProductWeight > 0) ? customs.ProductWeight.ToString() : dtlPartWeight.Value.ToString("0.00"),
                    Value = customs.ProductUnitPrice.ToString()
                };

                itemList.Add(etkCustomsItem);

                EtkOrderItem etkOrderItms = new EtkOrderItem()
                {
                    Title = customs.ProductName,
                    Sku = customs.ProductCatalogID.ToString(),
                    Quantity = customs.ProductNum.ToString()
                };

                itemList1.Add(etkOrderItms);
            }

            EtkOrderCustoms order_customs = new EtkOrderCustoms()
            {
                Currency = customsCurrenty,
                CustomsType = "G",
                CustomsItemList = itemList
            };
            List<EtkOrder> orderList = new List<EtkOrder>();

            var etkOrder = new EtkOrder();
            // The transport form id serves as the reference that links this request to the form.
            etkOrder.ReferenceId = _base.FromMst.TransportFormMstID.ToString();

            etkOrder.ShipwayCode = "EEXPRESS";
            etkOrder.ReceiverName = _base.OrderMst.TrueName;
            etkOrder.AddressLine1 = _base.OrderDtl.Address;
            etkOrder.AddressLine2 = "";
            etkOrder.City = _base.OrderDtl.City;
            // Bare municipality names get the 市 suffix; other provinces pass through unchanged.
            etkOrder.State = FormatMunicipality(_base.OrderDtl.Province);
            etkOrder.CountryCode = GetCountryCode();
            etkOrder.PhoneNumber = _base.OrderMst.Mobile;
            etkOrder.PostCode = _base.OrderDtl.PostCode;
            etkOrder.Email = _base.OrderDtl.Email;
            etkOrder.Weight = _base.OrderMst.TotalWeight.ToString();
            etkOrder.Remark = "";
            etkOrder.OrderItemList = itemList1;
            etkOrder.OrderCustoms = order_customs;

            orderList.Add(etkOrder);
            var request = new EtkAddOrUpdateOrderRequest()
            {
                ApiToken = _base.DeliveryConfig.Token,
                OrderList = orderList
            };
            return request;
        }

        private string FormatMunicipality(string municipality)
        {
            // Only these four bare names are expanded; anything else, including a name that
            // already ends in 市, is returned as given.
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

        public string GetCountryCode()
        {
            // A null or blank destination, and CHINA in any letter case, both map to CN; any other
            // value is returned trimmed but otherwise as given.
            string country = (_base.OrderDtl.CountryOfDestination ?? string.Empty).Trim();
            if (string.IsNullOrEmpty(country))
            {
                return "CN";
            }
            else
            {
                if (country.ToUpper() == "CHINA")
                {
                    return "CN";
                }
                else
                {
                    return country;
                }
            }
        }

        /// <summary>
        /// 按品类和省份过滤取号配置
        /// </summary>
        /// <param name="configs"></param>
        /// <returns></returns>
        public List<TR_AgentNumberSingleConfig> Filters(List<TR_AgentNumberSingleConfig> configs)
        {
            // A config is kept only if both the category check and the province check pass for its
            // ID; && skips the province check once the category check fails.
            return configs.Where(trAgentNumberSingleConfig => Rule.FilterCategorys(trAgentNumberSingleConfig.ID) && Rule.FilterProvinces(trAgentNumberSingleConfig.ID)).ToList();
        }

        /// <summary>
        /// 获取国家ID
        /// </summary>
        /// <param name="countryName"></param>
        /// <returns></returns>
        private int GetCountryId(string countryName)
        {
            var bll = new Beyond.Business.SystemBase.Sys_AreaBLL();

            Sys_Area area = bll.GetAreaInfoByEnglishName(countryName);

            // An unknown country throws, while a found area whose AreaID is null yields 0.
            if (area == null)
            {
                throw new Exception("未查询到国家！国家为：" + countryName);
            }
            return area.AreaID ?? 0;
        }

        /// <summary>
        /// 设置特殊配置
        /// </summary>
        /// <param name="expressConfig"></param>
        private void SetSpecialConfig(CommonWaybillExpressConfig expressConfig)
        {
            var _configMst = expressConfig.Config;
            // LogisticsCompanyLimit decides which courier code should serve the order, based on
            // province, city, district and total weight, with a null weight treated as 0.
            var _logisticsCompanyLimit = new LogisticsCompanyLimit(_configMst.ExpressCompanyCode);

            var _expressCode = _logisticsCompanyLimit.FilterExpress(_base.OrderDtl.Province, _base.OrderDtl.City, _base.OrderDtl.District, _base.OrderMst.TotalWeight == null ? 0 : (double)_base.OrderMst.TotalWeight);

            // When the limit picks a different code, the change is recorded on expressConfig and
            // the config object is rewritten in place from the key-value lookup for the new code.
            if (_expressCode != _configMst.ExpressCompanyCode)
            {
                expressConfig.IsChange = true;
                expressConfig.BeforeExpressCode = _configMst.ExpressCompanyCode;
                expressConfig.AfterExpressCode = _expressCode;
                expressConfig.ChangeConfigDetailMsg = _logisticsCompanyLimit.ChangeConfigBuilder.ToString();
                var expressInfo = Rule.GetInfo(_expressCode);
                // A missing lookup throws after the IsChange fields are already set but before any
                // config field is changed.
                if (expressInfo == null)
                {
                    throw new Exception("缺少配置Sys_KeyValueCommon：ExpressGetNumberInfo：" + _expressCode + "：根据快递公司CODE获取是否走接口，接口类型等信息");
                }

                // The interface flag is stored as the string 1 for an interface-based courier and
                // 0 otherwise.
                _configMst.ISNoOrIntertface = expressInfo.IsInterface ? "1" : "0";
                _configMst.NumberTableInterface = expressInfo.TypeName;
                _configMst.ExpressCompanyCode = expressInfo.ExpressCode;
            }
        }

        string JpPostProductNameChange(string productName)
        {
            if (string.IsNullOrEmpty(productName))
                return productName;

            // Replacements are whole-word, case-insensitive and applied in sequence, so lotion
            // becomes LOTION[Not restricted] and Essence oil is replaced by serum[Not restricted].
            string result = Regex.Replace(productName, @"(?is)(\bLOTION\b)", "LOTION[Not restricted]");
            result = Regex.Replace(result, @"(?is)(\bEssence oil\b)", "serum[Not restricted]");
            result = Regex.Replace(result, @"(?is)(\bliquid foundation\b)", "liquid foundation[Not restricted]");
            return result;
        }
    }

    /// <summary>
    /// Plain data shape with lowercase member names, carrying sender and receiver contacts and a
    /// list of items.
    /// </summary>
    public class orders
    {
        public string order_serial_no { get; set; }
        public string khddh { get; set; }
        public string nbckh { get; set; }
        public string order_type { get; set; }
        public decimal weight { get; set; }
        public string size { get; set; }
        public decimal value { get; set; }
        public decimal collection_value { get; set; }
        public decimal special { get; set; }
        public sender sender { get; set; }
        public receiver receiver { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without assigning a list first.
        /// </summary>
        private List<Item> _Items = new List<Item>();
        public List<Item> Items { get { return _Items; } set { _Items = value; } }
        public string remark { get; set; }
        public string cus_area1 { get; set; }
        public string cus_area2 { get; set; }
        public string callback_id { get; set; }
        public string wave_no { get; set; }
    }

    /// <summary>
    /// Contact fields shared by sender and receiver, each of which adds the same company and branch
    /// fields.
    /// </summary>
    public class YunDaModel
    {
        public string name { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string mobile { get; set; }
        public string city { get; set; }
        public string postcode { get; set; }
    }

    public class sender : YunDaModel
    {
        public string company { get; set; }
        public string branch { get; set; }
    }

    public class receiver : YunDaModel
    {
        public string company { get; set; }
        public string branch { get; set; }
    }

    /// <summary>
    /// One line item, given by a name, a count and a free-text remark.
    /// </summary>
    public class Item
    {
        public string name { get; set; }
        public int number { get; set; }
        public string remark { get; set; }
    }
}
