/*
 * Defines two request shapes for transit other-cost records. TransitOtherCostsParam pairs one
 * Tst_TransitOtherCostsMst record with a list of Tst_TransitOtherCostsDtl rows and a separate
 * string for detail removal. Header, details and removal input can therefore travel together in
 * one object. TransitOtherCostsSearch builds on Common.Params and adds text, pay-status and two
 * date-range filters.
 */
using Beyond.Entity.DBEntity;
using System.Collections.Generic;

namespace Beyond.Param.Transport
{
    public class TransitOtherCostsParam
    {
        /// <summary>
        /// 转运其它费用对象
        /// </summary>
        private Tst_TransitOtherCostsMst _transitOtherCostsMst;
        /// <summary>
        /// Starts null. The header and the detail list are held independently, and nothing here
        /// ties each detail row to the header.
        /// </summary>
        private List<Tst_TransitOtherCostsDtl> _transitOtherCostsDtlList;
        /// <summary>
        /// 明细删除
        /// </summary>
        private string _transitOtherCostsDtl;

        public Tst_TransitOtherCostsMst TransitOtherCostsMst { get => _transitOtherCostsMst; set => _transitOtherCostsMst = value; }
        public List<Tst_TransitOtherCostsDtl> TransitOtherCostsDtlList { get => _transitOtherCostsDtlList; set => _transitOtherCostsDtlList = value; }
        /// <summary>
        /// Removal input is one string rather than a list, so the way several entries are packed
        /// into it is left to the caller and the consumer.
        /// </summary>
        public string TransitOtherCostsDtl { get => _transitOtherCostsDtl; set => _transitOtherCostsDtl = value; }
    }

    /// <summary>
    /// Common.Params supplies the inherited members, and this class adds only the filters below.
    /// </summary>
    public class TransitOtherCostsSearch : Common.Params
    {
        /// <summary>
        /// 转运企业单号
        /// </summary>
        private string _outSideCode;
        /// <summary>
        /// 国内物流单号
        /// </summary>
        private string _deliveryCode;
        /// <summary>
        /// 站点
        /// </summary>
        private string _checkpoint;
        /// <summary>
        /// 结算状态
        /// </summary>
        private int _payFlag;

        /// <summary>
        /// 开始时间(创建日期)
        /// </summary>
        private System.DateTime _beginCreateTime;
        /// <summary>
        ///  结束时间(创建日期)
        /// </summary>
        private System.DateTime _endCreateTime;
        /// <summary>
        ///  开始时间(结算日期)
        /// </summary>
        private System.DateTime _beginPayTime;
        /// <summary>
        ///  结束时间(结算日期)
        /// </summary>
        private System.DateTime _endPayTime;

        public string OutSideCode { get => _outSideCode; set => _outSideCode = value; }
        public string DeliveryCode { get => _deliveryCode; set => _deliveryCode = value; }
        public string Checkpoint { get => _checkpoint; set => _checkpoint = value; }
        /// <summary>
        /// An int pay-status filter, for which 0 is both the default and an ordinary stored value.
        /// </summary>
        public int PayFlag { get => _payFlag; set => _payFlag = value; }
        /// <summary>
        /// Creation and settlement ranges use four separate non-nullable fields, each
        /// DateTime.MinValue until set, with no ordering check between begin and end.
        /// </summary>
        public System.DateTime BeginCreateTime { get => _beginCreateTime; set => _beginCreateTime = value; }
        public System.DateTime EndCreateTime { get => _endCreateTime; set => _endCreateTime = value; }
        public System.DateTime BeginPayTime { get => _beginPayTime; set => _beginPayTime = value; }
        public System.DateTime EndPayTime { get => _endPayTime; set => _endPayTime = value; }
    }
}
