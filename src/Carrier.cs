namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Carrier product that a tank mix is mixed into
    /// </summary>
    public class Carrier : Product
    {
        /// <summary>
        /// Creates a new Carrier instance.
        /// </summary>
        public Carrier(string key)
            : base(key) { }
    }
}
