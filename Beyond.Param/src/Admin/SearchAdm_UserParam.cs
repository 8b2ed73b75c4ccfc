/*
 * Paged search filter for admin user lists that inherits paging settings from PagingEntity and
 * adds optional criteria. Nullable ids and dates let a caller leave a criterion unset by passing
 * null, and the strings default to null. Dates come in begin/end pairs, so a range stays open on
 * one side when that end is null. It repeats the fields of SearchAdminUserParam and adds true
 * name, organisation path, status and telephone.
 */
using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Admin
{
    public class SearchAdm_UserParam : PagingEntity
    {
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// Nullable, so "no organisation filter" is expressed as null rather than as a reserved id.
        /// </summary>
        private int? orgID;
        public int? OrgID
        {
            get { return orgID; }
            set { orgID = value; }
        }
        private DateTime? createTimeBegin;
        public DateTime? CreateTimeBegin
        {
            get { return createTimeBegin; }
            set { createTimeBegin = value; }
        }
        private DateTime? createTimeEnd;
        /// <summary>
        /// 注册日期止
        /// </summary>
        public DateTime? CreateTimeEnd
        {
            get { return createTimeEnd; }
            set { createTimeEnd = value; }
        }
        private DateTime? lastLoginTimeBegin;

        public DateTime? LastLoginTimeBegin
        {
            get { return lastLoginTimeBegin; }
            set { lastLoginTimeBegin = value; }
        }
        private DateTime? lastLoginTimeEnd;

        public DateTime? LastLoginTimeEnd
        {
            get { return lastLoginTimeEnd; }
            set { lastLoginTimeEnd = value; }
        }
        private string trueName;
        /// <summary>
        /// 真实姓名,调整通知用
        /// </summary>
        public string TrueName
        {
            get { return trueName; }
            set { trueName = value; }
        }

        private string orgNamePath;
        /// <summary>
        /// 网点名称路径，调整通知用
        /// </summary>
        public string OrgNamePath
        {
            get { return orgNamePath; }
            set { orgNamePath = value; }
        }
        /// <summary>
        /// A plain int rather than a nullable one, so an unset Status reads as 0 and cannot be told
        /// apart from a request to filter on status 0.
        /// </summary>
        private int status;
        /// <summary>
        /// 帐号状态
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        private string telephone;

        /// <summary>
        /// 手机号
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }
    }
}
