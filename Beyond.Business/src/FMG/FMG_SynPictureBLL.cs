/*
 * Reads picture sync rows that are still at Status 0, and marks a single row as Status 1 by ID.
 * The Status 1 write goes through a transaction scope.
 */
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Access;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.FMG
{
    public class FMG_SynPictureBLL : BaseBLL
    {
        /// <summary>
        /// 待发送(Status 0)的图片，取前 top 条
        /// </summary>
        public System.Collections.Generic.List<FMG_SynPicture> GetSynPictureList(int top)
        {
            return GetList<FMG_SynPicture>(top, null, new WhereClip<FMG_SynPicture>(a => a.Status == 0));
        }

        /// <summary>
        /// Looks the row up by ID first. A missing row returns with only StrOut set. Otherwise
        /// BoolOut carries the transaction result and ErrMsg carries any message that the handler
        /// filled in.
        /// </summary>
        public RuesltParam UpdateSynPictureStatusByID(int ID)
        {
            RuesltParam r = new RuesltParam();
            FMG_SynPicture item = base.Get<FMG_SynPicture>(new WhereClip<FMG_SynPicture>(a => a.ID == ID));
            if (item == null)
            {
                r.StrOut = "对象不存在！";
                return r;
            }

            item.Status = 1;
            string msg = "";
            TransactionScopeEntity scope = new TransactionScopeEntity();
            scope.EditTS(item, new WhereClip<FMG_SynPicture>(a => a.ID == ID));
            r.BoolOut = new TransactionScopeHandler().Update(scope, ref msg);
            r.ErrMsg = msg;

            return r;
        }
    }
}
