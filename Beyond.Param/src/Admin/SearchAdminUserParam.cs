/*
 * Paged search filter for admin users: PagingEntity supplies the paging settings, and this class
 * adds name, email, organisation, creation-date and last-login-date criteria. Each id and date is
 * nullable, so null leaves that criterion out. Each range is a begin/end pair that can be open on
 * one side.
 */
using System;
using Hqew.DMSFrame.Entity;

namespace Beyond.Param.Admin
{
    public class SearchAdminUserParam : PagingEntity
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
        public DateTime? CreateTimeEnd
        {
            get { return createTimeEnd; }
            set { createTimeEnd = value; }
        }
        /// <summary>
        /// The two range ends are independent, and nothing checks that the begin comes before the
        /// end.
        /// </summary>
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
    }
}
