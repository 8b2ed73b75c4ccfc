/*
 * OffShelfAPI ignores its four arguments and always returns an empty string, and SortingScanning
 * takes no input and returns nothing, so neither web method reads or changes any data.
 */
using System.Web;
using System.Web.Services;

namespace Beyond.API.API
{
    /// <summary>
    /// EBAYPDAAPI 的摘要说明
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class EBAYPDAAPI : System.Web.Services.WebService
    {
         [WebMethod]
        public string OffShelfAPI(string deliveryCode, string storeCode, string apiKey, string userID)
        {
            return string.Empty;
        }

        [WebMethod(Description = "ebay 4PX 中转仓PDA分拣扫描")]
        public void SortingScanning()
        {
        }
    }
}
