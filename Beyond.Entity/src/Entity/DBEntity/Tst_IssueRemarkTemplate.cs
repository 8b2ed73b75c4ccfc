/*
 * Represents one row of the Tst_IssueRemarkTemplate table: template text linked to an IssueKindID,
 * a SortCode, and user and time columns for creation, update and deletion. Each setter stores the
 * new value, then raises OnPropertyChanged when the value is null or differs from the previous
 * one. Every column but the auto-increment RemarkTemplateID also raises OnMappingPropertyChanged.
 * The template text is the only column not stored as given, since it passes through
 * CommonExt.SubStr with a limit of 200. The delete columns are ordinary nullable values, and
 * nothing in this class sets them together or hides a row once they are filled.
 */
using System;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.DBEntity
{
    /// <summary>
    /// 备忘录模板表
    /// </summary>
    [TableMapping(Name = "Tst_IssueRemarkTemplate", PrimaryKey = "RemarkTemplateID", DefaultOrderBy = " RemarkTemplateID Desc")]
    [Serializable()]
    public class Tst_IssueRemarkTemplate : Hqew.DMSFrame.Entity.BaseEntity
    {
        #region Model

        /// <summary>
        /// Every field is nullable and starts as null, and assigning null to any of them always
        /// raises notifications, even when it was already null.
        /// </summary>
        private int? _remarkTemplateID;
        private string _remarkTemplateContent;
        private int? _issueKindID;
        private int? _sortCode;
        private int? _createUser;
        private DateTime? _createTime;
        private int? _updateUser;
        private DateTime? _updateTime;
        private int? _deleteUser;
        private DateTime? _deleteTime;
        /// <summary>
        /// Marked AutoIncrement in its mapping, yet the setter below accepts any value a caller
        /// assigns.
        /// </summary>
        [ColumnMapping(Name = "RemarkTemplateID", AutoIncrement = true)]
        public int? RemarkTemplateID
        {
            // Only OnPropertyChanged fires here, so the key is left out of
            // OnMappingPropertyChanged.
            set { object old = this._remarkTemplateID; this._remarkTemplateID = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("RemarkTemplateID", old, this._remarkTemplateID); } }
            get { return this._remarkTemplateID; }
        }
        [ColumnMapping(Name = "RemarkTemplateContent")]
        public string RemarkTemplateContent
        {
            // The stored value is SubStr(value, 200), but the change test compares the incoming
            // value with the previous stored one. The null check comes first so Equals is never
            // called on a null string. If SubStr shortens a long input, assigning that same input
            // again still notifies.
            set { object old = this._remarkTemplateContent; this._remarkTemplateContent = Hqew.DMSFrame.Utils.Extensions.CommonExt.SubStr(value, 200); if (value == null || !value.Equals(old)) { OnPropertyChanged("RemarkTemplateContent", old, this._remarkTemplateContent); OnMappingPropertyChanged("RemarkTemplateContent", old, this._remarkTemplateContent); } }
            get { return this._remarkTemplateContent; }
        }
        [ColumnMapping(Name = "IssueKindID")]
        public int? IssueKindID
        {
            set { object old = this._issueKindID; this._issueKindID = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("IssueKindID", old, this._issueKindID); OnMappingPropertyChanged("IssueKindID", old, this._issueKindID); } }
            get { return this._issueKindID; }
        }
        [ColumnMapping(Name = "SortCode")]
        public int? SortCode
        {
            // The table's default order is RemarkTemplateID descending, not SortCode.
            set { object old = this._sortCode; this._sortCode = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("SortCode", old, this._sortCode); OnMappingPropertyChanged("SortCode", old, this._sortCode); } }
            get { return this._sortCode; }
        }
        [ColumnMapping(Name = "CreateUser")]
        public int? CreateUser
        {
            set { object old = this._createUser; this._createUser = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("CreateUser", old, this._createUser); OnMappingPropertyChanged("CreateUser", old, this._createUser); } }
            get { return this._createUser; }
        }
        [ColumnMapping(Name = "CreateTime")]
        public DateTime? CreateTime
        {
            // DateTime equality compares ticks and ignores Kind, so a time that differs only in
            // Kind counts as unchanged and raises nothing.
            set { object old = this._createTime; this._createTime = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("CreateTime", old, this._createTime); OnMappingPropertyChanged("CreateTime", old, this._createTime); } }
            get { return this._createTime; }
        }
        [ColumnMapping(Name = "UpdateUser")]
        public int? UpdateUser
        {
            set { object old = this._updateUser; this._updateUser = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("UpdateUser", old, this._updateUser); OnMappingPropertyChanged("UpdateUser", old, this._updateUser); } }
            get { return this._updateUser; }
        }
        [ColumnMapping(Name = "UpdateTime")]
        public DateTime? UpdateTime
        {
            set { object old = this._updateTime; this._updateTime = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("UpdateTime", old, this._updateTime); OnMappingPropertyChanged("UpdateTime", old, this._updateTime); } }
            get { return this._updateTime; }
        }
        [ColumnMapping(Name = "DeleteUser")]
        public int? DeleteUser
        {
            // DeleteUser and DeleteTime are set independently, each raising its own notifications.
            set { object old = this._deleteUser; this._deleteUser = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("DeleteUser", old, this._deleteUser); OnMappingPropertyChanged("DeleteUser", old, this._deleteUser); } }
            get { return this._deleteUser; }
        }
        [ColumnMapping(Name = "DeleteTime")]
        public DateTime? DeleteTime
        {
            set { object old = this._deleteTime; this._deleteTime = value; if (!value.HasValue || !value.Equals(old)) { OnPropertyChanged("DeleteTime", old, this._deleteTime); OnMappingPropertyChanged("DeleteTime", old, this._deleteTime); } }
            get { return this._deleteTime; }
        }
        #endregion Model

    }
}
