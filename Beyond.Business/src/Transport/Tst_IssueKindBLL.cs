/*
 * Looks up an enabled issue kind by its code. GetIssueIdByCode reduces that lookup to an ID, using
 * 0 when nothing matches.
 */
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Entity.DBEntity;

namespace Beyond.Business.Transport
{
    /// <summary>
    /// 问题件类型
    /// </summary>
    public class Tst_IssueKindBLL : BaseBLL
    {
        /// <summary>
        /// 根据问题类型代码获取问题类型ID,找不到返回0
        /// </summary>
        /// <param name="issueKindCode"></param>
        /// <returns></returns>
        public int GetIssueIdByCode(string issueKindCode)
        {
            var issueKind = GetIssueTypeByType(issueKindCode);
            // A result of 0 covers an unknown or disabled code and also a found row whose
            // IssueKindID is null.
            return issueKind == null ? 0 : (issueKind.IssueKindID ?? 0);
        }

        /// <summary>
        /// 根据问题类型代码获取启用的问题类型
        /// </summary>
        /// <param name="issueKindCode"></param>
        /// <returns></returns>
        public Tst_IssueKind GetIssueTypeByType(string issueKindCode)
        {
            // A null or empty code returns null without running a query.
            if (string.IsNullOrEmpty(issueKindCode)) return null;
            return Get<Tst_IssueKind>(new WhereClip<Tst_IssueKind>(a => a.IssueKindCode == issueKindCode && a.IsEnabled == true));
        }
    }
}
