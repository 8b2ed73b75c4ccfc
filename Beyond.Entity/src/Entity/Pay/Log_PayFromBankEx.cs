/*
 * Extends Log_PayFromBank with UserCode, UserID, BuyName and SellerName as plain auto-properties
 * that carry no ColumnMappingAttribute.
 */
using System;
using Beyond.Entity.DBEntity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.Pay
{
    [Serializable]
    public class Log_PayFromBankEx : Beyond.Entity.DBEntity.Log_PayFromBank
    {
        public string UserCode { get; set; }
        public int UserID { get; set; }
        public string BuyName { get; set; }
        public string SellerName { get; set; }
    }


}
