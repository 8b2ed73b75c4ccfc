/*
 * Extends Sys_SiteAd with a ChildList string, a UserID, and a list of Sys_SiteAd children exposed
 * as resultChild. These added members are plain fields with no change notification.
 */
using System.Collections.Generic;
using Hqew.DMSFrame.Utils.Extensions;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.SystemBase
{
    public class Sys_SiteAdSave: Sys_SiteAd
    {
        private string childList;
        public string ChildList
        {
            get { return childList; }
            set { childList = value; }
        }

        private int userid;
        public int UserID
        {
            get { return userid; }
            set { userid = value; }
        }

        /// <summary>
        /// resultChild is null until assigned.
        /// </summary>
        private List<Sys_SiteAd> child;
        public List<Sys_SiteAd> resultChild
        {
            get { return child; }
            set { child = value; }
        }
    }
}
