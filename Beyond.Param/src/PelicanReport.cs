/*
 * Carries the ID and code of a transfer document for a local delivery report. Both are plain
 * properties with no validation.
 */
namespace Beyond.Param
{
    /// <summary>
    /// 鹈鹕本地交货单
    /// </summary>
    public class PelicanReport
    {
        /// <summary>
        /// Defaults to 0 rather than being nullable, so an unset ID and an ID of 0 look the same.
        /// </summary>
        private int _LogisticsTransferMstID = 0;

        /// <summary>
        /// 转存单ID
        /// </summary>
        public int LogisticsTransferMstID
        {
            get { return _LogisticsTransferMstID; }
            set { _LogisticsTransferMstID = value; }
        }

        private string _LogisticsTransferMstCode;
        /// <summary>
        /// 转存单编号
        /// </summary>
        public string LogisticsTransferMstCode
        {
            get { return _LogisticsTransferMstCode; }
            set { _LogisticsTransferMstCode = value; }
        }
    }
}
