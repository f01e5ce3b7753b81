namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// ValueTotals
    /// </summary>
    public class ValueTotals
    {
        /// <summary>
        /// Reported totals by source
        /// </summary>
        public double? Reported { get; set; }

        /// <summary>
        /// Estimated totals
        /// </summary>
        public double Estimated { get; set; }
    }
}
