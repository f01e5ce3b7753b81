/*
 * Links a product to area and quantity totals. Both are created in the constructor and have no
 * setter, so they can't be replaced.
 */
namespace Brimeto.Ag.FarmModel
{
    public class ProductUse
    {
        public ProductUse()
        {
            AreaTotals = new ValueTotals();
            QuantityTotals = new ValueTotals();
        }

        public Product Product { get; set; }
        public ValueTotals AreaTotals { get; }
        public ValueTotals QuantityTotals { get; }
    }
}
