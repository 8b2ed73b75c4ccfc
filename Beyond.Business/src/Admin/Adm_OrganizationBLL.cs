/*
 * Keeps organization units as a tree in which each row stores an IDPath and a NamePath, built by
 * joining its ancestors' IDs or names with "-". Insert adds a row with empty paths, reads it back
 * by name to learn its OrgID, then writes the paths. Update and Move rebuild a unit's paths from
 * its parent, then call RefreshSubPaths to rewrite every live descendant. Deletion is soft: a
 * non-zero DeleteUser marks a row as deleted, and the list and count queries skip such rows. A
 * parent's paths must already be stored before a child's paths are built from them.
 */
using System;
using Beyond.Entity.DBEntity;
using System.Collections.Generic;
using Beyond.Param.Common;
using Beyond.Param;
using Hqew.DMSFrame.BLL;
using System.Linq.Expressions;
using Hqew.DMSFrame.Entity.ExpressionClips;


namespace Beyond.Business.Admin
{
    public partial class Adm_OrganizationBLL : BaseBLL
    {
        #region 增删改

        public bool Insert(Adm_Organization entity)
        {
            if (string.IsNullOrEmpty(entity.OrgName)) return false;
            // Names must be unique among live units, so a duplicate name makes Insert return false
            // without writing anything.
            if (Get<Adm_Organization>(null, new WhereClip<Adm_Organization>(a => a.OrgName == entity.OrgName && a.DeleteUser == 0), null) == null)
            {
                entity.CreateTime = DateTime.Now;
                // With DeleteUser 0, the new row counts as live under every DeleteUser == 0
                // filter.
                entity.UpdateTime = StaticConst.DATEBEGIN;
                entity.UpdateUser = 0;
                entity.DeleteTime = StaticConst.DATEBEGIN;
                entity.DeleteUser = 0;
                entity.IDPath = string.Empty;
                entity.NamePath = string.Empty;
                if (Add(entity) > 0)
                {
                    // The entity is read back by its name to learn the OrgID assigned to the new
                    // row, which works because the name is unique among live units.
                    entity = Get<Adm_Organization>(null, new WhereClip<Adm_Organization>(a => a.OrgName == entity.OrgName && a.DeleteUser == 0), null);

                    if (entity.ParentID == 0)
                    {
                        entity.IDPath = entity.OrgID.ToString();
                        entity.NamePath = entity.OrgName;
                    }
                    else
                    {
                        var parentEntity = GetEntity(entity.ParentID);
                        // For example, a parent IDPath "1-4" and a new OrgID 9 give "1-4-9".
                        entity.IDPath = parentEntity.IDPath + "-" + entity.OrgID;
                        entity.NamePath = parentEntity.NamePath + "-" + entity.OrgName.ToString();
                    }
                    return Edit(entity, new WhereClip<Adm_Organization>(a => a.OrgID == entity.OrgID)) > 0 ? true : false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        public bool Update(Adm_Organization entity)
        {
            if (string.IsNullOrEmpty(entity.OrgName)) return false;
            // This is the same uniqueness check as in Insert, but it ignores the unit's own row.
            if (Get<Adm_Organization>(null, new WhereClip<Adm_Organization>(a => a.OrgName == entity.OrgName && a.OrgID != entity.OrgID && a.DeleteUser == 0), null) == null)
            {
                entity.UpdateTime = DateTime.Now;
                var stored = GetEntity(entity.OrgID);
                // NamePath is rebuilt from the stored ParentID, not the one passed in, and IDPath
                // is left as given. If the row is missing, NamePath stays as passed and the Edit
                // below matches nothing.
                if (stored != null) entity.NamePath = stored.ParentID == 0 ? entity.OrgName : GetEntity(stored.ParentID).NamePath + "-" + entity.OrgName;
                if (Edit(entity, new WhereClip<Adm_Organization>(a => a.OrgID == entity.OrgID && a.DeleteUser == 0)) > 0)
                {
                    // The row is read back so that descendants are built from the paths as stored.
                    RefreshSubPaths(GetEntity(entity.OrgID));
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        public bool Del(DelParam param)
        {
            if (param.ID == 0) return false;
            // Only the key and the delete markers are set. A row that is already deleted fails the
            // filter, so Del returns false.
            Adm_Organization entity = new Adm_Organization();
            entity.OrgID = param.ID;
            entity.DeleteUser = param.UserID;
            entity.DeleteTime = DateTime.Now;
            
            return Edit(entity, new WhereClip<Adm_Organization>(a => a.OrgID ==entity.OrgID && a.DeleteUser == 0)) > 0 ? true : false;
        }
        #endregion
        #region 获取判断
        public bool HasSubAdm_Organization(int ID)
        {
            // Only live children are counted.
            return GetCount(new WhereClip<Adm_Organization>(a => a.DeleteUser == 0 && a.ParentID == ID)) > 0;
        }
        public List<Adm_Organization> GetAllAdm_Organization(object Null)
        {
            return GetList<Adm_Organization>(0, null, new WhereClip<Adm_Organization>(a => a.DeleteUser == 0), null);
        }

        public List<Adm_Organization> GetAdm_OrganizationByParentID(int ID)
        {
    
            return GetList<Adm_Organization>(0, null, new WhereClip<Adm_Organization>(a => a.DeleteUser == 0 && a.ParentID == ID), null);
        }
        #endregion
        /// <summary>
        /// Walks the tree depth first, building each child's paths from its parent's freshly set
        /// paths before recursing, so the rewrite cascades to all depths. The result of each Edit
        /// is not checked.
        /// </summary>
        private void RefreshSubPaths(Adm_Organization parent)
        {
            // Children with a non-zero DeleteUser are not returned, so their subtrees keep their
            // old paths.
            foreach (var child in GetAdm_OrganizationByParentID(parent.OrgID.Value))
            {
                child.IDPath = parent.IDPath + "-" + child.OrgID;
                child.NamePath = parent.NamePath + "-" + child.OrgName;
                Edit(child, new WhereClip<Adm_Organization>(a => a.OrgID == child.OrgID));
                RefreshSubPaths(child);
            }
        }
        /// <summary>
        /// Rebuilds this unit's paths under its new parent, then those of its sub-units.
        /// </summary>
        public bool Move(Adm_Organization entity)
        {
            if (string.IsNullOrEmpty(entity.OrgName)) return false;
            entity.UpdateTime = DateTime.Now;
            entity.IDPath = string.Empty;
            entity.NamePath = string.Empty;
            if (entity.ParentID == 0)
            {
                entity.IDPath = entity.OrgID.ToString();
                entity.NamePath  = entity.OrgName;
            }
            else
            {
                var parentEntity =GetEntity(entity.ParentID);
                entity.IDPath = parentEntity.IDPath+"-"+entity.OrgID;
                entity.NamePath=parentEntity.NamePath+"-" + entity.OrgName.ToString();
            }
            bool flag = true;
            
            // The update matches only a live row with this OrgID, and the subtree is refreshed
            // only if that update succeeds.
            flag = Edit(entity, new WhereClip<Adm_Organization>(a => a.OrgID == entity.OrgID && a.DeleteUser == 0)) > 0 ? true : false;
            if (flag) RefreshSubPaths(entity);
            // The user records are updated even when the organization edit failed.
            new Adm_UserBLL().UpdateOrg(entity);
            return flag;
        }

        /// <summary>
        /// 根据组织ID获取组织
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Adm_Organization GetEntity(int? ID)
        {
            // A null, zero or negative ID returns null without a query. Rows are not filtered by
            // DeleteUser here, so deleted units can still be returned.
            if (ID == null || ID <= 0) return null;
            return Get<Adm_Organization>(a => a.OrgID == ID);
        }
    }
}
