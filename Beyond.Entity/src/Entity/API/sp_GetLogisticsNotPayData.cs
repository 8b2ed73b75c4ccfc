/*
 * Maps the stored procedure sp_GetLogisticsNotPayData as a paging entity whose only own parameter
 * is LogisticsTransferMstID.
 */
using Hqew.DMSFrame.Entity.Attributes;
using System;
using System.Data.Common;

using Hqew.DMSFrame.Entity;

namespace Beyond.Entity.Api
{
	[StoredProcedureMapping(Name = "sp_GetLogisticsNotPayData")]
	[Serializable]
	public class sp_GetLogisticsNotPayData : SPPagingEntity

    {
		
		#region Model
        		private int _LogisticsTransferMstID;

        public int LogisticsTransferMstID
        {
            get
            {
                return _LogisticsTransferMstID;
            }
            // Captures the old value before assigning. It then passes the property name with the
            // old and new values to the inherited OnMappingPropertyChanged.
            set
            {
                object oldvalue = _LogisticsTransferMstID;
                _LogisticsTransferMstID = value;
                OnMappingPropertyChanged("LogisticsTransferMstID", oldvalue, _LogisticsTransferMstID);
            }
        }


        #endregion
        #region Methods
        #endregion

	}
}
