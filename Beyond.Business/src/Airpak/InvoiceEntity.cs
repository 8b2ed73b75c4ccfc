/*
 * Plain data holder for one invoice line: goods description, quantity, unit price and total.
 */
namespace Beyond.Business.Airpak
{
    public class InvoiceEntity
    {
        public string DescriptionOfGoods { get; set; }

        public int Qty { get; set; }

        public string UnitPrice { get; set; }

        public string TotalCost { get; set; }
    }
}
