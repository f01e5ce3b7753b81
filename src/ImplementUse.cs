namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Implement usage data
    /// </summary>
    public class ImplementUse
    {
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
