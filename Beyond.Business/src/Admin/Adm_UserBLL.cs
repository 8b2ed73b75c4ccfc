/*
 * Handles admin users: editing, soft deletion (stamping DeleteUser and DeleteTime), password
 * changes, login and building a user's permission data. Rows with DeleteUser == 0 count as not
 * deleted in logins, soft deletes and rights lookups. Permissions combine rights given to the user
 * directly (Adm_UserRightBLL) with rights from the user's groups (Adm_UserGroupBLL, Adm_GroupBLL
 * and Adm_GroupRightBLL), resolved through Adm_RightsBLL. Login and ReportLogin both end in
 * LoginSuccess, which records the login time and adds warehouse data to the returned user.
 * GetInstance creates one shared instance the first time it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using System.Data;
using Hqew.DMSFrame.BLL;
using Beyond.Param.Admin;
using Beyond.Param.Common;
using Beyond.Entity.DBEntity;
using BeyondV3.Utility;
using Beyond.Business.Dapper;
using Beyond.Business.Common;

namespace Beyond.Business.Admin
{
    /// <summary>
    /// 管理员用户
    /// </summary>
    public partial class Adm_UserBLL : BaseBLL
    {
        //在代码中实现单例
        private static Adm_UserBLL __instance = null;
        //这是用于获取唯一实例的静态函数
        public static Adm_UserBLL GetInstance()
        {
            // The instance is created on the first call, and later calls return that same object.
            if (__instance == null)
            {
                __instance = new Adm_UserBLL();
            }
            return __instance;
        }

        /// <summary>
        /// 1.修改
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Update(Adm_User entity)
        {
            // Both an ID and a user name are required; without them it returns false and nothing
            // is written.
            if (!entity.UserID.HasValue || string.IsNullOrEmpty(entity.UserName)) return false;

            // A null avatar is replaced with an empty string before saving.
            if (string.IsNullOrEmpty(entity.Avatar))
            {
                entity.Avatar = "";
            }
            else
            {
                // A non-empty avatar is treated as a temporary upload path. The "Temp/" segment is
                // removed only when SaveAsFormalFile reports success, so "Temp/a.png" becomes
                // "a.png". If the save fails, the path is kept as given.
                if (FileHandler.SaveAsFormalFile(0, "AdminAvatar", FileType.Temp, entity.Avatar, true))
                    entity.Avatar = entity.Avatar.Replace("Temp/", "");
            }

            entity.UpdateTime = DateTime.Now;
            // Edit returns the number of affected rows, and any count above zero counts as
            // success. The row is matched on UserID alone.
            return Edit(entity, a => a.UserID == entity.UserID) > 0 ? true : false;
        }

        /// <summary>
        /// 1.修改
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool UpdateOnly(Adm_User entity)
        {
            // Unlike Update, this skips the user name check and avatar handling, and only stamps
            // UpdateTime before editing.
            if (!entity.UserID.HasValue) return false;

            entity.UpdateTime = DateTime.Now;
            //进行修改
            return Edit(entity, a => a.UserID == entity.UserID) > 0 ? true : false;
        }

        /// <summary>
        /// 2.删除
        /// </summary>
        /// <param name="iD"></param>
        /// <returns></returns>
        public bool Del(DelParam param)
        {
            // param.ID is the user being deleted, and param.UserID is the operator recorded in
            // DeleteUser.
            if (param.ID == 0) return false;

            // This is a soft delete: the fresh entity gets only DeleteUser and DeleteTime. Because
            // the predicate requires DeleteUser == 0, deleting a user who is already deleted
            // matches nothing and returns false.
            Adm_User entity = new Adm_User();
            {
                //操作人
                entity.DeleteUser = param.UserID;
                //操作时间
                entity.DeleteTime = DateTime.Now;
            }

            //进行修改
            return Edit(entity, a => a.UserID == param.ID && a.DeleteUser == 0) > 0 ? true : false;
        }

        /// <summary>
        /// 根据UserId获取用户仓库
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public int? GetWarehouseIdByUserId(int userId)
        {
            // GetEntity returns null for non-positive IDs or when no row matches, so the ?.
            // operator yields null in those cases.
            var userInfo = GetEntity(userId);
            return userInfo?.VWarehouseID;
        }

        /// <summary>
        /// Collects the distinct codes of PDA menus the user reaches through PDA roles, as a
        /// comma-separated string. Rows whose DeleteUser is non-zero are left out at every level.
        /// </summary>
        private string GetUserPDAMenu(int? userid)
        {
            // With an int? the comparison null <= 0 is false, so the separate null test is what
            // catches a null ID.
            if (userid <= 0 || userid == null) return "";

            StringBuilder strBuilder = new StringBuilder();
            //获取PDA菜单
            var list = DbHelper.GetList<PDAMenu>("SELECT id,Code FROM   Sys_PdaMenu"
                                                + " WHERE  id IN ( SELECT  MenuId"
                                                + "   FROM    Sys_PdaMenuRoleRelation"
                                                + "     WHERE   RoleId IN ( SELECT  RoleId"
                                                + "   FROM    Sys_PdaUserRoleRelation"
                                                + "    WHERE   UserId =" + userid
                                                + "\tAND DeleteUser=0  )"
                                                + " \t AND DeleteUser=0 ) AND DeleteUser=0 ORDER BY id ");
            // Duplicate codes are dropped, so codes A, B, A produce "A,B".
            foreach (var item in list.Select(a => a.Code).Distinct())
            {
                strBuilder.Append(item + ",");
            }

            // The trailing comma is trimmed, and a user with no menus gets "".
            return strBuilder.ToString().TrimEnd(new char[] { ',' });
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool ChangePassword(ChangePasswordParam entity)
        {
            // UserID 0 passes this check, but GetEntity returns null for 0, so it still ends in
            // false.
            if (entity == null || entity.UserID < 0) return false;
            Adm_User user = GetEntity(entity.UserID);
            if (user != null)
            {
                // This goes through Update, so the UserName requirement, avatar handling and
                // UpdateTime stamp all apply here too.
                user.Password = entity.NewPassword;
                return Update(user);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改自己的密码
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool ChangePasswordSelf(string password)
        {
            // The user comes from the current Session, not from a parameter.
            if (this.Session.UserID == 0) return false;
            if (string.IsNullOrEmpty(password)) return false;
            // The lookup only confirms that the user exists. The write uses a fresh entity that
            // carries just the hashed password.
            Adm_User user = GetEntity(this.Session.UserID);
            if (user != null)
            {
                Adm_User entity = new Adm_User();
                // The password is stored as its MD5Helper.MD5 hash.
                entity.Password = MD5Helper.MD5(password);
                return Edit(entity, a => a.UserID == Session.UserID) > 0 ? true : false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 设置权责
        /// </summary>
        /// <param name="org">组织架构</param>
        /// <returns></returns>
        public bool UpdateOrg(Adm_Organization org)
        {
            if (org == null)
            {
                return false;
            }
            var entity = new Adm_User();
            {
                entity.OrgIDPath = org.IDPath;
                entity.OrgNamePath = org.NamePath;
            }
            // Copies the organization's IDPath and NamePath onto matching users that are not
            // deleted and whose OrgID equals org.OrgID. Returns true when at least one row
            // changed.
            return this.Edit(entity, a => a.UserID == entity.UserID && a.DeleteUser == 0 && a.OrgID == org.OrgID) > 0;
        }

        /// <summary>
        /// 取出用户的权限和数据范围
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public DataSet WriteCertifyPool(int userID)
        {
            // This variable is reused for both the direct-rights lookup and the group-rights
            // lookup.
            IList<Adm_Rights> Right = null;
            // The table gets one row per granted right. A GroupID of 0 marks a right given to the
            // user directly; any other value is the group that granted it. A right that is granted
            // directly and also through two groups produces three rows.
            DataTable topFunTable = new DataTable();
            topFunTable.TableName = "AdminUserRights";
            topFunTable.Columns.Add("RightID");
            topFunTable.Columns.Add("RightName");
            topFunTable.Columns.Add("RightTypeID");
            topFunTable.Columns.Add("GroupID");

            #region 取得私自分配的权限
            // These are rights assigned to the user personally, not through a group.
            List<Adm_UserRight> userRight = (new Adm_UserRightBLL()).GetAllRightsByUserID(userID);
            if (userRight != null && userRight.Count > 0)
            {
                int?[] UserRightIDs = userRight.Select(p => p.RightID).ToArray();
                if (UserRightIDs.Length > 0)
                {
                    Right = (new Adm_RightsBLL()).GetAdm_RightsByRightID(UserRightIDs);
                    if (Right != null && Right.Count > 0)
                    {
                        foreach (Adm_Rights Case in Right)
                        {
                            Adm_Rights entity = Case;
                            DataRow readline = topFunTable.NewRow();
                            readline["RightID"] = entity.RightID;
                            readline["RightName"] = entity.RightName;
                            readline["RightTypeID"] = entity.RightTypeID;
                            readline["GroupID"] = 0;
                            topFunTable.Rows.Add(readline);
                        }
                    }
                }
            }
            #endregion

            List<Adm_UserGroup> userGroup = (new Adm_UserGroupBLL()).GetAdminGroupByUserID(userID);
            if (userGroup != null && userGroup.Count > 0)
            {
                // The cast throws if any membership row has a null GroupID.
                int[] groupIDs = userGroup.Select(p => (int)p.GroupID).ToArray();
                if (groupIDs.Length > 0)
                {
                    List<Adm_Group> groupList = (new Adm_GroupBLL()).GetGroupByGroupID(groupIDs);
                    if (groupList != null && groupList.Count > 0)
                    {
                        #region 取得群组分配的权限
                        // Only groups that Adm_GroupBLL returned are kept, so a group ID it did
                        // not find is dropped here.
                        int[] groupRightIDs = groupList.Select(p => (int)p.GroupID).ToArray();
                        List<Adm_GroupRight> groupRight = (new Adm_GroupRightBLL()).GetGroupRightByGroupID(groupRightIDs);
                        if (groupRight != null && groupRight.Count > 0)
                        {

                            int?[] rightIDs = groupRight.Select(p => p.RightID).ToArray();
                            Right = (new Adm_RightsBLL()).GetAdm_RightsByRightID(rightIDs);
                            foreach (Adm_Rights Case in Right)
                            {
                                Adm_Rights entity = Case;
                                // Adds one row for each group that actually grants the right. For
                                // example, right 5 granted by groups 2 and 3 gives rows (5,2) and
                                // (5,3).
                                foreach (Adm_Group GroupCase in groupList)
                                {
                                    if (!groupRight.Any(g => g.GroupID == GroupCase.GroupID && g.RightID == entity.RightID)) continue;
                                    DataRow readline = topFunTable.NewRow();
                                    readline["RightID"] = entity.RightID;
                                    readline["RightName"] = entity.RightName;
                                    readline["RightTypeID"] = entity.RightTypeID;
                                    readline["GroupID"] = GroupCase.GroupID;
                                    topFunTable.Rows.Add(readline);
                                }
                            }
                        }
                        #endregion
                    }
                }
            }

            // If the user is not found, this table stays empty, with no name and no columns.
            DataTable conditionTable = new DataTable();
            Adm_User user = this.GetEntity(userID);
            if (user != null)
            {
                conditionTable.TableName = "AdminUserDataPermis";
                conditionTable.Columns.Add("OrgIDPath");                
                conditionTable.Columns.Add("DataPermisType");
                DataRow Row = conditionTable.NewRow();
                Row["OrgIDPath"] = user.OrgIDPath;
                Row["DataPermisType"] = user.DataPermisType;

                conditionTable.Rows.Add(Row);
            }

            // The "Passport" set holds the rights table first and the data-scope table second.
            DataSet certifyDataset = new DataSet("Passport") { Tables = { topFunTable, conditionTable } };
            return certifyDataset;
        }

        /// <summary>
        /// 根据用户ID获取用户
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        public Adm_User GetEntity(int userID)
        {
            // Non-positive IDs return null without a query. There is no DeleteUser filter, so
            // soft-deleted users are still returned.
            if (userID <= 0) return null;
            return Get<Adm_User>(a => a.UserID == userID);
        }

        /// <summary>
        /// 管理员登录(用户名+MD5密码),成功返回用户,并带出所属仓库信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Adm_User Login(LoginParam param)
        {
            // The password is compared as-is with the stored column, and deleted users are
            // excluded.
            if (param == null || string.IsNullOrEmpty(param.UserName) || string.IsNullOrEmpty(param.Password)) return null;
            Adm_User user = Get<Adm_User>(a => a.UserName == param.UserName && a.Password == param.Password && a.DeleteUser == 0);
            return LoginSuccess(user);
        }

        /// <summary>
        /// 报表登录：界面传入的已经是MD5加密后的密码(RealPassword),且用户需有生成报表权限
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Adm_User ReportLogin(LoginParam param)
        {
            if (param == null || string.IsNullOrEmpty(param.UserName) || string.IsNullOrEmpty(param.RealPassword)) return null;
            // Differs from Login in two ways: it compares RealPassword, and it also requires
            // HasReport to be true.
            Adm_User user = Get<Adm_User>(a => a.UserName == param.UserName && a.Password == param.RealPassword && a.DeleteUser == 0 && a.HasReport == true);
            return LoginSuccess(user);
        }

        /// <summary>
        /// 登录成功：记录最后登录时间,仓库名称/编码/重量单位/长度单位放入OrgIDPath/OrgNamePath/CreateUser/UpdateUser返回给客户端
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        private Adm_User LoginSuccess(Adm_User user)
        {
            // A failed login lookup passes through as null.
            if (user == null) return null;

            // A separate entity carries only LastLoginTime, so the loaded user object keeps its
            // fields. Login continues whatever Edit returns.
            Adm_User entity = new Adm_User();
            entity.LastLoginTime = DateTime.Now;
            Edit(entity, a => a.UserID == user.UserID);

            // The warehouse is looked up only when VWarehouseID is above zero; a null ID fails
            // that comparison and gives no warehouse.
            Sys_Warehouse warehouse = user.VWarehouseID > 0 ? Get<Sys_Warehouse>(a => a.WarehouseID == user.VWarehouseID) : null;
            if (warehouse != null)
            {
                // These values are set only on the returned object and are not saved, so the
                // stored org paths and user fields stay unchanged.
                user.OrgIDPath = warehouse.WarehouseName;
                user.OrgNamePath = warehouse.WarehouseCode;
                user.CreateUser = warehouse.WeightUnit;
                user.UpdateUser = warehouse.LengthUnit;
            }
            return user;
        }

        /// <summary>
        /// 获取权限结果字符串 Code-Name-0/1权限|
        /// StrIn:权限代码(逗号分隔),UserID:用户
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public string GetUserRight(Params param)
        {
            // Returns "" when the user is missing or no codes were requested.
            if (param == null || param.UserID <= 0 || string.IsNullOrEmpty(param.StrIn)) return "";

            //私自分配的权限 + 群组分配的权限
            List<int?> rightIDs = new List<int?>();
            // Builds the union of direct and group right IDs. Duplicates do no harm, because the
            // list is only checked with Contains.
            List<Adm_UserRight> userRight = (new Adm_UserRightBLL()).GetAllRightsByUserID(param.UserID);
            if (userRight != null)
                rightIDs.AddRange(userRight.Select(p => p.RightID));
            List<Adm_UserGroup> userGroup = (new Adm_UserGroupBLL()).GetAdminGroupByUserID(param.UserID);
            if (userGroup != null && userGroup.Count > 0)
            {
                List<Adm_GroupRight> groupRight = (new Adm_GroupRightBLL()).GetGroupRightByGroupID(userGroup.Select(p => (int)p.GroupID).ToArray());
                if (groupRight != null)
                    rightIDs.AddRange(groupRight.Select(p => p.RightID));
            }

            // StrIn is split on both ',' and '|', and empty pieces are dropped.
            string[] codes = param.StrIn.Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries);
            List<Adm_Rights> rights = GetList<Adm_Rights>(0, null, a => codes.Contains(a.RightName) && a.DeleteUser == 0);

            StringBuilder strBuilder = new StringBuilder();
            foreach (string code in codes)
            {
                // Output follows the input order. For example, "A,B", where A exists with display
                // name X and is granted and B is unknown, gives "A-X-1|B--0|", keeping the
                // trailing '|'.
                Adm_Rights right = rights.FirstOrDefault(a => a.RightName == code);
                bool hasRight = right != null && rightIDs.Contains(right.RightID);
                strBuilder.Append(code + "-" + (right == null ? "" : right.RightDisplayName) + "-" + (hasRight ? "1" : "0") + "|");
            }
            return strBuilder.ToString();
        }
    }
}
