/*
 * Business-layer operations on Tst_Photograph rows, built on the inherited BaseBLL helpers Add,
 * Edit, Get and GetList, each filtered by a WhereClip expression. Deletion is soft: Del stamps
 * DeleteUser and DeleteTime on the row instead of removing it. GetImageInfoByMstId treats a
 * DeleteUser of 0 as live, and Insert sets that value on every new row. Insert and Update report
 * through a RuesltParam whose BoolOut flags success and whose IntOut carries a status code.
 */
using System;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.Transport
{
    public class Tst_PhotographBLL : BaseBLL
    {
        #region 增 删 改 删除
        /// <summary>
        /// 增
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Insert(Tst_Photograph entity)
        {
            // The result starts as failure with code 0, and only BoolOut changes on the normal
            // path.
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;

            //初始默认值
            entity.CreateTime = DateTime.Now;
            // DeleteTime and UpdateTime get the StaticConst.DATEBEGIN constant instead of a real
            // time, and DeleteUser 0 keeps the row visible to GetImageInfoByMstId.
            entity.DeleteTime = StaticConst.DATEBEGIN;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.DeleteUser = 0;

            // Success means Add returned a positive value.
            result.BoolOut = Add(entity) > 0;

            return result;
        }

        /// <summary>
        /// 改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam Update(Tst_Photograph entity)
        {
            RuesltParam result = new RuesltParam();
            result.BoolOut = false;
            result.IntOut = 0;

            // A non-positive Id returns early with BoolOut false and IntOut -2, before any
            // database call.
            if (entity.Id <= 0)
            {
                result.IntOut = -2;
                return result;
            }

            // BoolOut is true only when Edit reports a positive count for the row with this Id.
            result.BoolOut = Edit<Tst_Photograph>(entity, new WhereClip<Tst_Photograph>(a => a.Id == entity.Id)) > 0;

            return result;
        }

        /// <summary>
        /// 根据ID修改图片地址
        /// </summary>
        /// <param name="id">图片ID</param>
        /// <param name="url">图片地址 json格式存储</param>
        /// <returns></returns>
        public bool UpdateById(long id, int type, string url, int userid)
        {
            Tst_Photograph entity = new Tst_Photograph();
            entity.ImageUrl = url;
            entity.UpdateUser = userid;
            entity.UpdateTime = DateTime.Now;

            // The filter needs both the Id and the ImageServeType to match, so a wrong type
            // updates nothing and the method returns false.
            return Edit<Tst_Photograph>(entity, new WhereClip<Tst_Photograph>(a => a.Id == id && a.ImageServeType == type)) > 0;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // An ID of 0 is rejected before any write; otherwise the row stays in place and is
            // only stamped with the deleting user and time.
            if (param.ID == 0) { return false; }
            Tst_Photograph entity = new Tst_Photograph();
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;

            return (Edit<Tst_Photograph>(entity, new WhereClip<Tst_Photograph>(a => a.Id == param.ID)) > 0 ? true : false);
        }
        #endregion

        public Tst_Photograph GetEntity(int? ID)
        {
            // A null or non-positive ID returns null without a query, because a lifted comparison
            // with null is false.
            if (ID > 0)
            {
                return Get<Tst_Photograph>(columns: null,
                    where: new WhereClip<Tst_Photograph>(a => a.Id == ID));
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 包裹(TransportFormMstID)未删除的图片
        /// </summary>
        public System.Collections.Generic.List<Tst_Photograph> GetImageInfoByMstId(long mstId)
        {
            // Returns only rows for this TransportFormMstID whose DeleteUser is still 0.
            return GetList<Tst_Photograph>(0, null, new WhereClip<Tst_Photograph>(a => a.TransportFormMstID == mstId && a.DeleteUser == 0));
        }

    }
}
