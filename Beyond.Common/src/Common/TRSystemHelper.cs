/*
 * Acts as the client-side gateway to a remote warehouse and transport service. A lazily created
 * shared instance holds one web-service agent aimed at the configured WareHouseAPIUrl. Most
 * methods pass ApiKey followed by their own arguments to a remote operation, usually of the same
 * name, and turn the returned text into an object with JSONHelperWF. Failures are swallowed: most
 * wrappers return null, while CloseCanvassOrderByID and CreateCanvassOrder return a RuesltParam
 * carrying the exception source. GetLogisticsCompany alone uses a separate agent on
 * BaseDataAPIUrl, and GetBoxList builds its list locally. The rest of the class draws a DataTable
 * into a WinForms WebBrowser as an HTML table, with optional nested child tables and a button
 * column, and later clears its body rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using Beyond.Common.Helper;
using Beyond.Param.Common;
using Beyond.Entity.API;
using Beyond.Entity.DBEntity;
using System.Windows.Forms;
using Beyond.Common.Entity;
using System.Data;
using System.Net;
using BeyondV3.Utility;

namespace Beyond.Common
{
    /// <summary>
    /// Reached through GetInstance; the only per-instance state is the warehouse web-service agent,
    /// while the API key and the URLs are static properties read from configuration.
    /// </summary>
    public class TRSystemHelper
    {
        public static TRSystemHelper GetInstance()
        {
            // The instance is created on the first call, and every later call returns that same
            // object, so all callers share one webServicePrint agent.
            if (__instance == null)
                __instance = new TRSystemHelper();
            return __instance;
        }
        private static TRSystemHelper __instance = null;
        /// <summary>
        /// Built once, when the shared instance is first created, from the WareHouseAPIUrl value
        /// read at that moment; a later change to that setting is not seen by this agent for the
        /// life of the shared instance.
        /// </summary>
        private BeyondV3.Utility.WebServiceAgentHelper webServicePrint = new WebServiceAgentHelper(WareHouseAPIUrl);
        public static string ApiKey
        {
            // Sent as the first argument of every remote call in this class, ahead of that
            // operation's own arguments.
            get { return "YOUR_API_KEY"; }
        }
        public static string WareHouseAPIUrl
        {
            // Read from appSettings on each access; a missing key yields null.
            get { return ConfigurationManager.AppSettings["WareHouseAPIUrl"]; }
        }
        public static string PrintPath
        {
            // Unlike the two URL settings, this comes from the connectionStrings section; if no
            // entry named PrintPath exists, the indexer gives null and reading ConnectionString
            // throws NullReferenceException.
            get { return ConfigurationManager.ConnectionStrings["PrintPath"].ConnectionString; }
        }
        
        public static string BaseDataAPIUrl
        {
            // Read only by GetLogisticsCompany, which builds a new agent from it on every call.
            get { return ConfigurationManager.AppSettings["BaseDataAPIUrl"]; }
        }

        /// <summary>
        /// 退货入库申请
        /// </summary>
        /// <param name="strInput"></param>
        /// <returns></returns>
        public RuesltParam WareHouseInSendTaoBao(string strInput)
        {
            // This is the pattern shared by the remote wrappers: invoke the named operation with
            // ApiKey and the caller's text, call ToString on the reply and deserialize it. Any
            // exception ends in the catch and returns null, whether it comes from the call itself,
            // from a null reply (ToString throws) or from bad JSON. Callers must check for null
            // before reading the result.
            try
            {
                // The operation receives strInput unchanged as its second positional argument;
                // building that JSON is left to the caller.
                object obj = webServicePrint.Invoke("WareHouseInSendTaoBao", new object[] { ApiKey, strInput });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过传入OrderCode，获得单个转运单柜子订单也是，包含转运单信息和订单信息
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <returns></returns>
        public SingleTransportOrder GetTransportOrderCobox(string OrderCode)
        {
            try
            {
                // The reply is mapped into the same SingleTransportOrder type used by
                // SingleTransportOrder and GetTransportOrderInfoByTransportOrderCode, so all three
                // results are read the same way by callers.
                object obj = webServicePrint.Invoke("GetTransportOrderCobox", new object[] { ApiKey, OrderCode });
                return JSONHelperWF.JSONToObject<SingleTransportOrder>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 删除发货单对应的虚拟物流
        /// DeliveryCode
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public RuesltParam DeleteLogisticsTransferByDeliveryCode(string strJson)
        {
            try
            {
                // The JSON text is forwarded untouched as the second argument; nothing in this
                // class checks its content before the call.
                object obj = webServicePrint.Invoke("DeleteLogisticsTransferByDeliveryCode", new object[] { ApiKey, strJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 订单退货入库
        /// </summary>
        /// <param name="StrJson"></param>
        /// <returns></returns>
        public RuesltParam ReturnAEApplyByDeliveryCode(string StrJson)
        {
            try
            {
                // Same call shape as the other RuesltParam wrappers: ApiKey, then the caller's
                // JSON, then the reply deserialized, with null on any failure.
                object obj = webServicePrint.Invoke("ReturnAEApplyByDeliveryCode", new object[] { ApiKey, StrJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过传入的交货单号，生成交货单条码
        /// </summary>
        /// <param name="JsonStr"></param>
        /// <returns></returns>
        public RuesltParam TransportOrderDeliveryCode(string JsonStr)
        {
            try
            {
                // The JSON sent here and the RuesltParam returned carry whatever the remote
                // operation defines; this method adds nothing beyond ApiKey.
                object obj = webServicePrint.Invoke("TransportOrderDeliveryCode", new object[] { ApiKey, JsonStr });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过传入的信息修改订单的物流公司
        /// </summary>
        /// <param name="Jsonstr"></param>
        /// <returns></returns>
        public RuesltParam ChangeOrderByTransportOrder(string Jsonstr)
        {
            // The argument array is created before the try and filled inside it, but the call is
            // the same as the inline form used elsewhere: ApiKey first, then the JSON text.
            object[] args = new object[2];
            try
            {
                args[0] = ApiKey;
                args[1] = Jsonstr;
                object obj = webServicePrint.Invoke("ChangeOrderByTransportOrder", args);
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 通过传入OrderCode，获得单个转运单信息
        /// </summary>
        /// <param name="OrderCode"></param>
        /// <returns></returns>
        public SingleTransportOrder SingleTransportOrder(string OrderCode)
        {
            try
            {
                // Same request shape as GetTransportOrderCobox, ApiKey plus an order code, but
                // sent to the SingleTransportOrder operation; both results deserialize into the
                // same type.
                object obj = webServicePrint.Invoke("SingleTransportOrder", new object[] { ApiKey, OrderCode });
                return JSONHelperWF.JSONToObject<SingleTransportOrder>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 关闭虚拟物流订单的主表
        /// </summary>
        /// <param name="Jsonstr"></param>
        /// <returns></returns>
        public RuesltParam CloseLogisticsTransferMst(string Jsonstr)
        {
            try
            {
                // This method and CloseLogisticsTransferDtl call separate operations; the class
                // keeps no state between them, so any order between closing master and detail
                // records is up to the caller.
                object obj = webServicePrint.Invoke("CloseLogisticsTransferMst", new object[] { ApiKey, Jsonstr });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 关闭虚拟物流的详细信息
        /// </summary>
        /// <param name="Jsonstr"></param>
        /// <returns></returns>
        public RuesltParam CloseLogisticsTransferDtl(string Jsonstr)
        {
            try
            {
                // Independent of CloseLogisticsTransferMst; a failure here does not undo or affect
                // an earlier master close, and the caller only sees null.
                object obj = webServicePrint.Invoke("CloseLogisticsTransferDtl", new object[] { ApiKey, Jsonstr });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 分配虚拟物流，根据发货单号和物流公司编码
        /// </summary>
        /// <param name="Jsonstr"></param>
        /// <returns></returns>
        public RuesltParam SetLogisticsTransferByDeliveryCode(string Jsonstr)
        {
            try
            {
                // The delivery code and company code travel inside the JSON text, not as separate
                // arguments, so their field names must match what the remote operation reads.
                object obj = webServicePrint.Invoke("SetLogisticsTransferByDeliveryCode", new object[] { ApiKey, Jsonstr });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 创建一条虚拟物流的主信息，参数为一个被序列化的model
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public RuesltParam CreateLogisticsTransferMst(string strJson)
        {
            try
            {
                // Each call is independent; the class keeps no record of a created master, so
                // linking it to detail records made through CreateLogisticsTransferDtl depends
                // only on the JSON the caller sends.
                object obj = webServicePrint.Invoke("CreateLogisticsTransferMst", new object[] { ApiKey, strJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 创建一条虚拟物流的详细信息，参数为一个被序列化的model
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public RuesltParam CreateLogisticsTransferDtl(string strJson)
        {
            try
            {
                // Paired in name with CreateLogisticsTransferMst but sent as a separate request;
                // if this call fails after the master was created, nothing here rolls the master
                // back.
                object obj = webServicePrint.Invoke("CreateLogisticsTransferDtl", new object[] { ApiKey, strJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 通过传入交货单号获得唯一转运申请的类
        /// </summary>
        /// <param name="DeliveryCode"></param>
        /// <returns></returns>
        public SingleTransportFromMst GetFromMstByDeliveryCode(string DeliveryCode)
        {
            try
            {
                object obj = webServicePrint.Invoke("GetFromMstByDeliveryCode", new object[] { ApiKey, DeliveryCode });
                // The reply text is held in a local variable before parsing; the outcome is the
                // same as in the other wrappers, with null returned on any failure.
                string da= obj.ToString();
                return JSONHelperWF.JSONToObject<SingleTransportFromMst>(da);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 通过传入交货单号获得集货转运申请的类
        /// </summary>
        /// <param name="DeliveryCode"></param>
        /// <returns></returns>
        public List<MoreTransportFromMst> GetMoreFromMstByDeliveryCode(string DeliveryCode)
        {
            try
            {
                // Deserialized as a list, so the reply has to be a JSON array; a null result means
                // either the call or the parsing failed.
                object obj = webServicePrint.Invoke("GetMoreFromMstByDeliveryCode", new object[] { ApiKey, DeliveryCode });
                return JSONHelperWF.JSONToObject<List<MoreTransportFromMst>>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        #region 采购订单

        /// <summary>
        /// 退货入库，根据发货单号
        /// </summary>
        /// <param name="StrJson"></param>
        /// <returns></returns>
        public RuesltParam WareHouseInByDeliveryCode(string StrJson)
        {
            try
            {
                // Uses the shared warehouse agent like the other wrappers in this region; the
                // caught exception is discarded and null returned.
                object obj = webServicePrint.Invoke("WareHouseInByDeliveryCode", new object[] { ApiKey, StrJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 不合格退货入库，根据发货单号
        /// </summary>
        /// <param name="StrJson"></param>
        /// <returns></returns>
        public RuesltParam DeleteCanvassOrderIDByDeliveryCode(string StrJson)
        {
            try
            {
                // The JSON text is passed through as-is, and the reply is read as RuesltParam.
                object obj = webServicePrint.Invoke("DeleteCanvassOrderIDByDeliveryCode", new object[] { ApiKey, StrJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 根据发货单号进行不合格入库
        /// </summary>
        /// <param name="StrJson"></param>
        /// <returns></returns>
        public RuesltParam WareHouseBadInByDeliveryCode(string StrJson)
        {
            try
            {
                // Same shape as WareHouseInByDeliveryCode but sent to the
                // WareHouseBadInByDeliveryCode operation.
                object obj = webServicePrint.Invoke("WareHouseBadInByDeliveryCode", new object[] { ApiKey, StrJson });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得物流公司
        /// </summary>
        /// <returns></returns>
        public List<Sys_LogisticsCompany> GetLogisticsCompany()
        {
            try
            {
                // Unlike the other wrappers, this call builds a new agent on BaseDataAPIUrl for
                // each request instead of using the shared webServicePrint.
                BeyondV3.Utility.WebServiceAgentHelper wb = new WebServiceAgentHelper(BaseDataAPIUrl);
                // Besides ApiKey, the operation is always given the fixed arguments 0 and 1.
                object obj = wb.Invoke("GetLogisticsCompany", new object[] { ApiKey, 0, 1 });
                return JSONHelperWF.JSONToObject<List<Sys_LogisticsCompany>>(obj.ToString());
            }
            catch (Exception ex)
            {
                // The exception is caught and not used; callers only see null.
                return null;
            }
        }


        /// <summary>
        /// 关闭虚拟采购单(在采购单创建的时候appkey关闭的时候必须提供)
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public RuesltParam CloseCanvassOrderByID(string strJson)
        {
            RuesltParam resultParam = null;
            try
            {
                // This method and CreateCanvassOrder return a new RuesltParam on failure rather
                // than null, with ErrMsg set to the exception's Source. If the call succeeds but
                // deserialization yields null, no exception is raised and null is still returned.
                object obj = webServicePrint.Invoke("CloseCanvassOrderByID", new object[] { ApiKey, strJson });
                resultParam = JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                // Only ErrMsg is set on the error result; every other field keeps its default
                // value.
                resultParam = new RuesltParam();
                resultParam.ErrMsg = ex.Source;
            }
            return resultParam;
        }
        /// <summary>
        /// 创建虚拟采购单
        /// </summary>
        /// <param name="strJson"></param>
        /// <returns></returns>
        public RuesltParam CreateCanvassOrder(string strJson)
        {
            RuesltParam resultParam = null;
            try
            {
                // Same call shape as CloseCanvassOrderByID, and the same non-null error result on
                // exception.
                object obj = webServicePrint.Invoke("CreateCanvassOrder", new object[] { ApiKey, strJson });
                resultParam = JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                resultParam = new RuesltParam();
                resultParam.ErrMsg = ex.Source;
            }
            return resultParam;
        }

        #endregion

        /// <summary>
        /// 获得虚拟物流
        /// </summary>
        /// <returns></returns>
        public string GetLogisticsTransferDtl()
        {
            try
            {
                // The second argument is always a single space. The raw reply text is returned
                // without parsing, so JSON handling is left to the caller; null means the call
                // failed.
                object obj = webServicePrint.Invoke("GetLogisticsTransferDtl", new object[] { ApiKey, " " });
                return obj.ToString();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得箱子列表
        /// </summary>
        /// <returns></returns>
        public List<BoxInfo> GetBoxList()
        {
            // Builds the box list locally without a remote call. The first entry has ID "0" and
            // the prompt name 请选择, followed by boxes 1 to 4.
            List<BoxInfo> boxlist = new List<BoxInfo>();
            BoxInfo BoxInfo = new BoxInfo();
            BoxInfo.BoxID = "0";
            BoxInfo.BoxName = "请选择";
            // Inserting at index 0 of an empty list is the same as Add. The prompt entry has no
            // sizes or weight, so code that reads dimensions has to skip ID "0".
            boxlist.Insert(0, BoxInfo);
            BoxInfo BoxInfo1 = new BoxInfo();
            BoxInfo1.BoxID = "1";
            BoxInfo1.BoxName = "1号箱子";
            BoxInfo1.Boxheight = "4";
            BoxInfo1.Boxlength = "8";
            BoxInfo1.Boxwidth = "6";
            // All sizes and weights are strings, so callers must parse them before any arithmetic.
            // Only box 1 sets Boxweight; boxes 2 to 4 leave it null.
            BoxInfo1.Boxweight = "22";
            boxlist.Add(BoxInfo1);
            BoxInfo BoxInfo2 = new BoxInfo();
            BoxInfo2.BoxID = "2";
            BoxInfo2.BoxName = "2号箱子";
            BoxInfo2.Boxlength = "10";
            BoxInfo2.Boxwidth = "10";
            BoxInfo2.Boxheight = "6";
            boxlist.Add(BoxInfo2);
            BoxInfo BoxInfo3 = new BoxInfo();
            BoxInfo3.BoxID = "3";
            BoxInfo3.BoxName = "3号箱子";
            BoxInfo3.Boxlength = "16";
            BoxInfo3.Boxwidth = "14";
            BoxInfo3.Boxheight = "6";
            boxlist.Add(BoxInfo3);
            BoxInfo BoxInfo4 = new BoxInfo();
            BoxInfo4.BoxID = "4";
            BoxInfo4.BoxName = "4号箱子";
            BoxInfo4.Boxlength = "22";
            BoxInfo4.Boxwidth = "12";
            BoxInfo4.Boxheight = "14";
            boxlist.Add(BoxInfo4);
            return boxlist;
        }

        /// <summary>
        /// 通过交货单条码获得单张转运申请单
        /// </summary>
        /// <param name="BarCode"></param>
        /// <returns></returns>
        public SingleTransportFromMst GetOneTransportFromMstList(string BarCode)
        {
            SingleTransportFromMst TF = new SingleTransportFromMst();
            TF.UserCode = "用户编码12312312";
            TF.DeliveryName = "申通快递";
            TF.DeliveryNum = 123;
            TF.ProDetail = "产品明细";
            TF.CountNum = 2;
            TF.RequireContent = "要求内容内容";
            TF.DeliveryNum = 2;
            return TF;
        }

        /// <summary>
        /// 获得单个转运单的信息
        /// </summary>
        /// <param name="transportOrderCode">转运单号</param>
        /// <returns></returns>
        public SingleTransportOrder GetTransportOrderInfoByTransportOrderCode(string transportOrderCode)
        {
            try
            {
                // The transport order code is sent as the only argument after ApiKey; the reply is
                // mapped to SingleTransportOrder, with null on failure.
                object obj = webServicePrint.Invoke("GetTransportOrderInfoByTransportOrderCode", new object[] { ApiKey, transportOrderCode });
                return JSONHelperWF.JSONToObject<SingleTransportOrder>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 获得转运单券包列表
        /// </summary>
        /// <param name="carryOrderCode"></param>
        /// <returns></returns>
        public List<string> GetCarryOrderList(string carryOrderCode)
        {
            try
            {
                // The reply is read as a JSON array of plain strings.
                object obj = webServicePrint.Invoke("GetCarryOrderList", new object[] { ApiKey, carryOrderCode });
                return JSONHelperWF.JSONToObject<List<string>>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 修改图片地址
        /// </summary>
        /// <param name="deliveryCode">交货单号</param>
        /// <param name="imgfileName">图片地址</param>
        /// <param name="opUserID">操作人员</param>
        /// <returns></returns>
        public RuesltParam UpdateTWX_TransportFromMstImg(string deliveryCode, string imgfileName, string opUserID)
        {
            try
            {
                // Three arguments follow ApiKey in the order deliveryCode, imgfileName, opUserID.
                // The remote operation receives them by position, so this order must match its
                // parameter list.
                object obj = webServicePrint.Invoke("UpdateTWX_TransportFromMstImg", new object[] { ApiKey, deliveryCode, imgfileName, opUserID });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获得
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public string GetTrueNameByUser_ID(int user_ID)
        {
            try
            {
                // The user ID is sent as an int. The reply goes through the JSON parser to yield a
                // string, unlike GetLogisticsTransferDtl, which returns the raw reply.
                object obj = webServicePrint.Invoke("GetTrueNameByUser_ID", new object[] { ApiKey, user_ID });
                return JSONHelperWF.JSONToObject<string>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <param name="transportOrderCode">转运单号</param>
        /// <param name="interDeliveryCode">国际物流单号</param>
        /// <param name="opUserID">操作人</param>
        /// <returns></returns>
        public RuesltParam ChangeTransportOrder(string transportOrderCode, string interDeliveryCode, string opUserID)
        {
            try
            {
                // The three strings are passed by position after ApiKey: order code, international
                // delivery code, operator.
                object obj = webServicePrint.Invoke("ChangeTransportOrder", new object[] { ApiKey, transportOrderCode, interDeliveryCode, opUserID });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 生成数据到浏览器
        /// </summary>
        /// <param name="Browser1">多行查询控件</param>
        /// <param name="DT">字段名数据表</param>
        /// <param name="ColumnIndex">子表数据索引列，由于现在默认的索引列名字为table(查询条件冲突的原因)，所以这个参数暂时用途不大</param>
        /// <param name="DTChild">放所有子表数据表得集合</param>
        /// <param name="BackIndex">查询带回索引列，代理查询时使用，查询带回的列会加入一个按钮，并且加入点击事件，如果没有想要的可以不传</param>
        /// <returns></returns>
        public bool DrawDataListToHtml(WebBrowser Browser1, DataTable DT, int ColumnIndex, List<DataTable> DTChild, int BackIndex)
        {
            //清除浏览器DOM里的内容
            if (Browser1.Document != null && Browser1.Document.Body != null)
            {
                // Clearing the body first means each call replaces whatever an earlier call drew.
                // If the browser has no loaded document or body yet, the method returns false
                // without drawing anything.
                Browser1.Document.Body.InnerHtml = "";
            }
            else
                return false;
            //如果传入了子表数据表则判断两个表的行数是否一致
            if (DTChild != null && ColumnIndex != -1)
            {
                // With child tables in use, DTChild[i] supplies the nested table for main row i,
                // so the list needs exactly one table per main row; for example, 3 rows need 3
                // tables. Passing null for DTChild or -1 for ColumnIndex skips this check.
                if (DT.Rows.Count != DTChild.Count)
                {
                    MessageBox.Show("如果想要加载子表数据列，请声明要加载的列索引并且保持子表的个数和主表行数一致!");
                    return false;
                }
            }
            //如果带回查询的列索引和要显示子表的列索引相等则提示错误，并且终端方法
            if (ColumnIndex == BackIndex)
            {
                // The comparison is made even when a feature is unused, so -1 for both returns
                // false here. Values such as -1 and -2 pass, because no column index j is ever
                // negative, and then both features stay off.
                MessageBox.Show("子表索引列和查找带回索引列不能相同!");
                return false;
            }
            // Although named body, this is the outer TABLE element; it is attached to the document
            // body only at the end, after every row is built.
            HtmlElement body = Browser1.Document.CreateElement("TABLE");
            body.SetAttribute("cellpadding", "0");
            body.SetAttribute("cellspacing", "1");

            HtmlElement tr;
            HtmlElement th;
            HtmlElement td;

            HtmlElement thead = Browser1.Document.CreateElement("THEAD");

            tr = Browser1.Document.CreateElement("TR");
            foreach (DataColumn column in DT.Columns)
            {
                th = Browser1.Document.CreateElement("TH");
                // Header text is HTML-encoded, so column names containing characters such as < or
                // & are shown literally instead of being read as markup.
                th.InnerHtml = WebUtility.HtmlEncode(column.ColumnName);
                // Only the column named 商家物流公司 gets a fixed 90px width.
                if (column.ColumnName == "商家物流公司")
                {
                    th.Style = "width:90px";

                }
                tr.AppendChild(th);
            }
            thead.AppendChild(tr);
            body.AppendChild(thead);
            HtmlElement tbody = Browser1.Document.CreateElement("TBODY");
            for (int i = 0; i < DT.Rows.Count; i++)
            {
                tr = Browser1.Document.CreateElement("TR");
                for (int j = 0; j < DT.Columns.Count; j++)
                {
                    td = Browser1.Document.CreateElement("TD");
                    // Each cell takes one of three forms: the ColumnIndex column gets a nested
                    // table in place of its own value, the BackIndex column gets a button showing
                    // the value, and every other column gets the encoded value as text.
                    if (j != ColumnIndex)
                    {

                        if (j != BackIndex)
                            td.InnerHtml = WebUtility.HtmlEncode(Convert.ToString(DT.Rows[i][j]));
                        else
                        {
                            // The value is encoded before it goes inside the quoted value
                            // attribute. Clicking the button calls a script function named
                            // GetValueBack with the button element, and this method does not add
                            // that function to the page.
                            td.InnerHtml = "<input type='button' value='" + WebUtility.HtmlEncode(Convert.ToString(DT.Rows[i][j])) + "' onclick='javascript:GetValueBack(this)' />";
                        }

                    }
                    else
                    {

                        //加入子表
                        HtmlElement childTable = Browser1.Document.CreateElement("TABLE");
                        childTable.SetAttribute("cellpadding", "0");
                        childTable.SetAttribute("cellspacing", "1");
                        childTable.Style = "margin:4px;"; ;
                        HtmlElement childthead = Browser1.Document.CreateElement("THEAD");
                        HtmlElement childtr = Browser1.Document.CreateElement("TR");
                        // Header columns come from DTChild[0] for every row, while body cells come
                        // from DTChild[i], so all child tables should share the first table's
                        // columns. Whenever ColumnIndex names a real column, DTChild must be
                        // non-null and hold an entry for each row, or the indexing throws.
                        foreach (DataColumn column in DTChild[0].Columns)
                        {
                            HtmlElement childth = Browser1.Document.CreateElement("TH");
                            childth.InnerHtml = WebUtility.HtmlEncode(column.ColumnName);
                            // Child headers named 数量 get a fixed 50px width.
                            if (column.ColumnName == "数量")
                            {
                                childth.Style = "width:50px";
                            }
                            childtr.AppendChild(childth);
                        }
                        childthead.AppendChild(childtr);
                        childTable.AppendChild(childthead);
                        HtmlElement childtbody = Browser1.Document.CreateElement("TBODY");
                        // A child table with no rows still shows its header row.
                        for (int childi = 0; childi < DTChild[i].Rows.Count; childi++)
                        {
                            HtmlElement childtr2 = Browser1.Document.CreateElement("TR");
                            for (int k = 0; k < DTChild[i].Columns.Count; k++)
                            {
                                HtmlElement childtd = Browser1.Document.CreateElement("TD");
                                childtd.InnerHtml = WebUtility.HtmlEncode(Convert.ToString(DTChild[i].Rows[childi][k]));
                                childtr2.AppendChild(childtd);
                            }
                            childtbody.AppendChild(childtr2);
                        }
                        childTable.AppendChild(childtbody);
                        td.AppendChild(childTable);
                    }
                    tr.AppendChild(td);

                }

                tbody.AppendChild(tr);

            }
            body.AppendChild(tbody);
            // The finished table is attached in one step, after all header and body rows are
            // assembled.
            Browser1.Document.Body.AppendChild(body);
            return true;
        }

        /// <summary>
        /// 仅仅清楚tbody里的数据
        /// </summary>
        /// <param name="Browser1"></param>
        public void ClearBrowserList(WebBrowser Browser1)
        {
            //清除tbody里的数据项
            if (Browser1.Document.Body.GetElementsByTagName("TBODY").Count > 0)
            {
                // Only the first TBODY is emptied, so the header row drawn by DrawDataListToHtml
                // stays; nested child tables sit inside that TBODY and are removed with it.
                // Document and Body are not null-checked here, so a page must already be loaded.
                var tmp = Browser1.Document.Body.GetElementsByTagName("TBODY")[0];
                // Setting InnerText to empty removes all rows inside the TBODY while leaving the
                // element itself in place for new rows.
                tmp.InnerText = "";
            }
        }
        /// <summary>
        /// table点击记录事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TableClick(object sender, EventArgs e)
        {
            MessageBox.Show("123321");
        }

        /// <summary>
        ///  生成数据到Panel
        /// </summary>
        /// <param name="panelContain"></param>
        /// <param name="DT"></param>
        public void DrawDataListToPanel(Panel panelContain,DataTable DT)
        {
        }
        /// <summary>
        /// 撤销图片订单
        /// </summary>
        /// <param name="code">订单交货单号</param>
        /// <param name="userID">登陆用户</param>
        /// <returns></returns>
        public RuesltParam RevocationOrder(string code,int userID)
        {
            try
            {
                // The user ID is sent as an int after the order code.
                object obj = webServicePrint.Invoke("RevocationOrder", new object[] { ApiKey, code,userID });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 求购撤销列表
        /// </summary>
        /// <returns></returns>
        public List<SelfInfo> GetSelfList()
        {
            try
            {
                // Only ApiKey is sent. GetSelfListByStatusFlag calls a separate operation with the
                // same arguments, and both map the reply to List<SelfInfo>.
                object obj = webServicePrint.Invoke("GetSelfList", new object[] { ApiKey });
                return JSONHelperWF.JSONToObject<List<SelfInfo>>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 求购撤销列表(根据状态标记)
        /// </summary>
        /// <returns></returns>
        public List<SelfInfo> GetSelfListByStatusFlag()
        {
            try
            {
                object obj = webServicePrint.Invoke("GetSelfListByStatusFlag", new object[] { ApiKey });
                return JSONHelperWF.JSONToObject<List<SelfInfo>>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 求购出库单明细信息
        /// </summary>
        /// <returns></returns>
        public List<SelfOutDetail> GetSelfDetailList(string selfID)
        {
            try
            {
                // The selfID string is forwarded as-is, and the reply is read as a list of
                // SelfOutDetail.
                object obj = webServicePrint.Invoke("GetSelfDetailList", new object[] { ApiKey,selfID });
                return JSONHelperWF.JSONToObject<List<SelfOutDetail>>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 创建订单批次号
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="warehouseCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public RuesltParam CreateBatchCode(int warehouseId, string warehouseCode, int userId)
        {
            try
            {
                // Warehouse ID, warehouse code and user ID follow ApiKey in that order. Any batch
                // code in the reply has to be read from the returned RuesltParam.
                object obj = webServicePrint.Invoke("CreateBatchCode", new object[] { ApiKey, warehouseId, warehouseCode, userId });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 绑定虚拟物流和订单
        /// </summary>
        /// <param name="deliveryCode">订单号</param>
        /// <param name="shippingNo">物流单号</param>
        /// <param name="logMst">物流信息</param>
        /// <param name="logDetCode">物流详细</param>
        /// <returns></returns>
        public RuesltParam AddVpostLogisticMst(string deliveryCode, string shippingNo, int logMst, string logDetCode)
        {
            try
            {
                // Five positional arguments are sent: ApiKey, deliveryCode, shippingNo, logMst as
                // an int and logDetCode. The caught exception is discarded and null returned.
                object obj = webServicePrint.Invoke("AddVpostLogisticMst", new object[] { ApiKey, deliveryCode, shippingNo, logMst, logDetCode });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch(Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 添加袋码并，关闭袋码
        /// </summary>
        /// <param name="bagCode"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public RuesltParam CloseBagCode(string bagCode, int userId)
        {
            try
            {
                // The bag code precedes the user ID here, unlike AddVpostBagCode, where the user
                // ID comes first.
                object obj = webServicePrint.Invoke("CloseBagCode", new object[] { ApiKey, bagCode, userId });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 结束批次
        /// </summary>
        /// <param name="batchCode"></param>
        /// <returns></returns>
        public RuesltParam ComplateBatchCode(string batchCode)
        {
            try
            {
                // Only the batch code follows ApiKey; the result is RuesltParam, with null on
                // failure.
                object obj = webServicePrint.Invoke("ComplateBatchCode", new object[] { ApiKey, batchCode });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 获得批次号
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <returns></returns>
        public RuesltParam GetBatchList(int warehouseId)
        {
            try
            {
                // The list comes back wrapped in RuesltParam rather than as a typed list, so
                // callers read it from that result.
                object obj = webServicePrint.Invoke("GetBatchList", new object[] { ApiKey, warehouseId });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 获得物流信息
        /// </summary>
        /// <param name="warehouseId"></param>
        /// <param name="logMstId"></param>
        /// <returns></returns>
        public RuesltParam GetLogisticMstInfo(int warehouseId, int logMstId)
        {
            try
            {
                // The remote operation invoked is GetVpostLogisticsInfo, not an operation named
                // after this method, so searching the service for GetLogisticMstInfo will not find
                // it.
                object obj = webServicePrint.Invoke("GetVpostLogisticsInfo", new object[] { ApiKey, warehouseId, logMstId });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// 添加新的袋码
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="logMstId"></param>
        /// <param name="bagCode"></param>
        /// <returns></returns>
        public RuesltParam AddVpostBagCode(int userId, int logMstId, string bagCode)
        {
            try
            {
                // The argument order is userId, logMstId, bagCode after ApiKey, and it must match
                // the remote operation's positional parameters.
                object obj = webServicePrint.Invoke("AddVpostBagCode", new object[] { ApiKey,userId, logMstId, bagCode });
                return JSONHelperWF.JSONToObject<RuesltParam>(obj.ToString());
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        
    }

}
