namespace Brimeto.Ag.FarmModel
{
    // enum value for a Pipe product
    public enum PipeMaterial
    {
        /// <summary>
        /// Zero is the default for an unset pipe product.
        /// </summary>
        UNKNOWN = 0,
        Corrugated = 1,
        /// <summary>
        /// Corrugated_Smooth is a separate value from Corrugated, so a check for one does not match
        /// the other.
        /// </summary>
        Corrugated_Smooth = 2,
        Concrete = 3
    }
}
