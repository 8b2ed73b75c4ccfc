/*
 * Holds the ID, the code and the int QualityCustomer value for one LogisticsTransferMst record.
 */
namespace Beyond.Entity.Api
{
    public class LogisticsTransferMstToDo
    {
        public int LogisticsTransferMstID { get; set; }
        public string LogisticsTransferMstCode { get; set; }

        public int QualityCustomer { get; set; }// 是否通关
    }
}
