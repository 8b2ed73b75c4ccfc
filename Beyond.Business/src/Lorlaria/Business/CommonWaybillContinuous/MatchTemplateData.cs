/*
 * Turns a list of waybill template fields into a Hashtable of values keyed by each field's
 * TemplateKey. GetReportData dispatches each field on its Source. Grid and summary fields read
 * product rows, fetched once through GetWaybillData.GetTransportFromItemInfo and shared between
 * them. Other fields get their values by reflection over the CommonWaybillBase passed in, either
 * from a keyword naming one of its properties or from a type name plus a column name. Some keys
 * get extra handling: weight scaling, comma-list de-duplication and optional translation through
 * an HTTP API configured in app settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using Beyond.Common.Helper;
using Lorlaria.Entity.DBEntity;
using Beyond.Param.Enum;
using Beyond.ViewEntity;
using BeyondV3.Utility;
using Beyond.Business.CommonWaybillContinuous;

namespace Lorlaria.Business.CommonWaybillContinuous
{
    public partial class MatchTemplateData
    {
        private readonly CommonWaybillBase _commonWaybillBase;
        private readonly List<View_WaybillTemplateConfig> _template;
        private readonly string _transportOrderCode;

        public MatchTemplateData(CommonWaybillBase commonWaybill
            , List<View_WaybillTemplateConfig> template
            ,string TransportOrderCode)
        {
            _commonWaybillBase = commonWaybill;
            _template = template;
            _transportOrderCode = TransportOrderCode;
        }

        public Hashtable GetReportData()
        {
            // Fetched lazily by the first grid or summary field and reused by the rest, so the
            // stored procedure runs once per call unless it returns null.
            DataTable productTableInfo=null;
            // Hashtable.Add throws ArgumentException on a repeated key, so each TemplateKey that
            // produces a value must appear only once in the template list.
            var jObj = new Hashtable();
            foreach (var item in _template)
            {
                switch (item.Source)
                {
                    case (int)EnumWaybillTemplateSource.Grid:

                        // Only the first grid field adds the Products entry; later grid fields are
                        // skipped, and no entry is added when no rows or JSON come back.
                        if (jObj.ContainsKey("Products"))
                        {
                            continue;
                        }

                        var productsJson = string.Empty;
                        if (productTableInfo == null)
                        {
                            // Every fetch uses the first template item's TemplateId, or 0 when it
                            // is null, whichever item triggered it.
                            productTableInfo = GetWaybillData.GetTransportFromItemInfo(_commonWaybillBase.FromMst.TransportOrderCode, _template[0].TemplateId??0);
                        }

                        if (productTableInfo != null)
                            productsJson = JSONHelperWF.DataTableToJSON(productTableInfo);

                        if(!string.IsNullOrEmpty(productsJson))
                            jObj.Add("Products", productsJson);
                        continue;
                    case (int)EnumWaybillTemplateSource.Constant:
                        // Only CatalogNameEXR is handled; other constant columns add no entry.
                        switch (item.ColumnName)
                        {
                            case "CatalogNameEXR":
                                var catalogName = GetPropertyValue(item.Keyword, item.TableName, item.ColumnName);
                                // Removes duplicates from the comma list and keeps first-seen
                                // order; for example, 'A,B,A' becomes 'A,B'.
                                jObj.Add(item.TemplateKey,string.Join(",",catalogName.Split(',').Distinct().ToArray()));
                                break;
                        }
                        continue;
                    case (int)EnumWaybillTemplateSource.Summary:
                        if (productTableInfo == null)
                        {
                            productTableInfo = GetWaybillData.GetTransportFromItemInfo(_commonWaybillBase.FromMst.TransportOrderCode,
                                    _template[0].TemplateId ?? 0);
                        }
                        jObj.Add(item.TemplateKey, GetSummaryData(item.TargetValue, productTableInfo));
                        continue;

                    // TargetValue here is the language code handed to BaiDuApiChangeLan; the value
                    // stays untranslated when that code is empty or not recognised.
                    case (int)EnumWaybillTemplateSource.ZhangQi:
                        string zhangQiValue;
                        if (string.IsNullOrEmpty(item.TableName)
                           || string.IsNullOrEmpty(item.ColumnName))
                        {
                            zhangQiValue = GetPropertyValue(item.Keyword);
                        }
                        else
                        {
                            zhangQiValue = GetPropertyValue(item.Keyword, item.TableName, item.ColumnName);
                        }
                        //多语言支持
                        jObj.Add(item.TemplateKey, BaiDuApiChangeLan(zhangQiValue,item.TargetValue));
                        continue;
                }
                // Sources not handled above end up here: with no table or column, Keyword names a
                // CommonWaybillBase property; otherwise Keyword selects any special handling and
                // the table and column locate the value.
                if (string.IsNullOrEmpty(item.TableName)
                    || string.IsNullOrEmpty(item.ColumnName))
                {
                    jObj.Add(item.TemplateKey, GetPropertyValue(item.Keyword));
                }
                else
                {
                    jObj.Add(item.TemplateKey, GetPropertyValue(item.Keyword, item.TableName, item.ColumnName));
                }
            }
            return jObj;
        }


        private string GetSummaryData(string p, DataTable productTableInfo)
        {
            // An empty p counts as 0, and any value matching none of the cases below returns an
            // empty string; a non-numeric p makes int.Parse throw.
            switch (string.IsNullOrEmpty(p) ? 0 : int.Parse(p))
            {
                case (int)EnumGridSummaryColumnType.ProductPrice:
                    // Empty cells count as 0 in each of these sums.
                    var sumProductPrice = productTableInfo.Rows.Cast<DataRow>().Sum(dataRow =>
                           string.IsNullOrEmpty(dataRow["productPrice"].ToString()) ? 0 : decimal.Parse(dataRow["productPrice"].ToString()));
                    return sumProductPrice.ToString("0.00");
                case (int)EnumGridSummaryColumnType.ProductQuantity:
                    var sumQuantity = productTableInfo.Rows.Cast<DataRow>().Sum(dataRow =>
                          string.IsNullOrEmpty(dataRow["Quantity"].ToString()) ? 0 : int.Parse(dataRow["Quantity"].ToString()));
                    return sumQuantity.ToString();
                case (int)EnumGridSummaryColumnType.ProductWeight:
                    // Total weight is Weight times Quantity for each row; for example, rows (0.5,
                    // 2) and (1.2, 1) give 0.5*2 + 1.2*1 = 2.20.
                    var sumWeight = productTableInfo.Rows.Cast<DataRow>()
                        .Sum(dataRow => (string.IsNullOrEmpty(dataRow["Weight"].ToString()) ? 0 : double.Parse(dataRow["Weight"].ToString())) * (string.IsNullOrEmpty(dataRow["Quantity"].ToString()) ? 0 : int.Parse(dataRow["Quantity"].ToString())));
                    return sumWeight.ToString("0.00");
            }
            return "";

        }

        /// <summary>
        /// 未配表名、列名的关键字取面单本身的同名属性(如WaybillNumber、PanelDtbArea、PackageNo)，没有或为null时为空
        /// </summary>
        private string GetPropertyValue(string key)
        {
            // A null key becomes an empty name, which matches no property, so the result is an
            // empty string.
            var property = typeof(CommonWaybillBase).GetProperty(key ?? "");
            var value = property == null ? null : property.GetValue(_commonWaybillBase, null);
            return value == null ? "" : value.ToString();
        }

        private string GetPropertyValue(string key, string tableName, string columnName)
        {
            switch (key)
            {
                case "PanelPageWeightUnitG":
                case "OrderWeightUnitG":
                    var propertyValue = GetPropertyValue(tableName, columnName);
                    // Accepts only plain non-negative decimals; '1.25' becomes 1250, rounded to a
                    // whole number, while values such as '-1' or '1e3' are returned unchanged.
                    var isNumberic = new Regex(@"^(\d+\.)?\d+$");
                    if (isNumberic.IsMatch(propertyValue))
                    {
                        return (Convert.ToDouble(propertyValue) * 1000).ToString("0");
                    }
                    return propertyValue;
                default:
                    return GetPropertyValue(tableName, columnName);
            }
        }

        private string GetPropertyValue(string tableName, string columnName)
        {
            try
            {
                // Finds the property whose type name equals tableName and returns that object's
                // member named columnName; if nothing matches, the method falls through to an
                // empty string.
                var propertyInfos = typeof(CommonWaybillBase).GetProperties();
                foreach (var propertyInfo in propertyInfos)
                {
                    // The value is read before the type name is compared, so getters run for every
                    // property up to the match; a null value on the matching property makes
                    // GetType throw, and the catch below wraps that.
                    var th = propertyInfo.GetValue(_commonWaybillBase, null);
                    if (propertyInfo.PropertyType.Name != tableName)
                        continue;
                    var tableInfos = th.GetType().GetProperties();
                    foreach (var tableInfo in tableInfos)
                    {
                        if (tableInfo.Name == columnName)
                        {
                            var result = tableInfo.GetValue(th, null);
                            return result == null ? "" : result.ToString();
                        }

                    }

                }
            }
            catch (Exception ex)
            {

                // Prefixes the failure with 'table-column' so the failing field can be identified,
                // and keeps the original exception as InnerException.
                throw new Exception(tableName + "-" + columnName + "\r\n" + ex.Message, ex);
            }

            return "";
        }

        //目前是中文转其他国家语言language="4"就是转成英文
        private string BaiDuApiChangeLan(string value,string language)
        {
            // Only codes 4, 5 and 6 are translated (to en, cht and ch); any other code returns the
            // value as is.
            if(string.IsNullOrEmpty(language))
                return value;
            string resultvalue = value;
            if (language == "4")
                language = "en";
            else if (language == "5")
                language = "cht";
            else if (language == "6")
                language = "ch";
            else
                return value;

            // The salt is the current 12-hour time as hhmmss; the sign is the lowercased MD5 of
            // app id, raw query text, salt and key, in that order.
            String s = DateTime.Now.ToString("hhmmss");
            string APPID = ConfigurationManager.AppSettings["BaiDu_APPID"].ToString();
            string APIKey = ConfigurationManager.AppSettings["BaiDu_APIKey"].ToString();
            string APIUrl = ConfigurationManager.AppSettings["BaiDu_APIUrl"].ToString();

            String md5 = FormsAuthentication.HashPasswordForStoringInConfigFile(APPID + value + s + APIKey, "MD5");

            string myParas = string.Format("appid={0}&q={1}&from={2}&to={3}&salt={4}&sign={5}",
                APPID, HttpUtility.UrlEncode(value), "zh", language, s, md5.ToLower());
            // Sends a GET with the query string; the source language is fixed to zh.
            string resultJson = NetHelper.GetHttpWebResponse(APIUrl, "get", "utf-8", myParas);
            if (!string.IsNullOrEmpty(resultJson))
            {
                Beyond.Business.API.BaiduTranslateResult jsonResult = Newtonsoft.Json.JsonConvert.DeserializeObject<Beyond.Business.API.BaiduTranslateResult>(resultJson);
                // An empty response, an error_code or a missing trans_result returns the
                // untranslated value; otherwise the first translation's dst is used.
                if (jsonResult == null || !string.IsNullOrEmpty(jsonResult.error_code) || jsonResult.trans_result == null)
                {
                    return resultvalue;
                }
                resultvalue = jsonResult.trans_result[0].dst;
            }
            return resultvalue;
        }
    }
}
