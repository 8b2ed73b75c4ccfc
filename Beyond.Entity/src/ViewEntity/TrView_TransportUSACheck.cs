/*
 * Holds one row of the data source named TrView_TransportUSACheck: four string codes and a
 * nullable merge flag, each exposed by a property that stores and returns its private field
 * unchanged. No member is derived from another and nothing is validated, so a fresh instance reads
 * null for every member.
 */
using System;



using Hqew.DMSFrame.Entity;


using Hqew.DMSFrame.Entity.Attributes;
namespace Beyond.ViewEntity {
    [TableMapping(Name = "TrView_TransportUSACheck")]
    [Serializable()]
    public class TrView_TransportUSACheck : BaseEntity {
        
        private string _logisticsTransferDtlCode;
        
        private string _transportOrderCode;
        
        private string _externalCode;
        
        private string _OSDeliveryCode;
        
        /// <summary>
        /// This field backs IsMerger, and its null value is a third state apart from true and
        /// false.
        /// </summary>
        private Nullable<bool> _ismerger;
        
        public string LogisticsTransferDtlCode {
            get {
                return this._logisticsTransferDtlCode;
            }
            set {
                this._logisticsTransferDtlCode = value;
            }
        }
        
        public string TransportOrderCode {
            get {
                return this._transportOrderCode;
            }
            set {
                this._transportOrderCode = value;
            }
        }
        
        public string ExternalCode {
            get {
                return this._externalCode;
            }
            set {
                this._externalCode = value;
            }
        }
        
        public string OSDeliveryCode {
            get {
                return this._OSDeliveryCode;
            }
            set {
                this._OSDeliveryCode = value;
            }
        }
        
        /// <summary>
        /// The IsMerger property name differs in case from its field _ismerger.
        /// </summary>
        public Nullable<bool> IsMerger {
            get {
                return this._ismerger;
            }
            set {
                this._ismerger = value;
            }
        }
    }
}
