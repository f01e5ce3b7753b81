namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Vehicle usage data
    /// </summary>
    public class VehicleUse
    {
        /// <summary>
        /// Vehicle
        /// </summary>
        public Vehicle Vehicle { get; set; }

        /// <summary>
        /// Area covered
        /// </summary>
        public ValueTotals AreaTotals { get; } = new ValueTotals();

        /// <summary>
        /// Operation time
        /// </summary>
        public ValueTotals TimeTotals { get; } = new ValueTotals();
    }
}
