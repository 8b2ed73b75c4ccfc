/*
 * Holds one row of the TrView_TranExressOrderFrom view as a BaseEntity with two string properties
 * over public fields. Each setter stores the new value first, then reports the old and new values
 * through OnPropertyChanged.
 */
using System;

using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Entity.ViewEntity.TransportNew
{
   /// <summary>
   /// 仓储物流订单中转出库视图实体
   /// </summary>
   [TableMapping(Name = "TrView_TranExressOrderFrom")]
   [Serializable]
    public class TrView_TranExressOrderFrom : BaseEntity
   {
      //成员变量
      public     string _transportOrderCode;
      public     string _expressCompanyCode;

      /// <summary>
      /// 送货单号
      /// </summary>
      [ColumnMapping(Name = "TransportOrderCode",AutoIncrement = true)]
      public string TransportOrderCode
      {
        get { return  _transportOrderCode; }
        set
        {
          string _oldValue_ = _transportOrderCode;
          _transportOrderCode = value;
          // A null value always raises the notification, even when the old value was also null. A
          // non-null value raises it only when string.Equals, an ordinal comparison, finds it
          // differs from the old value.
          if (value == null || !value.Equals(_oldValue_))
          {
            this.OnPropertyChanged("TransportOrderCode", _oldValue_, _transportOrderCode);
          }
        }
      }


      /// <summary>
      /// 快递公司编号
      /// </summary>
      [ColumnMapping(Name = "ExpressCompanyCode", AutoIncrement = true)]
      public string ExpressCompanyCode
      {
        get { return _expressCompanyCode; }
        set
        {
          string _oldValue_ = _expressCompanyCode;
          _expressCompanyCode = value;
          if (value == null || !value.Equals(_oldValue_))
          {
            this.OnPropertyChanged("ExpressCompanyCode", _oldValue_, _expressCompanyCode);
          }
        }
      }
   }
}
