/*
 * Stores rights assigned to a user personally. It supports single inserts that skip duplicates,
 * replacing a user's whole set, deleting all of a user's rights and lookups. Adm_UserBLL reads
 * these rows through GetAllRightsByUserID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 私有权限（以个人分配的权限）
    /// </summary>
    public class Adm_UserRightBLL : BaseBLL
    {
        /// <summary>
        /// 2.插入
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Insert(Adm_UserRight entity)
        {
            if (entity == null) return false;

            // If the user already has this right, it returns false and adds nothing.
            if (Get<Adm_UserRight>(a => a.UserID == entity.UserID && a.RightID == entity.RightID) == null)
            {
                return Add(entity) > 0 ? true : false;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// 3.删除
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public bool Del(int? userID)
        {
            // Removes every direct right of the user, and returns false when the user had none.
            WhereClip<Adm_UserRight> where = WhereClip<Adm_UserRight>.None.And(a => a.UserID == userID);
            return Delete(where) > 0 ? true : false;
        }

        /// <summary>
        /// 获取指定权限
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public Adm_UserRight GetAllRightsByRightID(Adm_UserRight entity)
        {
            // Returns the single row for this user and right pair.
            WhereClip<Adm_UserRight> where = WhereClip<Adm_UserRight>.None.And(a => a.UserID == entity.UserID && a.RightID == entity.RightID);
            return Get(where);
        }

        /// <summary>
        /// (批量新增)
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool InsertByList(List<Adm_UserRight> list)
        {
            if (list == null || list.Count <= 0) return false;

            // The first item's UserID decides which existing rights are deleted, so the list is
            // treated as one user's complete replacement set.
            Adm_UserRight entity = list[0];

            if (entity == null) return false;

            //先根据userID删除
            Delete<Adm_UserRight>(a => a.UserID == entity.UserID);

            // True is returned once AddList has been called.
            AddList(list);

            return true;
        }

        /// <summary>
        /// 获取用户私自分配的权限
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public List<Adm_UserRight> GetAllRightsByUserID(int userID)
        {
            WhereClip<Adm_UserRight> where = new WhereClip<Adm_UserRight>(a => a.UserID == userID);
            return GetList(where);
        }
    }
}
