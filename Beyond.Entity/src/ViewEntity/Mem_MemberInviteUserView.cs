/*
 * Holds one row of the Mem_MemberInviteUserView mapping: five pass-through properties over private
 * fields, with no validation, so any value set, including null, is returned unchanged. It derives
 * from BaseEntity, carries a TableMapping name and is marked Serializable, so renaming a private
 * field changes its serialized form.
 */
namespace Beyond.ViewEntity
{
    using Hqew.DMSFrame.Entity;
    using Hqew.DMSFrame.Entity.Attributes;
    using System;
    
    
    /// <summary>
    /// Entity: Beyond.ViewEntity.Mem_MemberInviteUserView
    /// </summary>
    [Serializable()]
    [TableMapping(Name="Mem_MemberInviteUserView")]
    public class Mem_MemberInviteUserView : BaseEntity
    {
        
        /// <summary>
        /// UserID and InviteUserID are separate nullable ints: setting one never touches the other,
        /// and both start as null.
        /// </summary>
        private System.Nullable<int> _UserID;
        
        /// <summary>
        /// TrueName and EMail start as null and accept any string; no trimming or format check
        /// happens in this class.
        /// </summary>
        private string _TrueName;
        
        private string _EMail;
        
        private System.Nullable<int> _InviteUserID;
        
        private System.Nullable<int> _Orders;
        
        public System.Nullable<int> UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                this._UserID = value;
            }
        }
        
        public string TrueName
        {
            get
            {
                return this._TrueName;
            }
            set
            {
                this._TrueName = value;
            }
        }
        
        public string EMail
        {
            get
            {
                return this._EMail;
            }
            set
            {
                this._EMail = value;
            }
        }
        
        public System.Nullable<int> InviteUserID
        {
            get
            {
                return this._InviteUserID;
            }
            set
            {
                this._InviteUserID = value;
            }
        }
        
        public System.Nullable<int> Orders
        {
            get
            {
                return this._Orders;
            }
            set
            {
                this._Orders = value;
            }
        }
    }
}
