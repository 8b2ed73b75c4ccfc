/*
 * Gathers the data for a merged order: order master and detail entities, one form master next to a
 * list of form masters, a list of form items, a list of int quantities, a product code, a pay flag
 * and a logistics tag. Each property stores and returns its field unchanged, with no checks and no
 * derived values. Lists and strings therefore stay null, and PayFlag stays 0, until assigned.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Beyond.Entity.Api {
    /// <summary>
    /// 合并订单结构体
    /// </summary>
    public class WarehouseMergerResponse
    {
        private Beyond.Entity.DBEntity.TR_TransportOrderMst _draneNorMst;
        private Beyond.Entity.DBEntity.TR_TransportOrderDtl _draneNorDtl;
        /// <summary>
        /// A single form master, held apart from trFromMstList. Nothing here links the two or keeps
        /// this entry inside that list.
        /// </summary>
        private Beyond.Entity.DBEntity.TR_TransportFromMst _trFromMst;
        private List<Beyond.Entity.DBEntity.TR_TransportFromMst> _trFromMstList;
        /// <summary>
        /// Form item entities. The list is null until assigned and is returned by reference.
        /// </summary>
        private List<Beyond.Entity.DBEntity.TR_TransportFromItem> _trItemList;
        /// <summary>
        /// Plain list of ints. This class gives no meaning to the positions or values.
        /// </summary>
        private List<int> _volumeQty;
        private string _productCode;
        /// <summary>
        /// 支付类型
        /// </summary>
        private int _payFlag;
        /// <summary>
        /// 物流标识
        /// </summary>
        private string _expressCompanyTag;

        public Beyond.Entity.DBEntity.TR_TransportOrderMst draneNorMst
        {
            set
            {
                this._draneNorMst = value;
            }
            get
            {
                return this._draneNorMst;
            }
        }

        public Beyond.Entity.DBEntity.TR_TransportOrderDtl draneNorDtl
        {
            set
            {
                this._draneNorDtl = value;
            }
            get
            {
                return this._draneNorDtl;
            }
        }

        public Beyond.Entity.DBEntity.TR_TransportFromMst trFromMst
        {
            set
            {
                this._trFromMst = value;
            }
            get
            {
                return this._trFromMst;
            }
        }

        public List<Beyond.Entity.DBEntity.TR_TransportFromMst> trFromMstList
        {
            set
            {
                this._trFromMstList = value;
            }
            get
            {
                return this._trFromMstList;
            }
        }

        public List<Beyond.Entity.DBEntity.TR_TransportFromItem> trItemList
        {
            set
            {
                this._trItemList = value;
            }
            get
            {
                return this._trItemList;
            }
        }

        public List<int> VolumeQty
        {
            set
            {
                this._volumeQty = value;
            }
            get
            {
                return this._volumeQty;
            }
        }

        /// <summary>
        /// Product code text, stored as given.
        /// </summary>
        public string ProductCode
        {
            set
            {
                this._productCode = value;
            }
            get
            {
                return this._productCode;
            }
        }

        /// <summary>
        /// 支付类型
        /// </summary>
        public int PayFlag
        {
            // Any int is accepted, and 0 is the default.
            set
            {
                this._payFlag = value;
            }
            get
            {
                return this._payFlag;
            }
        }

        /// <summary>
        /// 物流标识
        /// </summary>
        public string ExpressCompanyTag 
        {
            // Free text, null when unset.
            set
            {
                this._expressCompanyTag = value;
            }
            get
            {
                return this._expressCompanyTag;
            }
        }
        
    }
}
