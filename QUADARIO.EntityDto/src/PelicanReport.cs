/*
 * Carries a shipment master record's ID and code as two plain properties backed by private fields.
 * Nothing is validated, and an unset ID reads 0 while an unset code reads null.
 */
namespace QUADARIO.EntityDto
{
    public class PelicanReport
    {
        /// <summary>
        /// 说明：出货总单ID
        /// </summary>
        private int _LogisticsTransferMstID;

        /// <summary>
        /// 说明：出货总单ID
        /// </summary>
        public int LogisticsTransferMstID
        {
            // The ID is an int here, so any value assigned must fit in 32 bits.
            get { return _LogisticsTransferMstID; }
            set { _LogisticsTransferMstID = value; }
        }
        /// <summary>
        /// 说明：出货总单编号
        /// </summary>
        private string _LogisticsTransferMstCode;

        /// <summary>
        /// 说明：出货总单编号
        /// </summary>
        public string LogisticsTransferMstCode
        {
            get { return _LogisticsTransferMstCode; }
            set { _LogisticsTransferMstCode = value; }
        }
    }
}
