/*
 * Carries one waybill template configuration entry: template ID and key, a keyword and
 * description, a table and column name, a creating user, a source code and a target value. All
 * members are plain properties over private fields with no logic. The class derives from
 * BaseEntity and is tagged with a mapping name equal to its class name.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity
{
    [Serializable]
    [TableMapping(Name = "View_WaybillTemplateConfig")]
    public class View_WaybillTemplateConfig : BaseEntity
    {
        /// <summary>
        /// TemplateId is int? and TemplateKey a string: two separate identifiers that the class
        /// never keeps in step.
        /// </summary>
        int? _TemplateId;
        /// <summary>
        /// TemplateId
        /// </summary>
        public int? TemplateId
        {
            get { return _TemplateId; }
            set { this._TemplateId = value; }
        }
        string _TemplateKey;
        /// <summary>
        /// TemplateKey
        /// </summary>
        public string TemplateKey
        {
            get { return _TemplateKey; }
            set { this._TemplateKey = value; }
        }
        string _Keyword;
        /// <summary>
        /// Keyword
        /// </summary>
        public string Keyword
        {
            get { return _Keyword; }
            set { this._Keyword = value; }
        }
        string _Description;
        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { this._Description = value; }
        }
        /// <summary>
        /// TableName and ColumnName are plain strings with no checking here, so any text, including
        /// null or empty, is stored as given.
        /// </summary>
        string _TableName;
        /// <summary>
        /// TableName
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
            set { this._TableName = value; }
        }
        string _ColumnName;
        /// <summary>
        /// ColumnName
        /// </summary>
        public string ColumnName
        {
            get { return _ColumnName; }
            set { this._ColumnName = value; }
        }
        int? _CreateUser;
        /// <summary>
        /// CreateUser
        /// </summary>
        public int? CreateUser
        {
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }
        /// <summary>
        /// Source is int? and TargetValue a string. No conversion happens between them, or against
        /// Keyword, in this class.
        /// </summary>
        int? _Source;
        /// <summary>
        /// Source
        /// </summary>
        public int? Source
        {
            get { return _Source; }
            set { this._Source = value; }
        }
        string _TargetValue;
        /// <summary>
        /// TargetValue
        /// </summary>
        public string TargetValue
        {
            get { return _TargetValue; }
            set { this._TargetValue = value; }
        }
    }
}
