/*
 * Defines the data shapes for an order request and its XML response, and MatchTemplateData, which
 * turns one waybill into the Hashtable of values a print template needs. GetReportData walks the
 * template's field mappings and handles each by its Source. Grid mappings store the order's item
 * table as JSON under "Products". Summary mappings add up that same table. Constant mappings make
 * fixed-rule values, ZhangQi mappings are looked up and then translated, and all other mappings
 * read properties of the CommonWaybillBase by reflection. The item table is loaded lazily and
 * shared within one call. Further helpers convert item prices to USD through cached CNY rates and
 * look up an EMS code in a JSON file.
 */
using Beyond.Entity;
using Beyond.Entity.DBEntity;
using Beyond.Param;
using BeyondV3.Utility;
using Newtonsoft.Json;
using System;
using System.Collections;
using Beyond.Common.Helper;
using Beyond.Param.Enum;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace Beyond.Business.CommonWaybill
{
    #region 萌典参数

    /// <summary>
    /// Order request shape. Sender, receiver and Items start as new, empty objects, so nested
    /// fields can be set without creating them first.
    /// </summary>
    public class order
    {
        public string order_serial_no { get; set; }
        public string khddh { get; set; }
        public string nbckh { get; set; }
        /// <summary>
        /// Reads return the instance created with the order unless another value, including null,
        /// has been assigned.
        /// </summary>
        public sender sender
        {
            get
            {
                return _sender;
            }
            set
            {
                this._sender = value;
            }
        }
        public receiver receiver
        {
            get
            {
                return _receiver;
            }
            set
            {
                this._receiver = value;
            }
        }
        public decimal weight { get; set; }
        public string size { get; set; }
        public decimal value { get; set; }
        public decimal collection_value { get; set; }
        public decimal special { get; set; }
        /// <summary>
        /// Starts as an empty list, so adding items needs no prior assignment.
        /// </summary>
        public List<Item> Items
        {
            get
            {
                return _Items;
            }
            set
            {
                this._Items = value;
            }
        }
        public string remark { get; set; }
        public string cus_area1 { get; set; }
        public string cus_area2 { get; set; }
        public string callback_id { get; set; }
        public string wave_no { get; set; }

        private sender _sender = new sender();
        private receiver _receiver = new receiver();
        private List<Item> _Items = new List<Item>();
    }
    /// <summary>
    /// 萌典返回响应
    /// </summary>
    [XmlType(AnonymousType = true)]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class responses
    {
        private responsesResponse responseField;

        public responsesResponse response
        {
            get
            {
                return this.responseField;
            }
            set
            {
                this.responseField = value;
            }
        }
    }
    /// <summary>
    /// Only msg is typed string. The other fields are typed object, so readers must check the
    /// runtime type of whatever the XmlSerializer put there before using it.
    /// </summary>
    [XmlType(AnonymousType = true)]
    public class responsesResponse
    {

        private object statusField;

        private object order_serial_noField;

        private object mailnoField;

        private object order_statusField;

        private string msgField;

        private object print_fileField;

        private object json_dataField;

        private object pdf_infoField;

        public object status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        public object order_serial_no
        {
            get
            {
                return this.order_serial_noField;
            }
            set
            {
                this.order_serial_noField = value;
            }
        }

        public object mailno
        {
            get
            {
                return this.mailnoField;
            }
            set
            {
                this.mailnoField = value;
            }
        }

        public object order_status
        {
            get
            {
                return this.order_statusField;
            }
            set
            {
                this.order_statusField = value;
            }
        }

        public string msg
        {
            get
            {
                return this.msgField;
            }
            set
            {
                this.msgField = value;
            }
        }

        public object print_file
        {
            get
            {
                return this.print_fileField;
            }
            set
            {
                this.print_fileField = value;
            }
        }

        public object json_data
        {
            get
            {
                return this.json_dataField;
            }
            set
            {
                this.json_dataField = value;
            }
        }

        public object pdf_info
        {
            get
            {
                return this.pdf_infoField;
            }
            set
            {
                this.pdf_infoField = value;
            }
        }
    }
    #endregion
    #region 萌典版本单号生成及匹配模板

    /// <summary>
    /// Holds the waybill, the template's field mappings and the transport order code, all fixed at
    /// construction. GetReportData is the only public entry point.
    /// </summary>
    public class MatchTemplateData
    {
        private readonly CommonWaybillBase _commonWaybillBase;

        /// <summary>
        /// One entry per template key. The first entry's TemplateId is the one used when loading
        /// the item table.
        /// </summary>
        private readonly List<Beyond.ViewEntity.View_WaybillTemplateConfig> _template;
        private readonly string _transportOrderCode;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="commonWaybill"></param>
        /// <param name="template"></param>
        public MatchTemplateData(CommonWaybillBase commonWaybill, List<Beyond.ViewEntity.View_WaybillTemplateConfig> template, string TransportOrderCode)
        {
            _commonWaybillBase = commonWaybill;
            _template = template;
            _transportOrderCode = TransportOrderCode;
        }

        /// <summary>
        /// 按模板的映射配置取面单各个键的值：表格取商品明细(JSON)，汇总取商品合计，常量取固定规则的值，账期可翻译成目标语言，其余取面单数据的属性
        /// </summary>
        public Hashtable GetReportData()
        {
            // Shared by the Grid and Summary branches, so the item table is fetched once per call
            // unless the fetch returns null, in which case a later mapping fetches again.
            DataTable productTableInfo = null;
            // Hashtable.Add throws on a repeated key, so two mappings with the same TemplateKey
            // make the whole call fail. Grid is the exception, because it checks for "Products"
            // first.
            var jObj = new Hashtable();
            foreach (var item in _template)
            {
                switch (item.Source)
                {
                    case (int)EnumWaybillTemplateSource.Grid:
                        // Only the first Grid mapping produces output. All Grid mappings share the
                        // single "Products" key.
                        if (jObj.ContainsKey("Products")) continue;
                        if (productTableInfo == null)
                            productTableInfo = GetWaybillDataNew.GetTransportFromItemInfo(_transportOrderCode, _template[0].TemplateId ?? 0);
                        var productsJson = productTableInfo == null ? "" : JSONHelperWF.DataTableToJSON(productTableInfo);
                        // If the table is missing or converts to empty JSON, the "Products" key is
                        // left out instead of being added with an empty value.
                        if (!string.IsNullOrEmpty(productsJson))
                            jObj.Add("Products", productsJson);
                        continue;
                    case (int)EnumWaybillTemplateSource.Constant:
                        // Although the Source is Constant, this column is read from the waybill
                        // object. Repeated comma-separated entries are then removed, keeping
                        // first-seen order, so "A,B,A" becomes "A,B".
                        if (item.ColumnName == "CatalogNameEXR")
                        {
                            var catalogName = GetPropertyValue(item.Keyword, item.TableName, item.ColumnName);
                            jObj.Add(item.TemplateKey, string.Join(",", catalogName.Split(',').Distinct().ToArray()));
                        }
                        else
                        {
                            // Unlike the other branches, an empty result here leaves the key out
                            // of the table altogether.
                            var commonValue = GetCommonDataValue(item.Keyword, item.TargetValue);
                            if (!string.IsNullOrEmpty(commonValue))
                                jObj.Add(item.TemplateKey, commonValue);
                        }
                        continue;
                    case (int)EnumWaybillTemplateSource.Summary:
                        if (productTableInfo == null)
                            productTableInfo = GetWaybillDataNew.GetTransportFromItemInfo(_transportOrderCode, _template[0].TemplateId ?? 0);
                        // TargetValue selects the aggregate: 10 is total price, 11 is total
                        // quantity, 12 is total gross weight.
                        jObj.Add(item.TemplateKey, GetSummaryData(item.TargetValue, productTableInfo));
                        continue;
                    case (int)EnumWaybillTemplateSource.ZhangQi:
                        // Uses the same lookup rule as the fallback below. The value is then
                        // translated using TargetValue as the language code.
                        var zhangQiValue = string.IsNullOrEmpty(item.TableName) || string.IsNullOrEmpty(item.ColumnName)
                            ? GetPropertyValue(item.Keyword) : GetPropertyValue(item.Keyword, item.TableName, item.ColumnName);
                        //多语言支持
                        jObj.Add(item.TemplateKey, BaiDuApiChangeLan(zhangQiValue, item.TargetValue));
                        continue;
                }
                // Reached only when Source matched none of the four cases above. A mapping without
                // both a table and a column reads a property of the waybill itself.
                if (string.IsNullOrEmpty(item.TableName) || string.IsNullOrEmpty(item.ColumnName))
                    jObj.Add(item.TemplateKey, GetPropertyValue(item.Keyword));
                else
                    jObj.Add(item.TemplateKey, GetPropertyValue(item.Keyword, item.TableName, item.ColumnName));
            }
            return jObj;
        }

        /// <summary>
        /// 未配表名、列名的关键字取面单本身的同名属性(如WaybillNumber、PanelDtbArea、PackageNo)，没有或为null时为空
        /// </summary>
        private string GetPropertyValue(string key)
        {
            // A null key becomes an empty name, which matches no property, so the result is "".
            var property = typeof(CommonWaybillBase).GetProperty(key ?? "");
            var value = property == null ? null : property.GetValue(_commonWaybillBase, null);
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// 速邮美金转换
        /// </summary>
        /// <param name="productTableInfo"></param>
        /// <returns></returns>
        private string SetUtilPriceBySpeedPost(string productTableInfo)
        {
            // The input is a JSON array of items whose UnitPrice is text such as "100/EUR". The
            // input string is returned unchanged unless at least one price lacks "USD".
            string lastSetString = productTableInfo;
            List<SpeedPostItemDto> speedPostItemDtoList = JsonConvert.DeserializeObject<List<SpeedPostItemDto>>(productTableInfo);


            // Shows fewer decimals as the value grows, then left-pads to width 7. Example: 12.5
            // becomes "12.50", then "  12.50", and is stored as "  12.50/USD". Values of 100000 or
            // more get no decimals. With "#", a value below 1 loses its leading zero, so 0.5
            // becomes ".50".
            Func<decimal, string> formatPrice = v =>
            {
                string temp = "";
                if (v >= 100000)
                {
                    temp = v.ToString("0");
                }
                else if (v >= 10000)
                {
                    temp = v.ToString("#.0");
                }
                else
                {
                    temp = v.ToString("#.00");
                }
                return string.Format("{0,7}", temp);

            };
            if (speedPostItemDtoList.Any(s => !s.UnitPrice.Contains("USD")))
            {
                // 美金转换
                foreach (var item in speedPostItemDtoList.Where(s => !s.UnitPrice.Contains("USD")).ToList())
                {
                    // The text before the first '/' is the amount and the text after the last '/'
                    // is the currency code.
                    decimal originPrice = Convert.ToDecimal(item.UnitPrice.Split('/').FirstOrDefault());
                    string currencyCode = item.UnitPrice.Split('/').LastOrDefault();
                    // Throws when no rate is found, so one unknown currency stops the conversion
                    // of every item.
                    decimal rate = GetCurrencyRate(currencyCode);
                    decimal newPrice = originPrice * rate;
                    item.UnitPrice = formatPrice(newPrice) + "/USD";
                    // Keeps the unrounded converted amount, while UnitPrice holds the formatted
                    // text.
                    item.productPrice = newPrice;
                }
                lastSetString = JsonConvert.SerializeObject(speedPostItemDtoList);
            }

            return lastSetString;

        }

        /// <summary>
        /// 获取 美元结算
        /// </summary>
        /// <param name="CurrencyCode"></param>
        /// <returns>对应币种除美元比值</returns>
        private decimal GetCurrencyRate(string CurrencyCode)
        {
            decimal rate = 1;
            // Rates are keyed "<code>-CNY", giving CNY per unit of that currency. USD is reached
            // through the "USD-CNY" entry.
            var rateDict = Cache.CacheManager.GetCurrencyRateDict(true);
            string key = $"{CurrencyCode}-CNY";
            string nKey = "USD-CNY";
            decimal CNYRate = 1;
            decimal USDRate = 1;
            bool rateFound = false;
            if (CurrencyCode == "CNY" || rateDict.TryGetValue(key, out CNYRate))
            {
                if (rateDict.TryGetValue(nKey, out USDRate))
                {
                    if (USDRate > 0 && CNYRate > 0)
                    {
                        // The rate is (currency→CNY) / (USD→CNY), so multiplying a price in that
                        // currency gives USD. Example: with a CNY rate of 0.9 and a USD rate of
                        // 7.2, 100 units become 100 × 0.9 / 7.2 = 12.5 USD. If either key is
                        // missing (a CNY price has CNY rate 1) or either rate is not positive, an
                        // exception is thrown.
                        rate = CNYRate * (1 / USDRate);
                        rateFound = true;
                    }
                }
            }
            if (!rateFound) throw new Exception(string.Format("未找到币种{0}的汇率，请联系管理员！", CurrencyCode));
            return rate;
        }

        /// <summary>
        /// 获取汇总数据
        /// </summary>
        /// <param name="p"></param>
        /// <param name="productTableInfo"></param>
        /// <returns></returns>
        private string GetSummaryData(string p, DataTable productTableInfo)
        {
            // A null or empty selector gives 0 and so returns "". Non-numeric text makes int.Parse
            // throw.
            switch (string.IsNullOrEmpty(p) ? 0 : int.Parse(p))
            {
                case 10:
                    // Empty or DBNull cells count as 0. Example: rows priced 12.5 and 3 give
                    // "15.50".
                    decimal total = productTableInfo.Rows.Cast<DataRow>().Sum(dataRow => string.IsNullOrEmpty(dataRow["productPrice"].ToString()) ? 0 : decimal.Parse(dataRow["productPrice"].ToString()));
                    return total.ToString("0.00");
                case 11:
                    // Integer sum of the Quantity column, with empty cells counted as 0.
                    int quantity = productTableInfo.Rows.Cast<DataRow>().Sum(dataRow => string.IsNullOrEmpty(dataRow["Quantity"].ToString()) ? 0 : int.Parse(dataRow["Quantity"].ToString()));
                    return quantity.ToString();
                case 12:
                    // 获取商品的 总毛重 （重量x数量 再 所有商品求和）
                    double gw = productTableInfo.Rows.Cast<DataRow>().Sum(dataRow => (string.IsNullOrEmpty(dataRow["Weight"].ToString()) ? 0 : double.Parse(dataRow["Weight"].ToString())) * (string.IsNullOrEmpty(dataRow["Quantity"].ToString()) ? 0 : int.Parse(dataRow["Quantity"].ToString())));
                    // Example: weight 0.25 × 3 plus 1.1 × 2 gives 2.95, returned as "2.95".
                    return gw.ToString("0.00");
                default:
                    return "";
            }
        }

        /// <summary>
        /// 获取对应列名的值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        private string GetPropertyValue(string key, string tableName, string columnName)
        {
            // The keyword selects post-processing of the value read from the named table and
            // column. Unknown keywords return that value unchanged.
            switch (key)
            {
                case "PanelPageWeightUnitG": //打印面单重量单位g
                case "OrderWeightUnitG":     //订单重量单位g
                    string value = GetPropertyValue(tableName, columnName);
                    // Accepts only plain unsigned numbers with at most one decimal part. "1.5"
                    // becomes "1500", while text such as "1.5kg" or "-1" is returned as read.
                    Regex reg = new Regex(@"^(\d+\.)?\d+$");
                    return reg.IsMatch(value) ? (Convert.ToDouble(value) * 1000).ToString("0") : value;
                case "PanelPayAccount":  //打印面单交易帐号 前三位 * + 一个固定字符 "*******"
                    string str = GetPropertyValue(tableName, columnName);
                    // An account shorter than three characters is used whole.
                    return string.Format("{0}*******", str.Length < 3 ? str : str.Substring(0, 3));
                case "JDBarCode":
                    return GetPropertyValue(tableName, columnName) + "-1-1-";
                default:
                    return GetPropertyValue(tableName, columnName);
            }
        }

        /// <summary>
        /// 获取打印面单中要要打印的商品ID
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        private string getgoodsName(List<TR_TransportFromItem> items)
        {
            //限制the maximum length of content is 20
            var goods = string.Join(",", items.Select(a => a.ProductName).ToArray());
            if (goods.Length > 20) return goods.Substring(0, 20);
            return goods;
        }

        /// <summary>
        /// 获取国内EMS编码
        /// </summary>
        /// <param name="pro"></param>
        /// <param name="city"></param>
        /// <param name="dis"></param>
        /// <returns></returns>
        private string getCode(String pro, String city, String dis)
        {
            // Reads and parses the JSON file in the application base directory on every call. A
            // missing file, bad JSON or any other exception gives "".
            try
            {
                // Nulls become "" so the exact match and replaceWord always receive strings.
                pro = pro == null ? "" : pro;
                city = city == null ? "" : city;
                dis = dis == null ? "" : dis;
                string jsonPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"/emsDGAddrjson.txt";
                var jsonStr = System.IO.File.ReadAllText(jsonPath, Encoding.UTF8);
                var models = JsonConvert.DeserializeObject<List<DGEMSAddr>>(jsonStr);
                var model = models.FirstOrDefault(a => a.pro == pro && a.city == city && a.dis == dis);
                if (model == null)
                {
                    // The loose pass compares names with 省, 市, 区 and 县 removed wherever they
                    // occur, so "广东省/东莞市" matches "广东/东莞". No match in either pass gives "".
                    var cqmodel = models.FirstOrDefault(a => replaceWord(a.pro) == replaceWord(pro) && replaceWord(a.city) == replaceWord(city) && replaceWord(a.dis) == replaceWord(dis));
                    return cqmodel != null ? cqmodel.code : "";
                }
                else
                {
                    return model.code;
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 替换 省市区县 字符串,方便匹配相对似的字符串
        /// </summary>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        private string replaceWord(string keyValue)
        {
            return keyValue.Replace("省", "").Replace("市", "").Replace("区", "").Replace("县", "");
        }
        /// <summary>
        /// Shape of each entry in the JSON address file. Code is the value getCode returns.
        /// </summary>
        private class DGEMSAddr
        {
            public string pro { get; set; }
            public string city { get; set; }
            public string dis { get; set; }
            public string code { get; set; }
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="targetValue"></param>
        /// <returns></returns>
        private string GetCommonDataValue(string keyValue, string targetValue)
        {
            var result = "";
            switch (keyValue)
            {
                // TargetValue is "min-max". Random.Next excludes max, and the result is
                // zero-padded to at least three digits, so "1-100" gives values such as "007" up
                // to "099". Text without '-' makes the indexing throw.
                case "RandomNumber":
                    string[] list = targetValue.Split(new char[] { '-' });
                    result = new Random().Next(Convert.ToInt32(list[0]), Convert.ToInt32(list[1])).ToString("000");
                    break;
            }
            // Any keyword other than RandomNumber returns "".
            return result;
        }

        /// <summary>
        /// 获取属性值
        /// </summary>
        /// <returns></returns>
        private string GetPropertyValue(string tableName, string columnName)
        {
            string result = "";
            try
            {
                // Selects the first waybill property whose type's simple name equals tableName,
                // then the property of that object named columnName. No matching type or column
                // gives "".
                PropertyInfo[] propertyInfos = typeof(CommonWaybillBase).GetProperties();

                foreach (PropertyInfo propertyInfo in propertyInfos)
                {
                    //获取对象
                    object val = propertyInfo.GetValue(_commonWaybillBase, null);
                    if (propertyInfo.PropertyType.Name != tableName) continue;
                    // A matched property that holds null is treated as an error instead of an
                    // empty value.
                    if (val == null) throw new Exception(string.Format("对象{0}为NULL，请联系管理员！", propertyInfo.PropertyType.Name));

                    // Uses the runtime type, so properties declared only on a derived type can
                    // also be matched.
                    PropertyInfo[] info = val.GetType().GetProperties();
                    foreach (PropertyInfo valInfo in info)
                    {

                        if (valInfo.Name == columnName)
                        {
                            object v = valInfo.GetValue(val, null);
                            result = v == null ? "" : v.ToString();
                        }
                    }
                    return result;
                }

            }
            catch (Exception ex)
            {
                // Every failure is rethrown with "table-column" in front of the message and the
                // original kept as the inner exception, so the bad mapping can be identified.
                throw new Exception(tableName + "-" + columnName + "\r\n" + ex.Message, ex);
            }

            return "";
        }

        /// <summary>
        /// 百度API单词翻译(成功返回目标语言，否则返回原文)
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private string BaiDuApiChangeLan(string value,string language)
        {
            // A missing language code, or one other than 4, 5 or 6, returns the text untranslated
            // without any request.
            if (string.IsNullOrEmpty(language)) return value;
            string resAPIValue = value;

            // 4 -英文 5-繁体  6-简体
            if (language == "4") language = "en";
            else if (language == "5") language = "cht";
            else if (language == "6") language = "ch";
            else return value;

           // get 是GET请求 , post 是post请求
            string method = "get";
            // The signature is the lowercase MD5 hex of APPID + raw text + salt + key. The query
            // carries the URL-encoded text, with Chinese as the fixed source language. A missing
            // app setting makes ToString throw.
            string salt = DateTime.Now.ToString("hhmmss");
            string APPID = System.Configuration.ConfigurationManager.AppSettings["BaiDu_APPID"].ToString();
            string SecretKey = System.Configuration.ConfigurationManager.AppSettings["BaiDu_APIKey"].ToString();
            string APIUrl = System.Configuration.ConfigurationManager.AppSettings["BaiDu_APIUrl"].ToString();
            string appkey = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(APPID + value + salt + SecretKey, "MD5");
            string param = string.Format("appid={0}&q={1}&from={2}&to={3}&salt={4}&sign={5}", APPID, System.Web.HttpUtility.UrlEncode(value), "zh", language, salt, appkey.ToLower());
            string resStrData = NetHelper.GetHttpWebResponse(APIUrl, method, "utf-8", param);
            // An empty response, an error_code or a missing trans_result returns the original
            // text. Otherwise only the first translated segment is used.
            if (!string.IsNullOrEmpty(resStrData))
            {
                var resResult = JsonConvert.DeserializeObject<API.BaiduTranslateResult>(resStrData);
                if (resResult == null || !string.IsNullOrEmpty(resResult.error_code) || resResult.trans_result == null)
                {
                    return resAPIValue;
                }
                resAPIValue = resResult.trans_result[0].dst;
            }
            return resAPIValue;
        }
    }


    /// <summary>
    /// Item shape read from and written back to JSON by the USD conversion. UnitPrice holds
    /// "amount/currency" text, and productPrice receives the converted number.
    /// </summary>
    public class SpeedPostItemDto
    {

        /// <summary>
        /// 商品名
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 商品单价
        /// </summary>
        public string UnitPrice { get; set; }

        /// <summary>
        /// 海关编码
        /// </summary>
        public int HSCode { get; set; }

        /// <summary>
        /// 产品价格
        /// </summary>
        public decimal productPrice { get; set; }
    }
    #endregion 
}
