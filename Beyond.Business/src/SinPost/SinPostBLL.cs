/*
 * Handles the database side of creating and confirming shipments through SinPostAPI. SinPostCreate
 * and ConfirmForecast hand their work to PushToJobManager.AsynExecute and report through the
 * WorkResult their lambdas return. SinPostCreate collects a transport order with settlement mode
 * HQ_ICS, its first detail row and its outbound records, and sends them as one SinPostParam to
 * CreateForecast. On success it saves a Catalog row, stamps the returned reference on the order
 * and outbound records, logs the call and queues a NoticeDownloadPdf task. NoticeDownloadPdf posts
 * a label-download request to a configured URL, ConfirmForecast confirms the external code of a
 * Catalog's transport orders, and InsertLog writes one Log_LogisticApi row per call.
 */
using Beyond.Common.Helper;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Hqew.DMSFrame.BLL;
using QUADARIO.EntityDto;
using Quadario.LogCore;
using Beyond.Param.Enum;

namespace Beyond.Business.SinPost
{
    public class SinPostBLL : BaseBLL
    {

        #region EMS

        /// <summary>
        /// 新邮创建运单预报
        /// </summary>
        /// <param name="transportOrderCode"></param>
        public void SinPostCreate(string transportOrderCode) 
        {
            // The whole body runs inside the lambda handed to AsynExecute, so the outcome is
            // carried by the WorkResult text it returns, and SinPostCreate itself returns nothing.
            PushToJobManager.AsynExecute(() => {
                //获取分拨单
                var transportFromMsts = GetList<TR_TransportFromMst>(p => p.TransportOrderCode == transportOrderCode).ToList();

                ///获取物流配置
                var config = GetList<TR_AgentNumberSingleConfig>(c => c.FromType == (int)WLLogisticsCompany.SinPostOffice).FirstOrDefault();

                // Only the first TR_AgentNumberSingleConfig with FromType SinPostOffice is used;
                // without one, or without a matching HQ_ICS transport order, the job ends with the
                // empty-config message at the bottom.
                if (config != null)
                {
                    //获取运输单
                    var transportOrderMst = GetList<TR_TransportOrderMst>(p => p.SettlementMode == (int)JC_SettlementMode.HQ_ICS && p.TransportOrderCode == transportOrderCode).FirstOrDefault();

                    if (transportOrderMst != null)
                    {
                        string result = "";
                        // An order with no outbound records returns before any log row is written.
                        if (transportFromMsts.Count == 0)
                        {
                            result = "TransportOrderCode:" + transportOrderCode + "," + "没有出仓指令!";
                            return new WorkResult(result);
                        }

                        // Only the first detail row is used; when none exists, result is still
                        // empty and the job returns a WorkResult with empty text.
                        var transportOrderDtl = GetList<TR_TransportOrderDtl>(p => p.TransportOrderID == transportOrderMst.TransportOrderID).FirstOrDefault();


                        if (transportOrderDtl != null)
                        {
                            //国家验证出错，ics不存在该国家名称
                            Sys_Country country = GetList<Sys_Country>(p => p.EnglishName == transportOrderDtl.ReceiptCountry || p.ChineseName == transportOrderDtl.ReceiptCountry).FirstOrDefault();
                            // The receipt country must match a Sys_Country English or Chinese
                            // name, and its CountryCode becomes the shipment's destination
                            // country.
                            if (country == null)
                            {
                                result = "TransportOrderCode:" + transportOrderCode + "," + transportOrderDtl.ReceiptCountry + ";国家简码错误或不存在,请检查!";
                                InsertLog("-1", "", "", result, transportOrderCode, config.FromType.Value.ToString());
                                return new WorkResult(result);
                            }

                            // The first outbound record is reloaded by its ID, and its items
                            // supply the catalog names saved after success; every total below is
                            // summed over all outbound records, not only this one.
                            var item = Get<TR_TransportFromMst>(q => q.TransportFormMstID == transportFromMsts[0].TransportFormMstID);

                            var items = GetList<TR_TransportFromItem>(t => t.TransportFormMstID == item.TransportFormMstID);
                            // Address has CR and LF removed before GetShipment slices it into
                            // 35-character lines. The single summary product repeats the order's
                            // summed weight and price with quantity "1", and GetShipment sends it
                            // as content detail only for service code TRSXBI.
                            SinPostParam sinPostParam = new SinPostParam()
                            {
                                TransportOrderCode = item.TransportOrderCode,
                                Address = transportOrderDtl.Address.Replace("\r", "").Replace("\n", "")
                                ,
                                Name = transportOrderMst.TrueName

                                ,
                                Postcode = transportOrderDtl.PostCode

                                ,
                                Mobile = transportOrderDtl.Phone
                                ,
                                Country = country.CountryCode
                                ,
                                TotalPrice = (decimal)transportFromMsts.Sum(a => a.ProductPriceEXR),

                                TotalWeight = (decimal)transportFromMsts.Sum(a => (decimal)a.Weight),
                                Currency = "USD",
                                Products = new List<SinPostProductParam>() {
                                    new SinPostProductParam()
                                    {
                                        OrderNumber = item.TransportOrderCode,
                                        ProductName = "商品货款等价",//订单详情中的描述
                                         Quantity = 1.ToString()//quantity
                                        ,
                                        Weight =(decimal)transportFromMsts.Sum(a => (decimal)a.Weight)
                                        ,
                                        CountryOfOrigin = "CN"
                                        ,
                                        Currency = "USD"
                                        ,
                                        TotalPrice = (decimal)transportFromMsts.Sum(a => a.ProductPriceEXR)


                                    }
                                }

                            };

                            // A new SinPostAPI is built from the config's ConfigInfoName on every
                            // run, so the channel settings are read from configuration each time.
                            SinPostAPI sinPostAPI = new SinPostAPI(config.ConfigInfoName);
                            LogisticApiResponse requestResult = sinPostAPI.CreateForecast(sinPostParam);
                            //通过返回对象中的code判断处理结果，返回success则添加出口预报
                            if (requestResult.Code == "00")
                            {
                                // Everything after a successful forecast sits in one try; an
                                // exception here only ends up in the result text and is not
                                // written through InsertLog.
                                try
                                {
                                    //获取所有的商品
                                    var catalogIds = items.Select(a => a.ProductCatalogID.Value).ToArray();

                                    // Catalog English names are joined with ';' into
                                    // TransportFormMstCodes, while TransportFormMstCode holds the
                                    // transport order code that ConfirmForecast looks up.
                                    var catalogs = GetList<Tst_Catalog>(c => catalogIds.Contains(c.CatalogID.Value)).Select(a => a.EnglishName).ToArray();
                                    //生成出仓预报
                                    Catalog transportFormMst = new Catalog()
                                    {
                                        ExternalCode = requestResult.RefrenceCode,
                                        TransportFormMstCode = transportOrderCode
                                        ,
                                        TransportFormMstCodes = string.Join(";", catalogs)
                                        ,
                                        LogisticsOpportunityID = Utils.StrToInt(config.FromType.Value.ToString())
                                        ,
                                        LogisticsOpportunityName = "新加坡邮政",
                                        //保存邮政格式化好的物流单
                                        AttachUrl = requestResult.FormattedString
                                    };

                                    base.Add(transportFormMst);

                                    //获取有同转运单的出仓指令
                                    var transportOrderMsts = GetList<TR_TransportOrderMst>(p => p.SettlementMode == 1 && p.TransportOrderCode == transportOrderCode).ToArray();

                                    // The stored external code is the reference with any double
                                    // quote replaced by a space and a '|' appended, so reference
                                    // ABC123 is stored as "ABC123|".
                                    var externalCode = (requestResult.RefrenceCode + "|").Replace('"', ' ');
                                    foreach (var r in transportOrderMsts)
                                    {
                                        r.ExternalCode = externalCode;
                                        r.LogisticsCompanyFrom = ((int)WLLogisticsCompany.SinPostOffice).ToString();
                                        Edit(r, "ExternalCode", "LogisticsCompanyFrom");
                                    }
                                    // Both update passes select records with SettlementMode 1 and
                                    // the same transport order code, and each Edit call names only
                                    // the properties changed here.
                                    var transportFromMst = GetList<TR_TransportFromMst>(p => p.SettlementMode == 1 && p.TransportOrderCode == transportOrderCode).ToArray();
                                    foreach (var r in transportFromMst)
                                    {
                                        r.ExternalCode = externalCode;
                                        r.LogisticsCompanyName = "新加坡邮政";
                                        r.LogisticsCompanyFrom = ((int)WLLogisticsCompany.SinPostOffice).ToString();
                                        r.PackageState = (int)Logistics_PackageState.packageCreatedFromIC;
                                        Edit(r, "ExternalCode", "LogisticsCompanyName", "LogisticsCompanyFrom", "PackageState");
                                    }

                                    //记录日志
                                    InsertLog("00", requestResult.RefrenceCode, requestResult.PostData, requestResult.Message, transportOrderCode, config.FromType.Value.ToString());

                                    //通知下载和确认pdf
                                    TaskProduct.AddTast("NoticeDownloadPdf", new Hashtable() {
                                    { "transportOrderCode", transportOrderCode },
                                    { "externalCode",requestResult.RefrenceCode }
                                });

                                    // The log row and the NoticeDownloadPdf task above use the raw
                                    // reference without the '|' suffix, and the result text
                                    // repeats the API message.
                                    result = "TransportOrderCode:" + transportOrderCode + "," + "Result:" + requestResult.Message;
                                }
                                catch (Exception e)
                                {
                                    result = "TransportOrderCode:" + transportOrderCode + "," + "Result:" + e.ToString();
                                }
                            }
                            else
                            {
                                //记录日志
                                InsertLog(requestResult.Code, "", requestResult.PostData, requestResult.Message, transportOrderCode, config.FromType.Value.ToString());
                                // A failed forecast is logged with the API's Code and Message and
                                // an empty reference, and no Catalog row or transport record is
                                // changed.
                                result = "TransportOrderCode:" + transportOrderCode + "," + "Result:" + requestResult.Message;
                            }
                        }

                        return new WorkResult(result);
                    }
                }
                return new WorkResult("配置为空");
            });
        }

        /// <summary>
        /// 记录日志：新邮接口所有的call都要记录日志
        /// </summary>
        /// <param name="returnCode">返回状态码：00为正确记录，-1为出错，如果是直接返回webservice对象值，则使用其它值</param>
        /// <param name="rfCode">新邮单号</param>
        /// <param name="postData">请求json：新邮接口所有的call都要记录日志</param>
        /// <param name="msg">返回结果：新邮接口所有的call都要记录日志</param>
        /// <param name="transporderCode">换单号</param>
        /// <param name="logisticCode">配置里面的物流编码</param>
        public void InsertLog(string returnCode, string rfCode, string postData, string msg, string transporderCode, string logisticCode)
        {
            // Writes one row stamped with local DateTime.Now and stores every value exactly as
            // given, so a caller that must hide part of postData masks it first, as
            // NoticeDownloadPdf does with its key.
            Beyond.Entity.DBEntity.Log_LogisticApi logEntity = new Beyond.Entity.DBEntity.Log_LogisticApi()
            {
                RetrunCode = returnCode
                ,
                RefrenceCode = rfCode
                ,
                PostData = postData
                ,
                CreateTime = DateTime.Now
                ,
                Message = msg
                ,
                LogisticCode = logisticCode
                ,
                TransportOrderCode = transporderCode
            };

            base.Add(logEntity);
        }

        /// <summary>
        /// 通知下载和确认
        /// </summary>
        public void NoticeDownloadPdf(string transportOrderCode, string externalCode)
        {
            // Every path ends in one InsertLog call, and exceptions from the HTTP request or the
            // JSON parsing are caught and logged instead of thrown.
            string url = ConfigHelper.SelectSingleNode("SingPostInfo", "DownloadPDFUrl");
            string key = ConfigHelper.SelectSingleNode("SingPostInfo", "DownloadPDFkey");
            string logisticCode = ConfigHelper.SelectSingleNode("SingPostInfo", "ChannelCode");


            // When url or key is empty, the missing setting is logged with code -1 and no request
            // is sent.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(key))
            {
                string result = "下载PDF单的配置为空DownloadPDFkey=" + url + ",DownloadPDFkey=" + key;

                InsertLog("-1", "", externalCode, result, transportOrderCode, logisticCode);
            }
            else
            {
                try
                {
                    // The body is form text holding the key and a JSON string built by
                    // concatenation, with externalCode inserted as it is and country fixed to SG.
                    string param = "key=" + key + "&json={\"msg_type\":\"DownloadLabel\",\"shipmentNumber\":\"" + externalCode + "\",\"country\":\"SG\"}";
                    string httpWebResponse = NetHelper.GetHttpWebResponse(url, "POST", "utf-8", param);
                    if (string.IsNullOrEmpty(httpWebResponse))
                    {
                        InsertLog("-1", "", externalCode, "下载PDF接口返回值为空", transportOrderCode, logisticCode);
                    }
                    else
                    {
                        SinpostDowsloadResult sinpostDowsloadResult = httpWebResponse.JSONToObject<SinpostDowsloadResult>();
                        //记录日志
                        InsertLog(sinpostDowsloadResult.status, externalCode, param.Replace(key, "***"),
                            "下载PDF单面：" + sinpostDowsloadResult.message, transportOrderCode, logisticCode);
                    }
                }
                catch (Exception e)
                {
                    InsertLog("-1", "", externalCode, "下载PDF接口异常\r\t" + e.ToString(), transportOrderCode, logisticCode);
                }
            }
        }

        /// <summary>
        /// 接口确认预报
        /// </summary>
        /// <param name="logisticsTransferMstID"></param>
        /// <param name="logisticsTransferMstCode"></param>
        public void ConfirmForecast(int logisticsTransferMstID, string logisticsTransferMstCode)
        {
            // Queued like SinPostCreate; the lambda returns an empty WorkResult when the Catalog
            // row, a usable external code, the outbound record or the config is missing.
            PushToJobManager.AsynExecute(() =>
            {
                WorkResult workResult = new WorkResult();
                string result = "";
                Beyond.Entity.DBEntity.Catalog entity = Get<Beyond.Entity.DBEntity.Catalog>(p => p.LogisticsTransferMstID == logisticsTransferMstID);

                if (entity != null)
                {
                    //获取所有的物料信息

                    List<TR_TransportOrderMst> transportOrderMsts = GetList<TR_TransportOrderMst>(p => p.LogisticsTransferMstID == logisticsTransferMstID).ToList();

                    // Orders are grouped by ExternalCode and only the group whose code comes first
                    // in the list is used, so when the orders hold different codes, only one of
                    // them is confirmed.
                    IGrouping<string, TR_TransportOrderMst> transportOrderMst = transportOrderMsts.GroupBy(g => g.ExternalCode).FirstOrDefault();

                    // The code must be non-empty and contain no '|'; SinPostCreate stores codes
                    // ending in '|', so codes still in that stored form are not confirmed here.
                    if (transportOrderMst != null && !string.IsNullOrEmpty(transportOrderMst.Key) && !transportOrderMst.Key.Contains("|"))
                    {
                        // The outbound record is found through the Catalog's TransportFormMstCode,
                        // which SinPostCreate fills with the transport order code.
                        TR_TransportFromMst transportFromMst = Get<TR_TransportFromMst>(p => p.TransportOrderCode == entity.TransportFormMstCode);

                        if (transportFromMst != null)
                        {
                            ///获取物流配置
                            TR_AgentNumberSingleConfig config = GetList<TR_AgentNumberSingleConfig>(c => c.FromType == (int)WLLogisticsCompany.SinPostOffice).FirstOrDefault();
                            if (config != null)
                            {
                                SinPostAPI SinPostAPI = new SinPostAPI(config.ConfigInfoName);

                                LogisticApiResponse requestResult = SinPostAPI.ConfirmForecast(transportOrderMst.Key);


                                // On success the outbound record gets the confirmed code, the
                                // local time as LogisticOrderCreateTime and PackageState
                                // packageCreatedFromIC, and the Catalog's TransferStatus is then
                                // set to 20. workResult.Msg stays empty, because result is never
                                // set on this path.
                                if (requestResult.Code == "00")
                                {
                                    transportFromMst.ExternalCode = transportOrderMst.Key;

                                    //添加下单日期
                                    transportFromMst.LogisticOrderCreateTime = DateTime.Now;

                                    ///子包裹编辑后要修改订单状态
                                    transportFromMst.PackageState = (int)Logistics_PackageState.packageCreatedFromIC;

                                    Edit(transportFromMst, "ExternalCode", "LogisticOrderCreateTime", "PackageState");

                                    ///修改物流单跳转状态
                                    entity.TransferStatus = 20;

                                    Edit(entity, "TransferStatus");

                                    workResult.Msg = result;
                                }
                                else
                                {
                                    // A failure keeps the code and message in the WorkResult,
                                    // writes a debug log keyed by logisticsTransferMstID and
                                    // queues a LogRecord task; no database row is changed.
                                    result = requestResult.Code + requestResult.Message;
                                    LogBLL.LogMessage("InsertLogisticForms88", "logisticsTransferMstID" + logisticsTransferMstID, LogLevel.Debug);
                                    workResult.Msg = result;
                                    //记录动作
                                    TaskProduct.AddTast("LogRecord", new Dictionary<string, object>() {
                                            {"keyValue","logisticsTransferMstID:"+logisticsTransferMstID},
                                            {"ModelName","InsertLogisticForms88失败" }
                                            });
                                }

                            }


                        }


                    }
                }
                return workResult;
            });

        }

        #endregion


    }
}
