/*
 * Provides SOAP operations for uploading and downloading files and composition pictures tied to
 * forms, items and claims. The upload and picture-lookup operations check apiKey against
 * ApiConfig.WareHouseSoftVersion and return the upgrade-and-key message on a mismatch; the
 * download and goods-info operations take no key. Each operation except GetImage creates a fresh
 * UploadFileAPIBLL and returns its string unchanged. GetImage instead forwards to a remote upload
 * service through a generated SOAP client and returns raw bytes. Every operation sets
 * TransactionOption.Disabled.
 */
using System.Web;
using System.Web.Services;
using System.Web.Configuration;
using Beyond.Business.API;
using Beyond.API.uploadImage;

namespace Beyond.API
{
    /// <summary>
    /// UploadFileAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class UploadFileAPI : System.Web.Services.WebService
    {
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="apiKey">APIKey</param>
        /// <param name="piclist">文件列表</param>
        /// <param name="FormMstID"></param>
        /// <param name="userId">用户ID</param>
        /// <returns></returns>
        [WebMethod(Description = "上传文件", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Input_UploadFile(string apiKey, string piclist, long FormMstID, int userId)
        {
            // Only the key is checked here. piclist, FormMstID and userId are handed to the BLL
            // unchanged, and its reply string is returned as it is.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {
                UploadFileAPIBLL bll = new UploadFileAPIBLL();
                return bll.Input_UploadFile(piclist, FormMstID, userId);
            }
        }
        /// <summary>
        /// 更新商品明细中成份图片
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="piclist"></param>
        /// <param name="itemID"></param>
        /// <param name="userID"></param>
        /// <param name="hasClaim"></param>
        /// <returns></returns>
        [WebMethod(Description = "上传商品明细中成份图片", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string UploadItemFilePic(string apiKey, string piclist, long itemID, int userID, bool hasClaim)
        {
            // Uses the same key gate as the other uploads. hasClaim is passed through unchanged
            // alongside the item and user IDs.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {
                UploadFileAPIBLL bll = new UploadFileAPIBLL();
                return bll.UploadItemFilePic(piclist, itemID, userID, hasClaim);
            }
        }
        /// <summary>
        /// 通过商品ID获取成份图片
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="itemID"></param>
        /// <returns></returns>
        [WebMethod(Description = "通过商品ID获取成份图片", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string GetCompositionPicNameForItemID(string apiKey, long itemID)
        {
            // Returns whatever text the BLL produces for this item ID, once the key check has
            // passed.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {
                UploadFileAPIBLL bll = new UploadFileAPIBLL();
                return bll.GetCompositionPicNameForItemID(itemID);
            }
        }

        /// <summary>
        /// 上传文件For认领单
        /// </summary>
        /// <param name="apiKey"></param>
        /// <param name="piclist"></param>
        /// <param name="ClaimID"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        [WebMethod(Description = "上传文件For认领单", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Input_UploadFileForClaim(string apiKey, string piclist, long ClaimID, int userId)
        {
            // Follows the same flow as Input_UploadFile, but the upload is keyed by a claim ID
            // instead of a form ID.
            if (apiKey != ApiConfig.WareHouseSoftVersion)
            {
                return "请升级最新版，密匙不正确";
            }
            else
            {
                UploadFileAPIBLL bll = new UploadFileAPIBLL();
                return bll.Input_UploadFileForClaim(piclist, ClaimID, userId);
            }
        }


        /// <summary>
        /// 下载全部文件
        /// </summary>
        /// <param name="FormMstID"></param>
        /// <returns>文件列表</returns>
        [WebMethod(Description = "下载文件", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_DownloadFile(long FormMstID)
        {
            // No key is required here. The form ID alone is passed to the BLL to select the files.
            UploadFileAPIBLL bll = new UploadFileAPIBLL();
            return bll.Get_DownloadFile(FormMstID);
        }
        /// <summary>
        /// 获取商品详细信息
        /// </summary>
        /// <param name="FormMstID"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取商品详细信息", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_GoodInfo(long FormMstID)
        {
            UploadFileAPIBLL bll = new UploadFileAPIBLL();
            return bll.Get_GoodInfo(FormMstID);
        }


        /// <summary>
        /// 下载IBO全部文件
        /// </summary>
        /// <param name="FormMstID"></param>
        /// <param name="DeliveryCode"></param>
        /// <returns>文件列表</returns>
        [WebMethod(Description = "下载文件", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_DownloadFileForIBO(long FormMstID, string DeliveryCode)
        {
            // The delivery code is passed to the BLL together with the form ID, and the BLL's
            // string is returned unchanged.
            UploadFileAPIBLL bll = new UploadFileAPIBLL();
            return bll.Get_DownloadFileForIBO(FormMstID, DeliveryCode);
        }

        /// <summary>
        /// 下载单个文件
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        [WebMethod(Description = "下载单个文件", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public string Get_DownloadFileById(long Id)
        {
            // Selects a single file by its own ID rather than by form. No key is required.
            UploadFileAPIBLL bll = new UploadFileAPIBLL();
            return bll.Get_DownloadFileById(Id);
        }

        [WebMethod(Description = "下载单个文件", TransactionOption = System.EnterpriseServices.TransactionOption.Disabled)]
        public byte[] GetImage(string apiKey, string path)
        {
            // A new SOAP client is created for each call, and the requested path is forwarded to
            // the remote GetImage. The byte array comes back without change.
            uploadImage.UploadFileSoapClient client = new UploadFileSoapClient();
            byte[] b = client.GetImage(path);
            return b;
        }
    }
}
