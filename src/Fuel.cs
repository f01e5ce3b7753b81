namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Fuel product
    /// </summary>
    public class Fuel : Product
    {
        /// <summary>
        /// Creates a new Fuel instance.
        /// </summary>
        public Fuel(string key)
            : base(key) { }
    }
}
