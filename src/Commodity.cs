namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Harvested commodity; its use in a session is a HarvestProductUse
    /// </summary>
    public class Commodity : Product
    {
        /// <summary>
        /// Creates a new Commodity instance.
        /// </summary>
        public Commodity(string key)
            : base(key) { }
    }
}
