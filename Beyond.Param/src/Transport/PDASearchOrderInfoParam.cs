/*
 * Binds a delivery code and user ID as the parameters of the Proc_PDACheckOrderInfo stored
 * procedure through the SPEntity base. Each setter stores the new value, then reports the column
 * name, old value and new value to OnMappingPropertyChanged.
 */
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;
using System;

namespace Beyond.Param.Transport
{
    [Serializable]
    [StoredProcedureMapping(Name = "Proc_PDACheckOrderInfo")]
    public class PDASearchOrderInfoParam : SPEntity
    {
        private String _deliveryCode;
        [ColumnMapping(Name = "DeliveryCode")]
        public String DeliveryCode
        {
            get
            {
                return this._deliveryCode;
            }
            set
            {
                // The old value is taken before assignment so the change notice carries both the
                // prior and the new value.
                object oldValue = this._deliveryCode;
                this._deliveryCode = value;
                base.OnMappingPropertyChanged("DeliveryCode", oldValue, this._deliveryCode);
            }
        }
        private Int32 _userID;
        [ColumnMapping(Name = "UserID")]
        public Int32 UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                object oldValue = this._userID;
                this._userID = value;
                base.OnMappingPropertyChanged("UserID", oldValue, this._userID);
            }
        }
    }
}
