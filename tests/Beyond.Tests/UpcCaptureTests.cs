/*
 * Writes a UPC code for one forecast item through the warehouse service. It then checks both the
 * item row and the UPC library lookup, which returns the product name for that code.
 */
using Beyond.Business.API;
using Beyond.Entity.DBEntity;
using Beyond.TaoBao.API;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Beyond.Tests
{
    /// <summary>UPC capture (WareHouseAPIV1.AddUPCData to TR_TransportFromBLL.AddUPCData, read back by GetSysUpcInfo).</summary>
    public class UpcCaptureTests
    {
        [Fact]
        public void AddUPCData_stamps_the_item_and_adds_the_code_to_the_upc_library()
        {
            var mst = Rows.Forecast();
            long id = new PDAApi().AddReturnID(new TR_TransportFromItem { TransportFormMstID = mst.TransportFormMstID, ProductName = "Tea" });
            // A code of 4 plus ten hex digits, unique per run, so the library lookup below finds
            // only this test's entry.
            string upc = Rows.Code("4");
            // The body has the shape of a serialized three-part Tuple: Item1 is the list of items,
            // each wrapping fromItem with the item key, code and name; Item2 is user 7; Item3 is
            // 2.
            var json = "{\"Item1\":[{\"fromItem\":{\"TransportFormItemID\":" + id + ",\"UPCCode\":\"" + upc + "\",\"ProductName\":\"Tea\"}}],\"Item2\":7,\"Item3\":2}";
            var api = new WareHouseAPIV1();
            var answer = JObject.Parse(api.AddUPCData("WH-LOCAL-KEY", json));
            // The reply nests a second JSON document as a string in StrOut, and the success flag
            // is read from that inner document.
            Assert.True((bool)JObject.Parse((string)answer["StrOut"])["BoolOut"]);
            Assert.Equal(upc, new PDAApi().Get<TR_TransportFromItem>(a => a.TransportFormItemID == id).UPCCode);
            Assert.Equal("Tea", (string)JObject.Parse(api.GetSysUpcInfo("WH-LOCAL-KEY", upc))["ProductName"]);
        }
    }
}
