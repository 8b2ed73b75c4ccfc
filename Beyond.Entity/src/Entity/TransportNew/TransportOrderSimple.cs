/*
 * Flat carrier for one transport order's ID, code, total weight and owning user, with no logic.
 */
namespace Beyond.Entity.TransportNew
{
    public class TransportOrderSimple
    {
        public long TransportOrderID { get; set; }
        public string TransportOrderCode { get; set; }
        public decimal TotalWeight { get; set; }

        public int UserID { get; set; }

        public string UserName { get; set; }
    }
}
