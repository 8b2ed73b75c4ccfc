/*
 * Serves SOAP web methods for PDA client software: shelving and off-shelving, undoing either,
 * claimed-goods records, bag checks, label changes, transport batches and an admin login. Most
 * methods first compare apiKey with two ApiConfig values and a fixed literal, and refuse with an
 * upgrade message on mismatch. The caller's encrypted userID is then decrypted with that same
 * apiKey. The work itself is either dispatched by name through ExecuteBLL.Execute, which takes an
 * assembly, class, method and one parameter object, or done by calling Beyond.Business.API.PDAApi
 * directly. The class has no fields, so calls share no state; the one link between calls is the
 * encrypted user id that AdminLoginAPI returns and later calls send back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using Beyond.Common;
using QUADARIO.EntityDto;
using Beyond.Entity.DBEntity;
using Beyond.Entity.TransportNew;
using Beyond.ViewEntity;



namespace Beyond.API
{
    /// <summary>
    /// Summary description for PDAAPIV1
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class PDAAPIV1 : System.Web.Services.WebService
    {
        #region "转运单相关"
        /// <summary>
        /// Shelves or moves goods. deliveryCode goes in StrIn, storeCode in StrIn2 and hasOnShelf
        /// in IntIn, and all three reach the business method of the same name along with the
        /// decrypted user id. The flag is passed through untouched, so the business layer alone
        /// decides what it means.
        /// </summary>
        [WebMethod(Description="商品上架与移库")]
        public string ChangeWarehouseAPI(string deliveryCode, string storeCode, string apiKey, string userID,int hasOnShelf)
        {
            // The key gate uses C# string inequality, so only an exact, case-sensitive match with
            // one of the three accepted keys passes. A null apiKey fails all three comparisons and
            // gets the upgrade message. The same check is repeated in most methods below, so
            // changing the accepted keys means editing every copy.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            // userID arrives encrypted and is decrypted with apiKey as both key arguments.
            // AdminLoginAPI encrypts in the same way, using HKPDASoftVersion for both arguments.
            // StrToInt then turns the plain text into an int. No try block surrounds this line, so
            // an exception from Decrypt ends the call.
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            param.IntIn = hasOnShelf;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "ChangeWarehouseAPI",
                Param = param
            });
            // The business result is read with "as string", which yields null for any other type,
            // so the client then receives null. DebugMsg is returned only when the call did not
            // succeed or its result was null.
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// Off-shelves stock by dispatching to the business method OffShelf, whose name differs
        /// from this web method. It uses the same parameters as ChangeWarehouseAPI except that
        /// IntIn is not set.
        /// </summary>
        [WebMethod(Description = "海外仓下架")]
        public string OffShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "OffShelf",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// Uses the same parameter layout as ChangeWarehouseAPI but dispatches to
        /// TransportFromUpShelfAPI, so the two differ only in which business method runs.
        /// </summary>
        [WebMethod(Description = "商品上架与移库(USA)")]
        public string TransportFromUpShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID, int hasOnShelf)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            param.IntIn = hasOnShelf;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "TransportFromUpShelfAPI",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// Uses the same parameter layout as OffShelfAPI but dispatches to the business method
        /// TransportFromOffShelfAPI.
        /// </summary>
        [WebMethod(Description = "下架(USA)")]
        public string TransportFromOffShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "TransportFromOffShelfAPI",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// Off-shelves and checks in a single call. StrIn carries the transport order code and
        /// StrIn2 the delivery code, which is the reverse of the shelving methods, where StrIn is
        /// the delivery code.
        /// </summary>
        [WebMethod(Description = "下架并校验")]
        public string TransportFromOffShelfandCheckAPI(string transportOrderCode, string deliveryCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = transportOrderCode;
            param.StrIn2 = deliveryCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
              {
                  AssemblyName = "Beyond.Business.dll",
                  ClassName = "Beyond.Business.API.PDAApi",
                  MethodName = "TransportFromOffShelfandCheckAPI",
                  Param = param
              });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }


        /// <summary>
        /// Undoes a shelving. Unlike the methods above, deliveryCode is a composite code that this
        /// method splits itself before dispatching to RevertUp, and only some of its pieces reach
        /// the business layer.
        /// </summary>
        [WebMethod(Description = "还原商品上架与移库")]
        public string RevertUp(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            string[] arrdelivery;
            string LTDtlCode = "";
            string sortingWarehouseCode = "";
            string warehouseCode = "";
            string customerCode = "";
            string progress = "";
            string[] arrdelivery2;
            string tmpdeliveryCode;
            string BagCode = "";
            // Two formats are recognised. With exactly one '$' the form is
            // "warehouse$customer-LTDtl-progress": for example "W1$C9-L55-3" gives warehouseCode
            // W1, customerCode C9, LTDtlCode L55 and progress 3. A code with no '$' splits into
            // one piece, and a code with two '$' splits into three; both fall through to the '^'
            // branch.
            arrdelivery = deliveryCode.Split('$');
            //第二段处理
            if (arrdelivery.Length == 2)
            {
                warehouseCode = arrdelivery[0];
                tmpdeliveryCode = arrdelivery[1];
                arrdelivery2 = tmpdeliveryCode.Split('-');
                // If the dash part does not split into exactly three pieces, all three fields stay
                // "". For example, "W1$C9-L55" splits into two pieces, leaves LTDtlCode and
                // progress empty, and is rejected by the check below.
                if (arrdelivery2.Length == 3)
                {
                    customerCode = arrdelivery2[0];
                    LTDtlCode = arrdelivery2[1];
                    progress = arrdelivery2[2];
                }

                // sortingWarehouseCode is never assigned, so this check rejects a code when the
                // warehouse part is empty or when LTDtlCode and progress are both empty. For
                // example, "$C9-L55-3" has an empty warehouse part and gets "单号信息有误" (order number
                // information is wrong).
                if (warehouseCode == "" || sortingWarehouseCode + LTDtlCode + progress == "")
                {
                    return "单号信息有误!";
                }

                // Only customerCode, storeCode and progress as an int are sent on. warehouseCode
                // and LTDtlCode serve only the check above.
                param.StrIn = customerCode;
                param.StrIn2 = storeCode;
                param.IntIn = BeyondV3.Utility.Utils.StrToInt(progress);
            }
            else
            {
                // The second format is "warehouse^customer-bag-LTDtl-progress" with exactly one
                // '^'.
                arrdelivery = deliveryCode.Split('^');
                if (arrdelivery.Length == 2)
                {
                    warehouseCode = arrdelivery[0];
                    tmpdeliveryCode = arrdelivery[1];
                    arrdelivery2 = tmpdeliveryCode.Split('-');
                    // Here the dash part must split into four pieces: for example "W1^C9-12-L55-3"
                    // gives customerCode C9, BagCode 12, LTDtlCode L55 and progress 3.
                    if (arrdelivery2.Length == 4)
                    {
                        customerCode = arrdelivery2[0];
                        BagCode = arrdelivery2[1];
                        LTDtlCode = arrdelivery2[2];
                        progress = arrdelivery2[3];
                    }

                    if (warehouseCode == "" || sortingWarehouseCode + LTDtlCode + progress == "")
                    {
                        return "单号信息有误!";
                    }

                    param.StrIn = customerCode;
                    param.StrIn2 = storeCode;
                    // The bag piece travels in IntIn2 after StrToInt. The '$' format never sets
                    // IntIn2.
                    param.IntIn2 = BeyondV3.Utility.Utils.StrToInt(BagCode);
                    param.IntIn = BeyondV3.Utility.Utils.StrToInt(progress);
                }
                else
                {
                    // Neither separator split the code into exactly two pieces, so nothing is
                    // dispatched.
                    return "单号信息有误!";
                }
            }
            
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
                {
                    AssemblyName = "Beyond.Business.dll",
                    ClassName = "Beyond.Business.API.PDAApi",
                    MethodName = "RevertUp",
                    Param = param
                });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }


        /// <summary>
        /// Undoes an off-shelving. Parsing, validation and parameter layout match RevertUp exactly,
        /// so any change to the code format must be made in both methods. Only the dispatched
        /// method name, RevertOff, differs.
        /// </summary>
        [WebMethod(Description = "还原下架")]
        public string RevertOff(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            string[] arrdelivery;
            string LTDtlCode = "";
            string sortingWarehouseCode = "";
            string warehouseCode = "";
            string customerCode = "";
            string progress = "";
            string[] arrdelivery2;
            string tmpdeliveryCode;
            string BagCode = "";
            // Tries the '$' format first and falls back to '^', following the same rules and
            // examples as RevertUp.
            arrdelivery = deliveryCode.Split('$');
            //第二段处理
            if (arrdelivery.Length == 2)
            {
                warehouseCode = arrdelivery[0];
                tmpdeliveryCode = arrdelivery[1];
                arrdelivery2 = tmpdeliveryCode.Split('-');
                if (arrdelivery2.Length == 3)
                {
                    customerCode = arrdelivery2[0];
                    LTDtlCode = arrdelivery2[1];
                    progress = arrdelivery2[2];
                }

                // Rejects an empty warehouse part, or LTDtlCode and progress both empty, exactly
                // as RevertUp does.
                if (warehouseCode == "" || sortingWarehouseCode + LTDtlCode + progress == "")
                {
                    return "单号信息有误!";
                }

                param.StrIn = customerCode;
                param.StrIn2 = storeCode;
                param.IntIn = BeyondV3.Utility.Utils.StrToInt(progress);
            }
            else
            {
                arrdelivery = deliveryCode.Split('^');
                if (arrdelivery.Length == 2)
                {
                    warehouseCode = arrdelivery[0];
                    tmpdeliveryCode = arrdelivery[1];
                    arrdelivery2 = tmpdeliveryCode.Split('-');
                    if (arrdelivery2.Length == 4)
                    {
                        customerCode = arrdelivery2[0];
                        BagCode = arrdelivery2[1];
                        LTDtlCode = arrdelivery2[2];
                        progress = arrdelivery2[3];
                    }

                    if (warehouseCode == "" || sortingWarehouseCode + LTDtlCode + progress == "")
                    {
                        return "单号信息有误!";
                    }

                    param.StrIn = customerCode;
                    param.StrIn2 = storeCode;
                    param.IntIn2 = BeyondV3.Utility.Utils.StrToInt(BagCode);
                    param.IntIn = BeyondV3.Utility.Utils.StrToInt(progress);
                }
                else
                {
                    return "单号信息有误!";
                }
            }
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "RevertOff",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }


        /// <summary>
        /// 专门为加拿大分拣设置的下架并校验
        /// </summary>
        /// <param name="transportOrderCode"></param>
        /// <param name="deliveryCode"></param>
        /// <param name="apiKey"></param>
        /// <param name="userID"></param>
        /// <returns></returns>
        [WebMethod(Description = "下架并校验")]
        public string OffShelfandCheckAPI(string transportOrderCode, string deliveryCode, string apiKey, string userID)
        {
            // Uses the same layout as TransportFromOffShelfandCheckAPI, with the transport order
            // code in StrIn and the delivery code in StrIn2, but dispatches to
            // OffShelfandCheckAPI.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = transportOrderCode;
            param.StrIn2 = deliveryCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "OffShelfandCheckAPI",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// 检查转运单是否已经支付了
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description =  "检验转运单是否支付")]
        public string CheckPayFlagAPI(string transportOrderCode, string apiKey)
        {
            // The bare transportOrderCode string is the dispatch parameter and no Params object is
            // built. The caller sends no user id, so none is decrypted.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "CheckPayFlag",
                Param = transportOrderCode
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }
        #endregion
        #region "认领货物相关"
        /// <summary>
        /// 认领货物
        /// </summary>
        /// <param name="imgNow">现货图片</param>
        /// <param name="imgWeb">网址图片</param>
        /// <param name="name">商品名</param>
        /// <param name="UPC">条码</param>
        /// <param name="URL">商城网址</param>
        /// <param name="storeCode">发货仓库代码</param>
        /// <param name="quantity">货物件数</param>
        /// <returns></returns>
        [WebMethod()]
        public string ClaimGoods(byte[] imgNow,byte[] imgWeb,string name,string UPC,string URL,string storeCode,int quantity)
        {
            // Saves a claimed-goods record with up to two pictures. Each picture is written under
            // a dated folder and its relative path is stored on the entity. The current picture is
            // handled first, then the web picture, then the database call. Any early return from a
            // picture step ends the method before a record is saved.
            string errMsg = "";
            #region"处理现货图片"
            //文件
            string namePic = DateTime.Now.ToString("yyyyMMddHHmmss") + BeyondV3.Utility.RandomHelper.RandCode(4) + "0jpg";
            //图片路径
            string rndFileName = "", KeyValue = ".jpg", fileString = BeyondV3.Utility.FileHandler.GetRndFileName(KeyValue);//随机文件名 
            System.Xml.XmlDocument doc = BeyondV3.Utility.FileHandler.FileHandlerXmlDoc();
            // One timestamp is taken and reused for both pictures, so both land in the same
            // yyyy\MM\dd folder even if the call runs past midnight.
            DateTime mySystemTime = System.DateTime.Now;
            //现货图片
            var fileNow = new System.IO.FileInfo(
                BeyondV3.Utility.FileHandler.GetFormalDir(
                        BeyondV3.Utility.FileServer.TR, 
                        "ClaimGoods", 
                        BeyondV3.Utility.FileType.Pic, 
                        doc) 
                    + "\\" + mySystemTime.ToString("yyyy") + "\\" + mySystemTime.ToString("MM") + "\\" + mySystemTime.ToString("dd") + "\\" + fileString);
            try
            {
                // The dated folder is created first because a FileStream opened with
                // FileMode.Create creates the file but not missing directories. A failure here
                // returns the message with the exception text.
                if (!System.IO.Directory.Exists(fileNow.DirectoryName))
                {
                    System.IO.Directory.CreateDirectory(fileNow.DirectoryName);
                }
            }
            catch (Exception ex)
            {
                errMsg = "执行Delete失败，" + ex.Message.ToString();
                return errMsg;
            }
            // A file already at the random path is removed before writing. If removal throws, the
            // method returns "执行Delete失败" (delete failed) plus the exception text.
            if (fileNow.Exists)
            {
                try
                {
                    fileNow.Delete();
                }
                catch (Exception Ex)
                {
                    errMsg = "执行Delete失败，" + Ex.Message.ToString();
                    return errMsg;
                }
            }
            // A null picture is skipped without error. rndFileName then stays "", so the record is
            // saved with an empty ImgNow.
            if (imgNow != null)
            {
                try
                {
                    //向服务器写图片
                    var fileStream = new System.IO.FileStream(fileNow.FullName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    // Writes the whole byte array. Any I/O exception returns its bare message to
                    // the client.
                    fileStream.Write(imgNow, 0, imgNow.Length);
                    fileStream.Flush();
                    fileStream.Close();

                }
                catch (Exception ex)
                {
                    errMsg = ex.Message.ToString();
                    return errMsg;
                }
                // The stored path uses forward slashes and leaves out the formal directory, in the
                // form "yyyy/MM/dd/<random name>", so it is built from the same pieces as the file
                // path but without the server folder.
                rndFileName = mySystemTime.ToString("yyyy") + "/" + mySystemTime.ToString("MM") + "/" + mySystemTime.ToString("dd") +
                        "/" + fileString;
                //获得服务器上路径
                 string ImgNow = BeyondV3.Utility.FileHandler.GetFileServerPath(BeyondV3.Utility.FileServer.TR, "ClaimGoods", BeyondV3.Utility.FileType.Pic, errMsg);
            }
            #endregion
            #region"处理网址图片"
            //文件
            string namePicWeb = DateTime.Now.ToString("yyyyMMddHHmmss") + BeyondV3.Utility.RandomHelper.RandCode(4) + "0jpg";
            //图片路径
            string rndFileNameWeb = "", fileStringWeb = BeyondV3.Utility.FileHandler.GetRndFileName(KeyValue);//随机文件名 
            // The web picture goes through the same steps with its own random file name and
            // settings document. Only the date parts are shared with the first picture.
            System.Xml.XmlDocument docWeb = BeyondV3.Utility.FileHandler.FileHandlerXmlDoc();
            //网址图片
            var fileWeb = new System.IO.FileInfo(
                BeyondV3.Utility.FileHandler.GetFormalDir(
                        BeyondV3.Utility.FileServer.TR,
                        "ClaimGoods",
                        BeyondV3.Utility.FileType.Pic,
                        docWeb)
                    + "\\" + mySystemTime.ToString("yyyy") + "\\" + mySystemTime.ToString("MM") + "\\" + mySystemTime.ToString("dd") + "\\" + fileStringWeb);
            try
            {
                if (!System.IO.Directory.Exists(fileWeb.DirectoryName))
                {
                    System.IO.Directory.CreateDirectory(fileWeb.DirectoryName);
                }
            }
            catch (Exception ex)
            {
                errMsg = "执行Delete失败，" + ex.Message.ToString();
                return errMsg;
            }
            if (fileWeb.Exists)
            {
                try
                {
                    fileWeb.Delete();
                }
                catch (Exception Ex)
                {
                    errMsg = "执行Delete失败，" + Ex.Message.ToString();
                    return errMsg;
                }
            }
            // A null imgWeb leaves rndFileNameWeb as "", so ImgWeb is saved empty, just as for the
            // first picture.
            if (imgWeb != null)
            {
                try
                {
                    //向服务器写图片
                    var fileStream = new System.IO.FileStream(fileWeb.FullName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fileStream.Write(imgWeb, 0, imgWeb.Length);
                    fileStream.Flush();
                    fileStream.Close();

                }
                catch (Exception ex)
                {
                    errMsg = ex.Message.ToString();
                    return errMsg;
                }
                rndFileNameWeb = mySystemTime.ToString("yyyy") + "/" + mySystemTime.ToString("MM") + "/" + mySystemTime.ToString("dd") +
                        "/" + fileStringWeb;
                //获得服务器上路径
                string Img = BeyondV3.Utility.FileHandler.GetFileServerPath(BeyondV3.Utility.FileServer.TR, "ClaimGoods", BeyondV3.Utility.FileType.Pic, errMsg);
            }
            #endregion
            #region"保存数据库"
            // The new record starts with StatusFlag 1 and zero user ids, because this method
            // receives no user id. Update and delete times are set to StaticConst.DATEBEGIN.
            Beyond.Entity.DBEntity.Tst_TransportClaimGoods entity = new Beyond.Entity.DBEntity.Tst_TransportClaimGoods();
            entity.GoodsName = name;
            entity.GooDsURL = URL;
            entity.ImgNow = rndFileName;
            entity.ImgWeb = rndFileNameWeb;
            entity.Quantity = quantity;
            entity.StoreCode = storeCode;
            entity.UPC = UPC;
            entity.StatusFlag = 1;
            entity.CreateTime = DateTime.Now;
            entity.CreateUser = 0;
            entity.UpdateTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteTime = Beyond.Param.Common.StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;
            // The entity itself is the dispatch parameter for NewClaimGoods. Picture files already
            // written stay on disk whatever the outcome.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "NewClaimGoods",
                Param = entity
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
            #endregion
        }
        /// <summary>
        /// 获取认领货物列表
        /// </summary>
        /// <param name="UPC">条码</param>
        /// <returns></returns>
        [WebMethod()]
        public List<Beyond.Entity.DBEntity.Tst_TransportClaimGoods> GetClaimGoodsList(string UPC)
        {
            // Dispatches the UPC string to GetClaimGoodsList. The client receives null when the
            // call fails, when the result is null, or when the result is not a list of
            // Tst_TransportClaimGoods.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "GetClaimGoodsList",
                Param = UPC
            });

            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as List<Beyond.Entity.DBEntity.Tst_TransportClaimGoods>);
            }
            return null;
        }
        /// <summary>
        /// 更新认领货物
        /// </summary>
        /// <param name="claimID">标记ID</param>
        /// <param name="quantity">数量</param>
        /// <returns></returns>
        [WebMethod()]
        public string UpdateClaimGoods(int claimID,int quantity)
        {
            // Only ClaimID and Quantity are filled in on a new entity, which is sent as it is to
            // UpdateClaimGoods. No key check or user id is involved.
            Beyond.Entity.DBEntity.Tst_TransportClaimGoods entity = new Beyond.Entity.DBEntity.Tst_TransportClaimGoods();
            entity.Quantity = quantity;
            entity.ClaimID = claimID;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "UpdateClaimGoods",
                Param = entity
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }
        #endregion

        [WebMethod()]
        public string SaveBEXOrderAPI(string code)
        {
            // Dispatches code to SaveBEXOrder on TR_TransportOrderExBLL in the same assembly. Any
            // non-null result is returned through ToString. Failure or a null result gives the
            // fixed "系统异常" (system error) text instead of DebugMsg.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.Transport.TR_TransportOrderExBLL",
                MethodName = "SaveBEXOrder",
                Param = code
            }
                );
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return result.Result.ToString();
            }
            return "系统异常";
        }
        [WebMethod()]
        public string GetPrintDataAPI(string code)
        {
            // Fetches print data for code and returns it as a hand-built JSON object, or "" on
            // failure or a null result.
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Lorlaria.Business.Transport.TR_TransportOrderExBLL",
                MethodName = "GetPrintData",
                Param = code
            }
                );
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                // The result is cast directly, so a result of another type throws
                // InvalidCastException.
                Beyond.Entity.TransportNew.TransportOrderEx datall = (Beyond.Entity.TransportNew.TransportOrderEx)result.Result;
                string json = "{";
                // String fields pass through TrJsonHelper.EscapeString. The key is emitted exactly
                // as "Adrress" and carries Address, and "ZipCode" carries F_ZipCode.
                json += "\"ExternalCode\":\"" + TrJsonHelper.EscapeString(datall.ExternalCode) + "\",";
                json += "\"AreaNamePath\":\"" + TrJsonHelper.EscapeString(datall.AreaNamePath) + "\",";
                json += "\"Volume\":\"" + TrJsonHelper.EscapeString(datall.Volume) + "\",";
                json += "\"TransportOrderCode\":\"" + TrJsonHelper.EscapeString(datall.TransportOrderCode) + "\",";
                json += "\"Mobile\":\"" + TrJsonHelper.EscapeString(datall.Mobile) + "\",";
                json += "\"TrueName\":\"" + TrJsonHelper.EscapeString(datall.TrueName) + "\",";
                json += "\"Adrress\":\"" + TrJsonHelper.EscapeString(datall.Address) + "\",";
                json += "\"ZipCode\":\"" + TrJsonHelper.EscapeString(datall.F_ZipCode) + "\",";
                // Weight, ProductNum and ProductPrice are written unquoted through their default
                // string conversion, so they appear as JSON numbers, for example "Weight":1.5.
                // ProductPrice comes last and has no trailing comma.
                json += "\"Weight\":" + datall.Weight + ",";
                json += "\"CatalogName\":\"" + TrJsonHelper.EscapeString(datall.CatalogName) + "\",";
                json += "\"ProductNum\":" + datall.ProductNum + ",";
                json += "\"ProductPrice\":" + datall.ProductPrice + "";
                json += "}";
                return json;
            }
            return "" ;
        }

        #region "管理员后台PDA验证"

        /// <summary>
        /// 管理员后台PDA登陆验证
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <param name="passWord">密码</param>
        /// <param name="ip">IP</param>
        /// <returns>返回登陆验证信息 Adm_User对象的json字符串 ErrMsg:验证信息</returns>
        [WebMethod()]
        public string AdminLoginAPI(string userName, string passWord, string ip)
        {
            // The key is fixed to HKPDASoftVersion, so the UserID returned to the client is
            // encrypted with that key. Later methods decrypt it with whatever key the caller
            // sends.
            string apiKey = ApiConfig.HKPDASoftVersion;
            var param = new Beyond.Param.Admin.LoginParam();
            param.UserName = userName;
            // Only the MD5Helper.MD5 value of the password goes into LoginParam. The plain
            // password is not passed on.
            param.Password = Beyond.Business.Common.MD5Helper.MD5(passWord);
            param.Ip = ip;
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.Admin.Adm_UserBLL",
                MethodName = "Login",
                Param = param
            }
                );
            // Every outcome is JSON with the same six keys. Success with a user gives the
            // encrypted id and an empty ErrMsg. Success with a null user gives zeros and
            // "用户不存在或者密码错误" (user not found or wrong password). Failure gives zeros with DebugMsg
            // as ErrMsg.
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success)
            {
                Beyond.Entity.DBEntity.Adm_User user = (Beyond.Entity.DBEntity.Adm_User)result.Result;
                if (user == null)
                {
                    return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"ErrMsg\":\"用户不存在或者密码错误\"}";
                }
                // WarehouseID takes VWarehouseID and jobNumber takes JobNumber. The values are
                // joined into the string as they are.
                return "{\"UserID\":\"" + (new BeyondV3.Utility.EncryptCore().Encrypt(user.UserID.ToString(), apiKey, apiKey)) + "\",\"OrgID\":\"" + user.OrgID + "\",\"TrueName\":\"" + user.TrueName + "\",\"WarehouseID\":\"" + user.VWarehouseID + "\",\"jobNumber\":\"" + user.JobNumber + "\",\"ErrMsg\":\"\"}";
            }
            return "{\"UserID\":\"0\",\"OrgID\":\"0\",\"TrueName\":\"\",\"WarehouseID\":\"0\",\"jobNumber\":\"0\",\"ErrMsg\":\"" + result.DebugMsg + "\"}";
        }
        #endregion

        #region"USA"
        /// <summary>
        /// Shelves claimed goods. It uses the same parameter layout as OffShelfAPI and dispatches
        /// to ClaimUpShelfAPI.
        /// </summary>
        [WebMethod(Description = "认领货物上架")]
        public string ClaimUpShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = storeCode;
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "ClaimUpShelfAPI",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }
        #endregion"USA"

        /// <summary>
        /// 根据转运单或者物流单号查袋号
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="Code">转运单或者物流单号</param>
        /// <returns>Code是转运单或者物流单号，如果查到了bag不为空;如果查不到或者出异常，原因放在strOut</returns>
        [WebMethod(Description = "根据转运单或者物流单号查袋号")]
        public string GetTransferDtl(string apiKey, string Code)
        {
            // Every outcome is a ResultParam serialised to JSON. BoolOut starts false and becomes
            // true only when a transfer detail is found. StrOut holds either the reason for
            // failure or the found message.
            Beyond.Param.Common.ResultParam rp = new Beyond.Param.Common.ResultParam();
            rp.BoolOut = false;
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                rp.StrOut = "请升级最新版，密匙不正确";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }
            // A null or empty Code is refused before any dispatch.
            if (string.IsNullOrEmpty(Code))
            {
                rp.StrOut = "转运单或者物流单号不能为空";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }

            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
              {
                  AssemblyName = "Beyond.Business.dll",
                  ClassName = "Beyond.Business.API.PDAApi",
                  MethodName = "GetTransferDtl",
                  Param = Code
              });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success)
            {
                // A successful call whose result is null or of another type counts as not found. A
                // found result is quoted in the message: for example code T5 in bag B12 gives
                // "该【T5】属于袋号【B12】".
                Beyond.Entity.DBEntity.Tst_LogisticsTransferDtl dl = result.Result as Beyond.Entity.DBEntity.Tst_LogisticsTransferDtl;
                if (dl == null)
                {
                    rp.StrOut = "没有找到该【"+Code+"】的袋号";
                    return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
                }
                else
                {
                    rp.BoolOut = true;
                    rp.StrOut = "该【" + Code + "】属于袋号【" + dl.LogisticsTransferDtlCode + "】";
                    return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
                }
            }
            rp.StrOut = result.DebugMsg;
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
        }

        /// <summary>
        /// 根据袋号查询出该袋子下的所有转运单
        /// </summary>
        /// <param name="apiKey">密匙</param>
        /// <param name="LTDtlCode">袋号</param>
        /// <returns>根据袋号查询出该袋子下的所有转运单（防止重复，已加入的单号不重复加）。返回值里将要检验的转运单号或者物流单号用逗号分隔开了；
        /// 袋号为空、不存在或者出库总单已出库时 boolOut 为 false，原因放在 strOut
        /// </returns>
        [WebMethod(Description = "根据袋号查询出该袋子下的所有转运单")]
        public string GetTransportOrders(string apiKey, string LTDtlCode)
        {
            // Makes two dispatches in order. The first reads the bag's master record and refuses a
            // bag that is missing or already shipped. The second lists the orders in the bag. Both
            // use the trimmed bag code, but the emptiness check runs on the untrimmed value, so a
            // code of only spaces passes it.
            Beyond.Param.Common.ResultParam rp = new Beyond.Param.Common.ResultParam();
            rp.BoolOut = false;
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                rp.StrOut = "请升级最新版，密匙不正确";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }
            if (string.IsNullOrEmpty(LTDtlCode))
            {
                rp.StrOut = "袋号不能为空";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }

            var trpDMS = new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "GetTransferMstEntity",
                Param = LTDtlCode.Trim()
            };
            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(trpDMS);
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                Beyond.Entity.DBEntity.Tst_LogisticsTransferMst lt = result.Result as Beyond.Entity.DBEntity.Tst_LogisticsTransferMst;
                // StatusFlag 0 or 1 goes on to the second query. 2 or more returns "该袋号的出库总单已出库"
                // (the bag's outbound master order has already shipped).
                if (lt.StatusFlag >= 2)
                {
                    rp.StrOut = "该袋号的出库总单已出库";
                    return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
                }
            }
            else if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result == null)
            {
                rp.StrOut = "袋号不存在";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }
            else 
            {
                rp.StrOut = result.DebugMsg;
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }


            // trpDMS is reused for the second query, GetTransportOrderByBag.
            trpDMS = new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "GetTransportOrderByBag",
                Param = LTDtlCode.Trim()
            };

            result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(trpDMS);

            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                List<TrView_TransportUSACheck> ListCheck = result.Result as List<TrView_TransportUSACheck>;

                // An empty list, or a result of another type, leaves BoolOut false and StrOut
                // unset, so the client gets false with no message.
                if (ListCheck != null && ListCheck.Count > 0)
                {
                    List<string> callist = new List<string>();
                    // Builds the comma-separated list of codes to check. ExternalCode is used when
                    // present. Otherwise a merged order gives TransportOrderCode and any other
                    // order gives OSDeliveryCode. The first two are de-duplicated and the third is
                    // added as it is. For example, rows E1, E1, merged T5, merged T5 and D7 give
                    // "E1,T5,D7".
                    foreach (var p in ListCheck)
                    {
                        if (!string.IsNullOrEmpty(p.ExternalCode))
                        {
                            if (callist.IndexOf(p.ExternalCode) == -1)
                                callist.Add(p.ExternalCode);
                        }
                        else
                        {
                            // IsMerger is read through .Value, so every row without an external
                            // code must carry a non-null IsMerger.
                            if (p.IsMerger.Value)
                            {
                                if (callist.IndexOf(p.TransportOrderCode) > -1)
                                {
                                    continue;
                                }
                                else
                                    callist.Add(p.TransportOrderCode);
                            }
                            else
                                callist.Add(p.OSDeliveryCode);
                        }
                    }
                    rp.BoolOut = true;
                    rp.StrOut = string.Join(",", callist.ToArray());
                }
            }
            else
            {
                // A successful call that returned null also lands here and reports DebugMsg.
                rp.StrOut = result.DebugMsg;
            }

            return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);

        }

        /// <summary>
        /// 保存验证日志
        /// </summary>
        /// <param name="apiKey">密匙</param>
        /// <param name="PackageNo">袋号</param>
        /// <param name="VerifyResult">0通过校验，1不通过校验</param>
        /// <param name="OrderCodes">该袋子下的所有转运单</param>
        /// <param name="UserID">验证人ID</param>
        /// <returns></returns>
        [WebMethod(Description = "保存出库袋号校验日志")]
        public string SavePackageVerify(string apiKey, string PackageNo, int VerifyResult, string OrderCodes, string UserID)
        {
            // Packs the bag number, the result code and the order codes into PackageVerifyParam.
            // On success the business layer's own ResultParam replaces rp and is serialised.
            // Otherwise BoolOut is false and StrOut holds DebugMsg.
            Beyond.Param.Common.ResultParam rp = new Beyond.Param.Common.ResultParam();
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                rp.BoolOut = false;
                rp.StrOut = "请升级最新版，密匙不正确";
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }
            Beyond.Param.Transport.PackageVerifyParam pp = new Beyond.Param.Transport.PackageVerifyParam();
            pp.PackageNo = PackageNo;
            pp.VerifyResult = VerifyResult;
            pp.TransportOrderCode = OrderCodes;
            try
            {
                // If decrypting or converting UserID throws, the log is recorded under user id 1
                // instead of failing.
                pp.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(UserID, apiKey, apiKey));
            }
            catch
            {
                pp.UserID = 1;
            }

            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "SavePackageVerify",
                Param = pp
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                rp = result.Result as Beyond.Param.Common.ResultParam;
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
            }
            rp.BoolOut = false;
            rp.StrOut = result.DebugMsg;
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(rp);
        }

        /// <summary>
        /// 换面单
        /// </summary>
        /// <param name="deliveryCode">国内单号</param>
        /// <param name="exrpressType">物流方式</param>
        /// <param name="exOrderCode">接受的实际面单</param>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod(Description = " 换单（HK用）")]
        public string ChangeOrder(string exrpressType, string deliveryCode, string exOrderCode, string apiKey, string userId)
        {
            // deliveryCode goes in StrIn and exOrderCode in StrIn2. The express type travels in
            // the Params IP field. The result is returned in the usual string-or-DebugMsg way.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = deliveryCode;
            param.StrIn2 = exOrderCode;
            param.IP = exrpressType;
            try
            {
                // Any exception while decoding the user id falls back to user 1.
                param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userId, apiKey, apiKey));
            }
            catch
            {
                param.UserID = 1;
            }


            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "ChangeOrder",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                return (result.Result as string);
            }
            return result.DebugMsg;
        }

        /// <summary>
        /// 检验VPOST面单是否与编码规则一致
        /// </summary>
        /// <param name="exOrderCode"></param>
        /// <param name="shippingNo"></param>
        /// <param name="apiKey"></param>
        /// <returns></returns>
        [WebMethod(Description = " 检查VPOST面单是否贴错")]
        public string CheckVPostShippingNo(string exOrderCode, string shippingNo, string apiKey, string userId)
        {
            // shippingNo goes in StrIn and exOrderCode in StrIn2. A decoding failure falls back to
            // user 1. Success returns a ResultParam as JSON, while failure returns bare DebugMsg
            // text, so the client receives two different shapes.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            param.StrIn = shippingNo;
            param.StrIn2 = exOrderCode;
            try
            {
                param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userId, apiKey, apiKey));
            }
            catch
            {
                param.UserID = 1;
            }

            var result = Hqew.DMSFrame.Entry.ExecuteBLL.Execute(new Hqew.DMSFrame.Parameter.DMSParam
            {
                AssemblyName = "Beyond.Business.dll",
                ClassName = "Beyond.Business.API.PDAApi",
                MethodName = "CheckVpostShippingNo",
                Param = param
            });
            if (result.Complete == Hqew.DMSFrame.Parameter.DMSComplete.Success && result.Result != null)
            {
                Beyond.Param.Common.ResultParam rr = result.Result as Beyond.Param.Common.ResultParam;
                return BeyondV3.Utility.JsonHelper.ObjectToJSON(rr);

            }
            return result.DebugMsg;
        }



        [WebMethod(Description = "PDA包裹分拣")]
        public string PDASelectGoods(string deliveryCode, string apiKey, string userID)
        {
            // This gate accepts a fourth literal key in addition to the usual three.
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>" && apiKey != "<SORTING_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            Beyond.Param.Common.Params param = new Beyond.Param.Common.Params();
            // Decryption sits outside the try block, so only exceptions from PDASelectGoods itself
            // are caught below.
            param.UserID = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            param.StrIn = deliveryCode;
            string result = "";
            try
            {
                // Calls PDAApi directly rather than through the dispatcher, so its exceptions
                // reach this method.
                result = new Beyond.Business.API.PDAApi().PDASelectGoods(param);
            }
            catch (Exception e)
            {
                // result is still "" when the call throws, so the client receives text starting
                // with " } ", followed by the message and the stack trace.
                result = result + " } " + e.Message + " | " + e.StackTrace;
            }

            return result;
        }

        /// <summary>
        /// Passes the decrypted id and DeliveryCode straight to PDAApi.ScanCheck and returns its
        /// string unchanged.
        /// </summary>
        [WebMethod(Description = "出库漏扫描校验")]
        public string ScanCheck(string apiKey, string userID, string DeliveryCode)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));
            return new Beyond.Business.API.PDAApi().ScanCheck(userid, DeliveryCode);
        }

        /// <summary>
        /// Takes no key and returns the channel list from PDAApi as it is.
        /// </summary>
        [WebMethod]
        public List<Beyond.Entity.DBEntity.Tst_TransportChannel> GetChannelList()
        {
            return new Beyond.Business.API.PDAApi().GetChannelList();
        }

        /// <summary>
        /// Returns the TransPortBathParam from PDAApi as JSON. WarehouseId and ChannelID stay
        /// strings. The last argument is a fixed 2, which SignOutPackage, FinishBath, GetBathList
        /// and CancelBath also pass.
        /// </summary>
        [WebMethod(Description = "创建或打开运输批次")]
        public string GetBathInfo(string WarehouseId, string apiKey, string ChannelID, string userID, int BathID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            Beyond.Entity.Api.TransPortBathParam result = new Beyond.Business.API.PDAApi().GetBathInfo(WarehouseId, ChannelID, userid, BathID, 2);
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// Adds the given order to batch BatchID. CodeType is passed through, and the ApiOutParam
        /// result is returned as JSON.
        /// </summary>
        [WebMethod(Description = "加入运输批次")]
        public string SignOutPackage(string apiKey, string userID, int BatchID, string transportOrderCode, int CodeType)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            Beyond.Entity.Api.ApiOutParam result = new Beyond.Business.API.PDAApi().SignOutPackage(userid, BatchID, transportOrderCode, CodeType, 2);
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// Closes batch BatchID for the decrypted user and returns the ApiOutParam as JSON.
        /// </summary>
        [WebMethod(Description = "完成运输批次")]
        public string FinishBath(string apiKey, string userID, int BatchID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            Beyond.Entity.Api.ApiOutParam result = new Beyond.Business.API.PDAApi().FinishBath(userid, BatchID, 2);
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// Needs no user id. PDAApi's string is returned as it is, not wrapped in JSON here.
        /// </summary>
        [WebMethod(Description = "获取运输批次列表")]
        public string GetBathList(string apiKey, int CarryPort, string BathName, string WarehouseID)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            return new Beyond.Business.API.PDAApi().GetBathList(CarryPort, BathName, WarehouseID, 2);
        }

        /// <summary>
        /// Removes the link between an order and its batch, using the same CodeType and fixed 2 as
        /// SignOutPackage, and returns JSON.
        /// </summary>
        [WebMethod(Description = "撤销运输批次与包裹关联")]
        public string CancelBath(string apiKey, string userID, string transportOrderCode, int CodeType)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            Beyond.Entity.Api.ApiOutParam result = new Beyond.Business.API.PDAApi().CancelBath(userid, transportOrderCode, CodeType, 2);
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(result);
        }

        /// <summary>
        /// Passes only the decrypted id and the order code, with no fixed trailing argument, and
        /// returns the ApiOutParam as JSON.
        /// </summary>
        [WebMethod(Description ="退运弃件状态更改")]
        public string UpdateReturnInfo(string apiKey, string userID, string transportOrderCode)
        {
            if (apiKey != ApiConfig.SZPDASoftVersion && apiKey != ApiConfig.HKPDASoftVersion && apiKey != "<LEGACY_PDA_KEY>")
            {
                return "请升级最新版，密匙不正确";
            }
            int userid = BeyondV3.Utility.Utils.StrToInt(new BeyondV3.Utility.EncryptCore().Decrypt(userID, apiKey, apiKey));

            Beyond.Entity.Api.ApiOutParam result = new Beyond.Business.API.PDAApi().UpdateReturnInfo(userid, transportOrderCode);
            return BeyondV3.Utility.JsonHelper.ObjectToJSON(result);
        }
    }
}
