/*
 * One product line: the catalog, name and description as strings, a whole-number count and a
 * decimal unit price.
 */
namespace Beyond.Entity.API
{
    public class MoreTransportFromDtl
    {
        public string ProductCatalogName { get; set; }

        public string ProductName { get; set; }

        public int ProductNum { get; set; }

        public string ProductDesc { get; set; }
        public decimal ProductUnitPirce { get; set; }
    }
}
