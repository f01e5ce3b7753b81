namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Use of a harvested commodity, with its moisture and harvested quantities.
    /// </summary>
    public class HarvestProductUse : ProductUse
    {
        public HarvestProductUse()
        {
            AverageMoisture = new ValueTotals();
        }

        /// <summary>
        /// Average moisture in percent
        /// </summary>
        public ValueTotals AverageMoisture { get; set; }

        /// <summary>
        /// Quantity at the dry moisture, in QuantityUnit
        /// </summary>
        public double? DryQuantity { get; set; }

        /// <summary>
        /// Quantity as harvested, in QuantityUnit
        /// </summary>
        public double? WetQuantity { get; set; }

        public HarvestUnit QuantityUnit { get; set; }

        /// <summary>
        /// Wet mass in kilograms; the same totals as QuantityTotals, which FinalizeSummary
        /// estimates for a commodity.
        /// </summary>
        public ValueTotals WetWeight => QuantityTotals;
    }
}
