/*
 * Maps the stored procedure Proc_DomesticDeliveryCodeOutPut to a paging entity with two string
 * members, OSDeliveryCode and OutMessage, each reporting changes through OnMappingPropertyChanged.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.Attributes;

namespace Beyond.Business.API
{
	  /// <summary>
	  /// Proc_DomesticDeliveryCodeOutPut
	  /// </summary>	
	  [Serializable]
	  [StoredProcedureMapping(Name = "Proc_DomesticDeliveryCodeOutPut")]
      public class Proc_DomesticDeliveryCodeOutPut : SPPagingEntity
    {
	    #region Model
        private string _oSDeliveryCode;
        private string _outMessage;
        public string OSDeliveryCode
        {
            get { return _oSDeliveryCode; }
            // The previous value is captured before assignment so OnMappingPropertyChanged
            // receives both old and new values. The property name is passed as a literal string,
            // so it does not follow a rename.
            set
            {
                var oldValue = _oSDeliveryCode;
                _oSDeliveryCode = value;
                base.OnMappingPropertyChanged("OSDeliveryCode", oldValue, _oSDeliveryCode);
            }
        }
        public string OutMessage
        {
            get { return _outMessage; }
            set
            {
                var oldValue = _outMessage;
                _outMessage = value;
                base.OnMappingPropertyChanged("OutMessage", oldValue, _outMessage);
            }
        }
	    #endregion
	  }
}
