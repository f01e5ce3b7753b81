namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Lime product
    /// </summary>
    public class Lime : Product
    {
        /// <summary>
        /// Creates a new Lime instance.
        /// </summary>
        public Lime(string key)
            : base(key) { }
    }
}
