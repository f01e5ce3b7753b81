namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// ValueFormat
    /// </summary>
    public class ValueFormat
    {
        /// <summary>
        /// Suffix
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// Scale
        /// </summary>
        public double Scale { get; set; }

        /// <summary>
        /// Offset
        /// </summary>
        public double Offset { get; set; }

        /// <summary>
        /// Decimals
        /// </summary>
        public int Decimals { get; set; }
    }
}
