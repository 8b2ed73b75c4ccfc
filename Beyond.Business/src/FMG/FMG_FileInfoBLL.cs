/*
 * Saves a file record keyed by its reference number, acting as an insert-or-update. InsertFileInfo
 * checks the required fields and looks up any existing row with the same FI_ReferenceNo. It then
 * queues either an edit of that row or an insert of the new entity on a TransactionScopeEntity.
 * TransactionScopeHandler.Update writes the queued change, and its outcome goes to BoolOut and
 * ErrMsg.
 */
using Beyond.Param.Common;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using System;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.Entity;

namespace Beyond.Business.FMG
{
    /// <summary>
	/// 文件表
	/// </summary>
    public class FMG_FileInfoBLL : BaseBLL
    {
        /// <summary>
        /// 插入文件表
        /// </summary>
        /// <returns></returns>
        public RuesltParam InsertFileInfo(Beyond.Entity.DBEntity.FMG_FileInfo entity)
        {
            RuesltParam result = new RuesltParam();

            // Checks stop at the first empty field among name, original path, show path and
            // reference number; ErrMsg then holds the ParamNULL description plus that field name,
            // and nothing is written.
            if (string.IsNullOrEmpty(entity.FI_Name))
            {
                result.ErrMsg = string.Format("{0}:{1}", EnumReturnResult.GetDesc(EnumReturnResult.ParamNULL), "FI_Name");
                return result;
            }
            if (string.IsNullOrEmpty(entity.FI_OriginalPath))
            {
                result.ErrMsg = string.Format("{0}:{1}", EnumReturnResult.GetDesc(EnumReturnResult.ParamNULL), "FI_OriginalPath");
                return result;
            }
            if (string.IsNullOrEmpty(entity.FI_ShowPath))
            {
                result.ErrMsg = string.Format("{0}:{1}", EnumReturnResult.GetDesc(EnumReturnResult.ParamNULL), "FI_ShowPath");
                return result;
            }
            if (string.IsNullOrEmpty(entity.FI_ReferenceNo))
            {
                result.ErrMsg = string.Format("{0}:{1}", EnumReturnResult.GetDesc(EnumReturnResult.ParamNULL), "FI_ReferenceNo");
                return result;
            }

            // These stamps only reach the database on the insert path; an existing row keeps its
            // own creation time.
            entity.FI_CreateTime = DateTime.Now;
            entity.FI_UpdateTime = StaticConst.DATEBEGIN;
            entity.FI_UpdateUserID = 0;

            string errMsg = "";

            TransactionScopeEntity tsEntity = new TransactionScopeEntity();

            // The reference number is the match key, so a second call with the same number
            // overwrites the name and paths instead of adding a row.
            var fileInfo = Get<Beyond.Entity.DBEntity.FMG_FileInfo>(a => a.FI_ReferenceNo == entity.FI_ReferenceNo);
            if (fileInfo != null)
            {
                fileInfo.FI_Name = entity.FI_Name;
                fileInfo.FI_OriginalPath = entity.FI_OriginalPath;
                fileInfo.FI_ShowPath = entity.FI_ShowPath;
                fileInfo.FI_UpdateTime = DateTime.Now;
                fileInfo.FI_UpdateUserID = 0;
                tsEntity.EditTS(fileInfo, a => a.FI_ReferenceNo == entity.FI_ReferenceNo);
            }
            else
            {
                tsEntity.AddTS(entity);
            }

            // Nothing is written before this call; BoolOut reports the handler's result and any
            // error text is copied into ErrMsg.
            result.BoolOut = new TransactionScopeHandler().Update(tsEntity, ref errMsg);
            result.ErrMsg = errMsg;

            return result;
        }
    }
}
