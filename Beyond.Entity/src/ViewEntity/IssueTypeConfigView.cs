/*
 * Holds one row of the IssueTypeConfigView mapping as a property bag. Each public property reads
 * and writes its own private field with no checks, conversion or side effects, so a value comes
 * back exactly as it was set. The class derives from BaseEntity and carries the TableMapping name
 * IssueTypeConfigView for the imported entity library. Because it is marked Serializable, its
 * private fields, not its properties, make up its serialized form, so renaming a field changes
 * that form.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;
    
    
    /// <summary>
    /// Entity: Beyond.ViewEntity.IssueTypeConfigView
    /// </summary>
    [Serializable()]
    [TableMapping(Name="IssueTypeConfigView")]
    public class IssueTypeConfigView : BaseEntity
    {
        
        /// <summary>
        /// Every numeric field here is nullable, so a fresh instance reports null, not 0, until a
        /// value is assigned; IssueName likewise starts as null.
        /// </summary>
        private System.Nullable<int> _IssueConfigID;
        
        private System.Nullable<int> _PageType;
        
        private System.Nullable<int> _IssueKindID;
        
        private System.Nullable<int> _SortCode;
        
        private string _IssueName;
        
        private System.Nullable<int> _DeleteUser;
        
        public System.Nullable<int> IssueConfigID
        {
            get
            {
                return this._IssueConfigID;
            }
            set
            {
                this._IssueConfigID = value;
            }
        }
        
        public System.Nullable<int> PageType
        {
            get
            {
                return this._PageType;
            }
            set
            {
                this._PageType = value;
            }
        }
        
        public System.Nullable<int> IssueKindID
        {
            get
            {
                return this._IssueKindID;
            }
            set
            {
                this._IssueKindID = value;
            }
        }
        
        public System.Nullable<int> SortCode
        {
            get
            {
                return this._SortCode;
            }
            set
            {
                this._SortCode = value;
            }
        }
        
        public string IssueName
        {
            get
            {
                return this._IssueName;
            }
            set
            {
                this._IssueName = value;
            }
        }
        
        public System.Nullable<int> DeleteUser
        {
            get
            {
                return this._DeleteUser;
            }
            set
            {
                this._DeleteUser = value;
            }
        }
    }
}
