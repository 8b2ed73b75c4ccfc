namespace Beyond.Business.BaseModule.ReceiptsMnt.ReceiptsStorage
{
    /// <summary>
    /// Query of the pallet re-shelving records of one order.
    /// </summary>
    public class ReassembleRecordInfo
    {
        /// <summary>
        /// 单号
        /// </summary>
        public string orderCode { get; set; }
    }
}
