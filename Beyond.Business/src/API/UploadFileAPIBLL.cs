/*
 * Records and reads image addresses for transport forms, claims and product items. Upload methods
 * parse or take the image address, write Tst_Photograph or Sys_ProductInfo rows, and return a
 * RuesltParam serialized as JSON. The download methods serialize the rows they read.
 */
using System;
using System.Collections.Generic;
using BeyondV3.Utility;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Business.Transport;
using Beyond.Business.TransportNew;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.API
{
    /// <summary>
    /// 仓库客户端的文件上传/下载：图片先传到图片服务器，这里只登记/读取图片地址（Tst_Photograph、Sys_ProductInfo）
    /// </summary>
    public class UploadFileAPIBLL : BaseBLL
    {
        /// <summary>
        /// 上传文件：piclist 为图片列表(Tst_Photograph 的 JSON)，登记到转运单
        /// </summary>
        public string Input_UploadFile(string piclist, long FormMstID, int userId)
        {
            // The claim ID is passed as 0, so the photos belong to the form only.
            return SavePhotos(piclist, FormMstID, 0, userId);
        }

        /// <summary>
        /// 上传文件For认领单
        /// </summary>
        public string Input_UploadFileForClaim(string piclist, long ClaimID, int userId)
        {
            // The form ID is passed as 0, so the photos belong to the claim only.
            return SavePhotos(piclist, 0, ClaimID, userId);
        }

        /// <summary>
        /// BoolOut ends true only if every insert succeeds, and IntOut counts the successes. For
        /// example, with three pictures where the second fails: BoolOut false, IntOut 2, ErrMsg
        /// "urlB,".
        /// </summary>
        private string SavePhotos(string piclist, long formMstID, long claimID, int userId)
        {
            RuesltParam rp = new RuesltParam();
            // Null or empty input skips parsing, and a null or empty list returns the error JSON.
            List<Tst_Photograph> pics = string.IsNullOrEmpty(piclist) ? null : JsonHelper.JSONToObject<List<Tst_Photograph>>(piclist);
            if (pics == null || pics.Count == 0)
            {
                rp.ErrMsg = "没有要上传的文件";
                return JsonHelper.ObjectToJSON(rp);
            }
            Tst_PhotographBLL bll = new Tst_PhotographBLL();
            rp.BoolOut = true;
            foreach (Tst_Photograph pic in pics)
            {
                // The IDs and users from the JSON are overwritten, so the caller cannot assign a
                // picture elsewhere.
                pic.TransportFormMstID = formMstID;
                pic.TransportClaimID = claimID;
                pic.CreateUser = userId;
                pic.UpdateUser = 0;
                if (!bll.Insert(pic).BoolOut)
                {
                    rp.BoolOut = false;
                    // Each failed ImageUrl is appended followed by a comma.
                    rp.ErrMsg += pic.ImageUrl + ",";
                }
                else rp.IntOut++;
            }
            return JsonHelper.ObjectToJSON(rp);
        }

        /// <summary>
        /// 更新商品明细中成份图片：piclist 为图片地址，存入该明细的 Sys_ProductInfo.CompositionImageUrl；
        /// 有认领单时图片同时登记为该认领单的图片
        /// </summary>
        public string UploadItemFilePic(string piclist, long itemID, int userID, bool hasClaim)
        {
            RuesltParam rp = new RuesltParam();
            TR_TransportFromItem item = Get<TR_TransportFromItem>(new WhereClip<TR_TransportFromItem>(a => a.TransportFormItemID == itemID));
            if (item == null)
            {
                rp.ErrMsg = "商品明细不存在";
                return JsonHelper.ObjectToJSON(rp);
            }
            // Only an undeleted product-info row for the item is reused.
            Sys_ProductInfo info = Get<Sys_ProductInfo>(new WhereClip<Sys_ProductInfo>(a => a.TransportFormItemID == itemID && a.DeleteUser == 0));
            if (info == null)
            {
                // With no row yet, a new one is inserted holding the URL, and its DeleteTime
                // starts at StaticConst.DATEBEGIN.
                info = new Sys_ProductInfo { TransportFormItemID = itemID, TransportFormMstID = item.TransportFormMstID, CompositionImageUrl = piclist, CreateUser = userID, CreateTime = DateTime.Now, DeleteUser = 0, DeleteTime = StaticConst.DATEBEGIN };
                rp.BoolOut = Add(info) > 0;
            }
            else
            {
                // Only CompositionImageUrl is changed, on the row with that Id. A count above 0
                // means success.
                rp.BoolOut = Edit<Sys_ProductInfo>(new Sys_ProductInfo { CompositionImageUrl = piclist }, new WhereClip<Sys_ProductInfo>(a => a.Id == info.Id)) > 0;
            }
            // The claim photo is only added when the product info was saved, hasClaim is true and
            // the item has a claim ID above 0.
            if (rp.BoolOut && hasClaim && item.TransportClaimId > 0)
            {
                // The result of this insert replaces BoolOut, so a failure here reports false even
                // though the product info was saved.
                rp.BoolOut = new Tst_PhotographBLL().Insert(new Tst_Photograph { TransportClaimID = item.TransportClaimId, TransportFormMstID = item.TransportFormMstID, ImageUrl = piclist, ProductGoodsName = item.ProductName, CreateUser = userID, UpdateUser = 0 }).BoolOut;
            }
            return JsonHelper.ObjectToJSON(rp);
        }

        /// <summary>
        /// 通过商品ID获取成份图片地址（没有时为空串）
        /// </summary>
        public string GetCompositionPicNameForItemID(long itemID)
        {
            Sys_ProductInfo info = Get<Sys_ProductInfo>(new WhereClip<Sys_ProductInfo>(a => a.TransportFormItemID == itemID && a.DeleteUser == 0));
            // Both a missing row and a null URL return an empty string.
            return info == null ? "" : (info.CompositionImageUrl ?? "");
        }

        /// <summary>
        /// 下载全部文件：转运单未删除的图片列表(JSON)
        /// </summary>
        public string Get_DownloadFile(long FormMstID)
        {
            return JsonHelper.ObjectToJSON(new Tst_PhotographBLL().GetImageInfoByMstId(FormMstID));
        }

        /// <summary>
        /// 下载IBO全部文件：没有转运单ID时按外部单号/转运单号找到转运单
        /// </summary>
        public string Get_DownloadFileForIBO(long FormMstID, string DeliveryCode)
        {
            // The delivery code is only used when no positive form ID was given.
            if (FormMstID <= 0 && !string.IsNullOrEmpty(DeliveryCode))
            {
                TR_TransportFromMst mst = new TR_TransportFromBLL().GetFromMstEntityByDeliveryCode(DeliveryCode);
                // If no form is found, FormMstID keeps the value passed in.
                if (mst != null) FormMstID = mst.TransportFormMstID.Value;
            }
            return Get_DownloadFile(FormMstID);
        }

        /// <summary>
        /// 下载单个文件
        /// </summary>
        public string Get_DownloadFileById(long Id)
        {
            // Only an undeleted photo with that Id is serialized.
            return JsonHelper.ObjectToJSON(Get<Tst_Photograph>(new WhereClip<Tst_Photograph>(a => a.Id == Id && a.DeleteUser == 0)));
        }

        /// <summary>
        /// 获取商品详细信息：转运单未删除的商品明细(JSON)
        /// </summary>
        public string Get_GoodInfo(long FormMstID)
        {
            // This serializes every undeleted item of the form.
            return JsonHelper.ObjectToJSON(GetList<TR_TransportFromItem>(0, null, new WhereClip<TR_TransportFromItem>(a => a.TransportFormMstID == FormMstID && a.DeleteUser == 0)));
        }
    }
}
