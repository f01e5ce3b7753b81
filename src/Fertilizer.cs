namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Fertilizer product
    /// </summary>
    public class Fertilizer : Product
    {
        /// <summary>
        /// Creates a new Fertilizer instance.
        /// </summary>
        public Fertilizer(string key)
            : base(key) { }
    }
}
