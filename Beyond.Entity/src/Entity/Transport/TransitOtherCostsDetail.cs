/*
 * Groups one transit other-costs master record with its list of detail lines and the member's
 * Mem_UserDtl and Mem_UserMst records, so they can be passed around as a single object. The four
 * properties are independent field-backed accessors, and the class fills none of them itself.
 */
using System.Collections.Generic;
using Beyond.Entity.DBEntity;

namespace Beyond.Entity.Transport
{
    /// <summary>
    /// 转单其他费用明细
    /// </summary>
    public class TransitOtherCostsDetail
    {
        private Beyond.Entity.DBEntity.Tst_TransitOtherCostsMst _transitOtherCostsMst;
        /// <summary>
        /// 转单其他费用主表
        /// </summary>
        public Beyond.Entity.DBEntity.Tst_TransitOtherCostsMst transitOtherCostsMst
        {
            get
            {
                return _transitOtherCostsMst;
            }
            set
            {
                _transitOtherCostsMst = value;
            }
        }

        /// <summary>
        /// The explicit null matches the default. Nothing here ties these detail lines to
        /// transitOtherCostsMst, so matching them is up to whoever sets both.
        /// </summary>
        private List<Beyond.Entity.DBEntity.Tst_TransitOtherCostsDtl> _transitOtherCostsDtlList = null;
        /// <summary>
        /// 转单其他费用明细，集合
        /// </summary>
        public List<Beyond.Entity.DBEntity.Tst_TransitOtherCostsDtl> transitOtherCostsDtlList
        {
            get
            {
                return _transitOtherCostsDtlList;
            }
            set
            {
                _transitOtherCostsDtlList = value;
            }
        }

        /// <summary>
        /// The member detail and member master are separate properties and can be set independently
        /// of each other.
        /// </summary>
        private Beyond.Entity.DBEntity.Mem_UserDtl _userDtl;
        /// <summary>
        /// 会员userDtl
        /// </summary>
        public Beyond.Entity.DBEntity.Mem_UserDtl userDtl
        {
            get
            {
                return _userDtl;
            }
            set
            {
                _userDtl = value;
            }
        }

        private Beyond.Entity.DBEntity.Mem_UserMst _userMst;
        /// <summary>
        /// 会员userMst
        /// </summary>
        public Beyond.Entity.DBEntity.Mem_UserMst userMst
        {
            get
            {
                return _userMst;
            }
            set
            {
                _userMst = value;
            }
        }
    }
}
